// Stand-in for the data grid ActiveX control, which needs COM and so cannot run here. It is not
// the grid: it holds only the grid's DBGridEvents connection point, keeps the sinks connected to
// it, and raises an event the way the grid would, by making that call on every connected sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace MSDBGrid.Stubs
{
    public sealed class DBGrid : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, DBGridEvents> m_Sinks = new Dictionary<int, DBGridEvents>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = (riid == typeof(DBGridEvents).GUID) ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, (DBGridEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.m_Sinks.Remove(dwCookie);
        }

        /// <summary>Makes the event's call on every connected sink.</summary>
        public void Raise(Action<DBGridEvents> eventCall)
        {
            foreach (DBGridEvents sink in this.m_Sinks.Values)
            {
                eventCall(sink);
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

    /// <summary>The stand-in grid's row buffer, as the grid hands it to the unbound-data events.</summary>
    public sealed class DBGridRowBuffer : RowBuffer
    {
    }
}
