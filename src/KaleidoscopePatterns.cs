/*
 * Declares an operator type that exposes one Command output slot.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("72fb4de9-cc6e-4b05-9755-e503fdb37c5c")]
internal sealed class KaleidoscopePatterns : Instance<KaleidoscopePatterns>
{
    /// <summary>
    /// The field is named output in lower case, unlike the Output fields of the other types here.
    /// </summary>
    [Output(Guid = "929b7a61-c9f8-4eec-8ae3-a493d627c765")]
    public readonly Slot<Command> output = new Slot<Command>();
}
