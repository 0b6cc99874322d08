/*
 * Declares an operator type with two Command output slots, each marked with its own Guid.
 */
using System.Runtime.InteropServices;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("f7d5dce7-45db-4e16-a3fd-4e5e6d57821c")]
internal sealed class WobblyCubeScene : Instance<WobblyCubeScene>
{
    [Output(Guid = "adc5f764-a770-4046-888e-93559d6a7c1b")]
    public readonly Slot<Command> Output = new Slot<Command>();

    /// <summary>
    /// A second output, separate from Output; each slot carries a distinct Guid.
    /// </summary>
    [Output(Guid = "8b1b4a04-7450-43f5-a055-78506bf3707e")]
    public readonly Slot<Command> Output2 = new Slot<Command>();
}
