// Stands in for the ActiveX activation that Mono's AxHost lacks: on Windows, AxHost creates the seal
// control when designer code ends the wrapper's initialization; here EndInit attaches the stand-in
// control SDPAXLib.SDPAX. Compiled into AxSDPAXLib.dll only. CreateSink is not called, since Mono's
// AxHost.ConnectionPointCookie throws in its constructor and again in its finalizer.
using System.ComponentModel;

namespace AxSDPAXLib
{
    public partial class AxSDPAX : ISupportInitialize
    {
        void ISupportInitialize.EndInit()
        {
            base.EndInit();
            ocx = new SDPAXLib.SDPAX();
        }
    }
}
