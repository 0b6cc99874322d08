/*
 * Declares an operator type whose only member is one readonly Command output slot.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

/// <summary>
/// The Guid gives the type a fixed identifier that is distinct from its class name.
/// </summary>
[Guid("5f48494d-7ee9-42d5-842a-7eee915d6d4e")]
internal sealed class Greetz : Instance<Greetz>
{
    [Output(Guid = "320685a8-f317-46ed-8716-304a8a374b2a")]
    public readonly Slot<Command> Output = new Slot<Command>();
}
