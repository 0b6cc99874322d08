/*
 * Declares an operator type with one Command output slot as its only member.
 */
using System.Runtime.InteropServices;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("0fcdf09b-0a8f-4d11-9652-833ae704bf8a")]
internal sealed class CubeWithRings : Instance<CubeWithRings>
{
    /// <summary>
    /// Readonly field: the slot object is assigned here once and cannot be replaced later.
    /// </summary>
    [Output(Guid = "523a1156-8134-4760-8a05-908120532130")]
    public readonly Slot<T3.Core.DataTypes.Command> Output = new Slot<T3.Core.DataTypes.Command>();

}
