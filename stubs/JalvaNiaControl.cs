// Stand-in for the COM control, which can't be had off Windows: it keeps the connection point for
// _IJalvaNiaEvents and calls the advised sinks when it raises an event, as the control does.
namespace CommStudio.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class JalvaNiaControl : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<int, _IJalvaNiaEvents> m_Sinks = new Dictionary<int, _IJalvaNiaEvents>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IJalvaNiaEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            // A sink without the interface throws InvalidCastException in this stub, not
            // CONNECT_E_CANNOTCONNECT as a COM connection point returns.
            m_Sinks.Add(pdwCookie, (_IJalvaNiaEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink has this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void Raise(Action<_IJalvaNiaEvents> call)
        {
            foreach (_IJalvaNiaEvents sink in m_Sinks.Values)
            {
                call(sink);
            }
        }

        /// <summary>
        /// The enumeration and lookup methods below throw NotSupportedException in this stub,
        /// whereas a COM connection point implements them.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
