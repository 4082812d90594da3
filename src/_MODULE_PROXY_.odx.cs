/*
 * Declares an empty, non-BPEL-exportable module proxy class with only a parameterless constructor.
 */
namespace Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp
{
    using Microsoft.XLANGs.BaseTypes;
    
    
    [BPELExportable(false)]
    public sealed class _MODULE_PROXY_ {
        
        public _MODULE_PROXY_() {
        }
    }
}
