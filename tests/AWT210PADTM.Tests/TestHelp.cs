using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace AWT210PADTM.Tests
{
    /// <summary>What the test classes share: the shipped dictionary, waiting while the UI thread's messages run, a view's controls.</summary>
    internal static class TestHelp
    {
        internal static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);

        internal static readonly string Dictionary =
            Path.Combine(Dlg.GetInstance.GetInstallationRoot, "XML", "SVD-Xml", "AWT210PA_SVD.xml");

        /// <summary>
        /// Runs the UI thread's messages (and the work, where given) until the condition holds (the engine notifies from its
        /// own thread); false when it does not within Wait.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, Action work = null)
        {
            DateTime end = DateTime.Now + Wait;
            while (!condition())
            {
                if (DateTime.Now >= end)
                    return false;
                work?.Invoke();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Waits for the condition; the test fails when it does not come (saying what is shown, where given).</summary>
        internal static void Until(Func<bool> condition, Func<string> shown = null, Action work = null)
        {
            Assert.True(WaitFor(condition, work), "timed out" + (shown == null ? "" : " showing " + shown()));
        }

        /// <summary>Runs the UI thread's messages for a while.</summary>
        internal static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            WaitFor(() => DateTime.Now >= end);
        }

        internal static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>The first control of the type below the root with that name (null: any).</summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return All(root).OfType<T>().First(c => name == null || c.Name == name);
        }

        /// <summary>Clicks the button (the index-th of them) below the root with that name or text (null: any).</summary>
        internal static void Click(Control root, string nameOrText = null, int index = 0)
        {
            All(root).OfType<Button>().Where(b => nameOrText == null || b.Name == nameOrText || b.Text == nameOrText)
                .ElementAt(index).PerformClick();
        }
    }
}
