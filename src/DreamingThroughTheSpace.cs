/*
 * Declares an operator type with an empty body, carrying only its Guid and its Instance base.
 */
using System.Runtime.InteropServices;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;

namespace OBNOLIO.DreamingThroughTheSpace
{
	[Guid("219bd6a9-4b77-4dcf-b802-071f360a6840")]
    internal sealed class DreamingThroughTheSpace : Instance<DreamingThroughTheSpace>
    {
	}
}
