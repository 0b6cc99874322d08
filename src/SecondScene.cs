/*
 * Declares an operator type with a single Command output slot.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("c68f3ab0-ec73-4d5b-ab42-4ac7965382e0")]
internal sealed class SecondScene : Instance<SecondScene>
{
    /// <summary>
    /// The attribute marks this field as an output and attaches its Guid.
    /// </summary>
    [Output(Guid = "82224181-d4c7-46f0-a724-4b661b918413")]
    public readonly Slot<Command> Output = new Slot<Command>();
}
