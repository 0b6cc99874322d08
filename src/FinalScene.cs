/*
 * Declares an operator type with one Command output slot, using the short Command name through the
 * DataTypes import.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace
{
    [Guid("ef60731b-3bab-47e3-a2f4-0531a704fe1d")]
    internal sealed class FinalScene : Instance<FinalScene>
    {
        /// <summary>
        /// This is the same Command type as the fully qualified T3.Core.DataTypes.Command used in
        /// other files.
        /// </summary>
        [Output(Guid = "2f0ca901-da33-4640-b411-5568f999d720")]
        public readonly Slot<Command> Output = new Slot<Command>();
    }
}
