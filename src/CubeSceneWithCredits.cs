/*
 * Declares an operator type that exposes a single Command output slot and nothing else.
 */
using System.Runtime.InteropServices;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;

namespace OBNOLIO.DreamingThroughTheSpace
{
	[Guid("c573ee94-2766-49fd-95cd-5ee9f8f71d96")]
    internal sealed class CubeSceneWithCredits : Instance<CubeSceneWithCredits>
    {
        /// <summary>
        /// The attribute tags the field as an output and attaches a fixed Guid to it.
        /// </summary>
        [Output(Guid = "8f6cd96f-5ec7-487a-9030-673082000530")]
        public readonly Slot<T3.Core.DataTypes.Command> Output = new Slot<T3.Core.DataTypes.Command>();
    }
}
