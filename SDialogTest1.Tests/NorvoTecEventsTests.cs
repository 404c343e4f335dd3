/*
 * Checks event wiring end to end. The provider named by ComEventInterfaceAttribute is created
 * around a PriraVoSignatureAPIv4Server, handlers are added to its events, and callbacks fired on
 * the server must reach those handlers.
 */
using System;
using System.Runtime.InteropServices;
using NorvoTec;
using Xunit;

namespace SDialogTest1.Tests
{
    public class NorvoTecEventsTests
    {
        [Fact]
        public void ServerEventsReachHandlersThroughProviderAndSink()
        {
            ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IPriraVoSignatureAPIv4Events_Event), typeof(ComEventInterfaceAttribute));
            Assert.Equal(typeof(IPriraVoSignatureAPIv4Events), attr.SourceInterface);
            PriraVoSignatureAPIv4Server server = new PriraVoSignatureAPIv4Server();
            // The provider type comes from the attribute and not from a name, so the test
            // exercises the attribute's pairing.
            IPriraVoSignatureAPIv4Events_Event api = (IPriraVoSignatureAPIv4Events_Event)Activator.CreateInstance(attr.EventProvider, server);

            int signButtonCalls = 0;
            object keyAsked = null;
            IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler onSign = () => signButtonCalls++;
            api.OnLCDSignButton += onSign;
            api.OnGetAesKey += (object a, out object b, out bool c) => { keyAsked = a; b = new byte[] { 1, 2, 3 }; c = true; };

            object key = null;
            bool ok = false;
            server.Fire(sink => sink.OnLCDSignButton());
            // The handler's out values must come back through the ref arguments: key becomes {1,
            // 2, 3} and ok becomes true.
            server.Fire(sink => sink.OnGetAesKey("doc-1", ref key, ref ok));
            Assert.Equal(1, signButtonCalls);
            Assert.Equal("doc-1", keyAsked);
            Assert.Equal(new byte[] { 1, 2, 3 }, key);
            Assert.True(ok);

            api.OnLCDSignButton -= onSign;
            // After the handler is removed it must not run again, so the count stays at 1.
            server.Fire(sink => sink.OnLCDSignButton());
            Assert.Equal(1, signButtonCalls);
        }
    }
}
