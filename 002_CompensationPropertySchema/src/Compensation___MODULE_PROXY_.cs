/*
 * Declares an empty sealed module class marked as not exportable to BPEL.
 */
namespace Compensation {
[Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
public sealed class _MODULE_PROXY_ {
	
	public _MODULE_PROXY_() {
	}

}
}
