// Stand-in for the EvdaRel component's event source. The component can't be had on these
// machines, so this class plays its connection point for _DCryptoLicenseEvents: it keeps the
// sinks that the event provider advises, and a caller raises events on them as the component
// does. It holds no licensing logic.
namespace EvdaRel.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class CryptoLicenseEventSource : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// The HRESULT for an interface with no connection point, and for a cookie that is not
        /// advised.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<int, _DCryptoLicenseEvents> m_Sinks = new Dictionary<int, _DCryptoLicenseEvents>();
        private int m_LastCookie;

        /// <summary>
        /// A copy of the advised sinks, so a handler may add or remove handlers while an event is
        /// raised on each of them.
        /// </summary>
        public List<_DCryptoLicenseEvents> Sinks
        {
            get
            {
                return new List<_DCryptoLicenseEvents>(m_Sinks.Values);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DCryptoLicenseEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_DCryptoLicenseEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
