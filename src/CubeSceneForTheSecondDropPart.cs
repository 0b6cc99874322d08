/*
 * Declares an operator type whose only member is one Command output slot.
 */
using System.Runtime.InteropServices;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("38eb91d1-d049-4807-aed9-76f427303e99")]
internal sealed class CubeSceneForTheSecondDropPart : Instance<CubeSceneForTheSecondDropPart>
{
    /// <summary>
    /// The slot is created once at construction and is readonly, so the reference never changes.
    /// </summary>
    [Output(Guid = "a3a3f45b-cdeb-45bb-90c7-48af51ab64ff")]
    public readonly Slot<T3.Core.DataTypes.Command> Output = new Slot<T3.Core.DataTypes.Command>();
}
