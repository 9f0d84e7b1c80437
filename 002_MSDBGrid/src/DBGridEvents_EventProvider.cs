using System;
using System.Runtime.InteropServices.ComTypes;

namespace MSDBGrid
{
    /// <summary>
    /// Joins sinks to a grid: it finds the grid's DBGridEvents connection point, connects each new
    /// sink to it and keeps the cookie on the sink, so that the same sink can be detached later.
    /// Callers assign the returned sink's delegate fields themselves.
    /// </summary>
    public sealed class DBGridEvents_EventProvider
    {
        private IConnectionPoint m_ConnectionPoint;

        public DBGridEvents_EventProvider(object Grid)
        {
            Guid eventsGuid = typeof(DBGridEvents).GUID;
            ((IConnectionPointContainer)Grid).FindConnectionPoint(ref eventsGuid, 
                out this.m_ConnectionPoint);
        }

        public DBGridEvents_SinkHelper 
            Connect()
        {
            DBGridEvents_SinkHelper sink = new DBGridEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        public void 
            Disconnect(
            DBGridEvents_SinkHelper Sink)
        {
            this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
        }
    }
}
