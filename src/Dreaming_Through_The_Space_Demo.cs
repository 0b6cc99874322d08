/*
 * Declares an operator type whose single output is a Texture2D slot rather than a Command slot.
 */
using System.Runtime.InteropServices;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;

namespace OBNOLIO.DreamingThroughTheSpace;

[Guid("fd1a435a-861d-4bf8-937f-f6b44cedb810")]
internal sealed class Dreaming_Through_The_Space_Demo : Instance<Dreaming_Through_The_Space_Demo>
{
    /// <summary>
    /// The output is typed Texture2D, so consumers receive a texture from it.
    /// </summary>
    [Output(Guid = "05ede4ef-504d-41a5-8a83-774a83fc6a13")]
    public readonly Slot<T3.Core.DataTypes.Texture2D> Output = new Slot<T3.Core.DataTypes.Texture2D>();
}
