// Stand-in for the PriraVo signature API's COM server (PriraVoSignatureAPIv4Class), which runs only on Windows.
// It is the server's connection point for IPriraVoSignatureAPIv4Events: it keeps the advised sinks by cookie
// and makes the server's event calls to them (Fire).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace NorvoTec
{
    public class PriraVoSignatureAPIv4Server : IConnectionPointContainer, IConnectionPoint
    {
        private Dictionary<int, IPriraVoSignatureAPIv4Events> sinks = new Dictionary<int, IPriraVoSignatureAPIv4Events>();
        private int lastCookie = 0;

        public void Fire(Action<IPriraVoSignatureAPIv4Events> call)
        {
            foreach (IPriraVoSignatureAPIv4Events sink in sinks.Values.ToList())
                call(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = (riid == typeof(IPriraVoSignatureAPIv4Events).GUID) ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IPriraVoSignatureAPIv4Events).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (IPriraVoSignatureAPIv4Events)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
