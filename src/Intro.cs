/*
 * Declares an operator type with one Command output slot and no other members.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace
{
    [Guid("da4a56b2-a831-4647-b557-fbc23866b22a")]
    internal sealed class Intro : Instance<Intro>
    {
        /// <summary>
        /// Created once when the instance is constructed; readonly keeps the reference fixed.
        /// </summary>
        [Output(Guid = "5241d2d9-5d21-4ba8-8c34-bc9fab6395d2")]
        public readonly Slot<Command> Output = new Slot<Command>();
    }
}
