using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Observe
{
    /// <summary>Starts the library's example.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The library reports through the trace (IDlg.DTGErrorMsg, e.g. a missing trend configuration): show it on the console.
            Trace.Listeners.Add(new ConsoleTraceListener(true));
            Application.EnableVisualStyles();
            Application.Run(new ObserveForm());
        }
    }
}
