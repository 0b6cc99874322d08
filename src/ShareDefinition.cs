/*
 * Opts into resource sharing by implementing IShareResources with a constant true.
 */
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;

namespace OBNOLIO.DreamingThroughTheSpace
{
	public sealed class ShareDefinition : IShareResources
	{
		public bool ShouldShareResources => true;
	}
}
