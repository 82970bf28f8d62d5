/*
 * Tests the ObserveForm example. Its Monitor panel holds one DTGAnalog, one DTGDigital and one
 * DTGBarGraph fed from the device, and a DTGTrend reads its curve list from an XML file in the
 * installation's Help folder. LoadTrend writes that file, registers the trend against the form's
 * Manager, and deletes the file in finally, so the file is read only during Register. The tests
 * cover a device change reaching the gauge through LoadFromDevice, the cap of five curves, the
 * value held at the plot's left edge, and a Filter that selects ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Observe;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The library's example: the observe panel and the trend configuration, over the device stand-in.</summary>
    public class ObserveTests
    {
        [Fact]
        public void PanelShowsADeviceChangeInTheControlOfItsValue()
        {
            using (ObserveForm form = new ObserveForm())
            {
                form.Show();
                DTGAnalog gauge = form.Monitor.Controls.OfType<DTGAnalog>().Single();
                DTGDigital digital = form.Monitor.Controls.OfType<DTGDigital>().Single();
                Assert.Single(form.Monitor.Controls.OfType<DTGBarGraph>());
                // The initial values are waited for first, so the change below is seen as a change
                // rather than as the first load.
                Assert.True(WaitFor(() => gauge.Value.StartsWith("7") && digital.Value.StartsWith("4")));

                // The device changes first, and the gauge sees it only after LoadFromDevice,
                // called here with an empty string.
                form.Device["PH_PV_PV"] = "9.5";
                form.Manager.LoadFromDevice(string.Empty);

                Assert.True(WaitFor(() => gauge.Value.StartsWith("9.5")), gauge.Value);
                // The digital control keeps its earlier value, so only the changed item moved.
                Assert.StartsWith("4", digital.Value);
            }
        }

        /// <summary>Writes a trend configuration beside the help file and registers a trend that reads it.</summary>
        private static DTGTrend LoadTrend(ObserveForm form, string filter, params int[] ids)
        {
            string name = "ObserveTestTrend.xml";
            string file = Path.Combine(Dlg.GetInstance.GetInstallationRoot, "Help", name);
            // One Parameter element is written per id, in the given order, each named ItemN; the
            // Filter element is written only when one is given.
            File.WriteAllText(file, "<Trend>" + (filter == null ? "" : "<Filter>" + filter + "</Filter>") + "<Parameters>"
                + string.Concat(ids.Select(id => "<Parameter id=\"" + id + "\"><ObjectNameValue>Item" + id + "</ObjectNameValue></Parameter>"))
                + "</Parameters></Trend>");
            // With no ids the trend is pointed at Missing.xml, so the empty case checks a file
            // that does not exist, not an empty list.
            DTGTrend trend = new DTGTrend { strTrendConfigFileName = ids.Length == 0 ? "Missing.xml" : name };
            try
            {
                Assert.Equal(GeneralCodes.OK, ((IRegUnregister)trend).Register(form.Manager, form));
            }
            finally
            {
                // Deleted even when registration fails, so one test's file is never read by
                // another test.
                File.Delete(file);
            }
            return trend;
        }

        [Fact]
        public void TrendTakesAtMostFiveCurvesAndNoneWithoutItsFile()
        {
            using (ObserveForm form = new ObserveForm())
            {
                // Seven parameters give five curves, three give three, and a missing file gives
                // none.
                Assert.Equal(5, LoadTrend(form, null, 1, 2, 3, 4, 5, 6, 7).intConfigCurveCount);
                Assert.Equal(3, LoadTrend(form, null, 1, 2, 3).intConfigCurveCount);
                Assert.Equal(0, LoadTrend(form, null).intConfigCurveCount);
            }
        }

        [Fact]
        public void TrendStartsTheValueHeldBeforeAChangeAtItsLeftEdge()
        {
            using (ObserveForm form = new ObserveForm())
            using (Bitmap chart = new Bitmap(400, 250))
            {
                DTGTrend trend = LoadTrend(form, null, 1);
                TrendData.Curve curve = trend.objTrendData.Curves[0];
                // The curve's range becomes 0..10, and a 2 is held from 120 s ago until the 8 that
                // arrives 10 s ago.
                curve.High = 10;
                curve.Points.Add(new KeyValuePair<DateTime, double>(DateTime.Now.AddSeconds(-120), 2));
                curve.Points.Add(new KeyValuePair<DateTime, double>(DateTime.Now.AddSeconds(-10), 8));
                using (Graphics graphics = Graphics.FromImage(chart))
                    trend.objChartHelper.Draw(graphics, new Rectangle(0, 0, 400, 250));
                // The plot's left edge is x = 10; the held 2 of 0..10 lies 28 px above its bottom (y = 150).
                Assert.Contains(Enumerable.Range(115, 15), y => chart.GetPixel(12, y).ToArgb() == Color.Blue.ToArgb());
            }
        }

        [Fact]
        public void FilterKeepsTheListedIdsWholeInFileOrder()
        {
            using (ObserveForm form = new ObserveForm())
            {
                // Ids are matched whole: 1 is not kept for being part of 12, and 2 is kept once,
                // so two curves remain, in the order of the file.
                DTGTrend trend = LoadTrend(form, "2;12;", 1, 2, 3, 12);
                Assert.Equal(2, trend.intConfigCurveCount);
                Assert.Equal(new[] { "Item2", "Item12" }, trend.objTrendData.Curves.Select(c => c.Value));
            }
        }
    }
}
