using System;
using MSDBGrid.Stubs;

namespace MSDBGrid.Example
{
    /// <summary>
    /// Connects a sink to the stand-in grid, handles Click and BeforeDelete, and shows what the
    /// handlers return to the grid before and after the sink is detached.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            DBGrid grid = new DBGrid();
            DBGridEvents_EventProvider provider = new DBGridEvents_EventProvider(grid);
            DBGridEvents_SinkHelper sink = provider.Connect();
            int clicks = 0;
            sink.m_ClickDelegate = () => clicks++;
            sink.m_BeforeDeleteDelegate = (ref short Cancel) => Cancel = -1;
            Console.WriteLine("Connected, cookie " + sink.m_dwCookie);

            short cancel = 0;
            grid.Raise(events => events.Click());
            grid.Raise(events => events.BeforeDelete(ref cancel));
            Console.WriteLine("Click handled " + clicks + " time(s); BeforeDelete Cancel = " + cancel);

            provider.Disconnect(sink);
            cancel = 0;
            grid.Raise(events => events.Click());
            grid.Raise(events => events.BeforeDelete(ref cancel));
            Console.WriteLine("Detached: Click handled " + clicks + " time(s); BeforeDelete Cancel = " + cancel);
        }
    }
}
