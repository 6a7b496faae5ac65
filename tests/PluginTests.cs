using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxSDPAXLib;
using Xunit;

// Windows Forms objects on Mono are best made on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class PluginTests
    {
        [Fact]
        public void IdentityComesFromThePlugin()
        {
            ICA.ICAInterface ca = new FJCA.CA();
            Assert.Equal(".sdp", ca.Extension);
            Assert.Equal(16, ca.Icon.Width);
        }

        [Fact]
        public void LocalSigningSignsEachTextAndKeepsTheCertificate()
        {
            ICA.ICAInterface ca = new FJCA.CA();
            ca.LO_Init();
            Assert.Equal("", ca.LO_GetCertData());
            string first = ca.LO_Sign("first text");
            Assert.NotEqual("", ca.LO_GetCertData());
            Assert.NotEqual(first, ca.LO_Sign("second text"));
            Dictionary<string, string> info = ca.LO_GetSignInfo();
            Assert.Equal(Environment.UserName, info["stampSinger"]);
            Assert.NotEqual("", info["serial"]);
        }

        [Fact]
        public void WrapperWithoutControlThrows()
        {
            AxSDPAX ax = new AxSDPAX();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.remoteServer);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.GetStampNum());
        }

        [Fact]
        public void SinkRaisesTheWrapperEvents()
        {
            AxSDPAX ax = new AxSDPAX();
            AxSDPAXEventMulticaster sink = new AxSDPAXEventMulticaster(ax);
            sink.StampComplete();
            sink.StampCancel();
            sink.StampDelete();
            List<string> raised = new List<string>();
            ax.StampComplete += (s, e) => { Assert.Same(ax, s); raised.Add("complete"); };
            ax.StampCancel += (s, e) => { Assert.Same(ax, s); raised.Add("cancel"); };
            ax.StampDelete += (s, e) => { Assert.Same(ax, s); raised.Add("delete"); };
            sink.StampComplete();
            sink.StampCancel();
            sink.StampDelete();
            Assert.Equal(new[] { "complete", "cancel", "delete" }, raised);
        }
    }
}
