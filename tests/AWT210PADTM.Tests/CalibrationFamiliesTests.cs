/*
 * Runs the DTM's four calibration page families against a DeviceStandIn on a shown form, driving
 * the screens the way a user would and checking both the screens shown and the values written to
 * the device. The constructor connects the DTM to the device and installs a test-thread context.
 * Open adds each page host to that form. Callbacks posted by the sequences queue up in that
 * context, and only Until runs them, so every wait for a screen or a device value has to go
 * through Until. Play changes a value on both sides at once. A direct device write is picked up
 * only when the DTM itself reads the device.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Device;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>
    /// The auto buffer, PV zero, manual PV and conductivity/concentration calibrations, opened as the frame opens
    /// them (the DTM's page host with the family's loader), the device stand-in playing the device.
    /// </summary>
    public sealed class CalibrationFamiliesTests : IDisposable
    {

        /// <summary>
        /// Built from the shared Dictionary; indexing it by item name reads or writes the device's
        /// value as a string.
        /// </summary>
        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly AWT210PADtm dtm = new AWT210PADtm();
        /// <summary>
        /// A second item view over the same applet item manager the DTM uses, so PutItemValue and
        /// GetItemCurrentValue work on the DTM's own current values.
        /// </summary>
        private readonly DTGSVItems items;
        /// <summary>
        /// Every Post and Send from the sequences ends up here and waits until Until drains it on
        /// the test thread.
        /// </summary>
        private readonly TestThreadContext context = new TestThreadContext();
        /// <summary>
        /// Saved so Dispose can put back whatever context the runner had before this test.
        /// </summary>
        private readonly SynchronizationContext previous = SynchronizationContext.Current;
        private readonly Form form;

        public CalibrationFamiliesTests()
        {
            // Must run before the Form is created, or creating the first control would install a
            // WinForms context in place of the test context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Set before the DTM connects and before any page exists, so every sequence created
            // later captures the test context.
            SynchronizationContext.SetSynchronizationContext(context);
            form = new Form();
            dtm.SetCommunication(device);
            dtm.Connect();
            // Needs the connected DTM, because it takes the DTM's item manager.
            items = new DTGSVItems(dtm.FetchAppletItemmanager(), 0);
            // Shown so the hosted pages are created and visible, which Shows waits for.
            form.Show();
        }

        public void Dispose()
        {
            // Disposing the form also disposes every host that Open added to it.
            form.Dispose();
            // Restored after the form is gone, so later tests create controls under the default
            // WinForms behaviour again.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(previous);
        }

        private T Open<T>(string function) where T : CalibrationLoader
        {
            // The frame's entry point; the cast fixes the loader type T that the family's host
            // wraps.
            PageHost<T> host = (PageHost<T>)dtm.GetActiveXControl(function);
            // Hosts are added in the order they are opened, and StartScreens relies on that order
            // when it maps form.Controls back to loaders.
            form.Controls.Add(host);
            Assert.True(host.Init("invoke", function, dtm));
            return host.Page;
        }

        /// <summary>
        /// The test thread's context, to which the sequences report: Mono's WinForms context marshals to the thread
        /// that first used it, which may be another test's.
        /// </summary>
        private sealed class TestThreadContext : SynchronizationContext
        {
            internal readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

            /// <summary>
            /// Only queues the callback. It runs later, on the test thread, the next time Until
            /// pumps.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                Work.Add(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                // Send blocks its caller until the test thread runs the callback inside Until. The
                // finally sets the event even when the callback throws, so the caller is released
                // either way.
                using (ManualResetEventSlim done = new ManualResetEventSlim())
                {
                    Work.Add(() =>
                    {
                        try { d(state); }
                        finally { done.Set(); }
                    });
                    done.Wait();
                }
            }
        }

        /// <summary>Runs the reports and the UI messages of the test thread until the condition holds.</summary>
        private void Until(Func<bool> done, Func<string> shown = null)
        {
            // The pump passed to TestHelp.Until empties the queue completely on each pass. That
            // way a callback queued by another callback also runs before the condition is checked
            // again.
            TestHelp.Until(done, shown, () =>
            {
                Action work;
                while (context.Work.TryTake(out work))
                    work();
            });
        }

        /// <summary>Waits until the loader shows a screen of the type, then gives it.</summary>
        private T Shows<T>(CalibrationLoader loader) where T : Control
        {
            // Waits for visibility as well as type, because a loader can make a screen Current
            // before that screen is shown.
            Until(() => loader.Current is T && loader.Current.Visible, () => loader.Current + " " + loader.Current.Visible);
            return (T)loader.Current;
        }

        /// <summary>The device changes a value and the DTM sees it at once (as the next cyclic read would).</summary>
        private void Play(string item, int value)
        {
            // The device gets the string form, while the DTM's current value gets the int.
            device[item] = value.ToString();
            items.PutItemValue(item, value);
        }

        [Fact]
        public void AutoBufferCalibrationWalksBothBuffersToSuccessAndEndsTheCalibration()
        {
            // Buffer type 0 is set before opening, so the setup screen opens with the user-defined
            // table filled in.
            Play("PH_AUTO_CAL_BUFF_TYPE", 0);
            // Only the DTM's value changes here. The table shows 35 in row 5 (0, 10, 20, 25, 35),
            // and the device keeps its own value until Send to device writes it.
            items.PutItemValue("PH_USER_DEF_BUFF1_TEMP_VAL_index_4", 35);
            AutoBufferLoader loader = Open<AutoBufferLoader>("DTM_PERFORM_AUTO_BUFF_CAL");
            AutoBufferSetup setup = Shows<AutoBufferSetup>(loader);
            DataGridView table1 = All(setup).OfType<DataGridView>().Single(g => g.Name == "grdUserDefSoln1");
            Assert.Equal(new[] { "0", "10", "20", "25", "35" }, table1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            items.PutItemValue("PH_SECONDARY_VALUE_UNIT_1", 1001);
            Click(setup, "Send to device");
            Until(() => device["PH_USER_DEF_BUFF1_TEMP_VAL_index_4"] == "35");

            Click(setup, "Start");
            Click(Shows<AutoBuffCalSeq1>(loader), "Continue");
            ProgressBar progress = All(Shows<AutoBuffCalSeq3>(loader)).OfType<ProgressBar>().Single();
            // The DTM writes status 4 once the progress screen appears. The test then raises the
            // progress timer on the device alone, and the bar follows through the DTM's own
            // polling.
            Assert.Equal("4", device["PH_CAL_STATUS"]);
            device["PH_CAL_PROGRESS_TIMER"] = "40";
            Until(() => progress.Value == 40);

            // Each status change moves the sequence on: 5 leads to Seq4, and 11 reached from Seq5
            // leads to the success screen.
            Play("PH_CAL_STATUS", 5);
            Click(Shows<AutoBuffCalSeq4>(loader), "Continue");
            Shows<AutoBuffCalSeq5>(loader);
            Play("PH_CAL_STATUS", 11);
            Click(Shows<CalSuccess>(loader), "OK");

            Shows<AutoBufferSetup>(loader);
            // OK on the success screen sends the loader back to the setup screen and resets the
            // calibration mode and status to 0.
            Assert.Equal(new[] { "0", "0" }, new[] { device["PH_CAL_MODE"], device["PH_CAL_STATUS"] });
        }

        [Fact]
        public void PVZeroCalibrationEntersPVZeroModeAndShowsTheReasonOfAFailure()
        {
            // Set on the device before Open, so the DTM reads the board type when the page opens.
            device["PB_FE_BOARD_TYPE"] = "8";
            PVZeroLoader loader = Open<PVZeroLoader>("PV_ZERO_CAL");
            Click(Shows<StartPVZeroCal>(loader), "Start");
            Click(Shows<AutotBuffCalHoldOpCurrentPVZero>(loader), "Continue");
            Shows<AutoBuffCalSeq3PVZero>(loader);
            Assert.Equal(new[] { "1", "2" }, new[] { device["TC_CAL_MODE"], device["TC_CAL_STATUS"] });

            // Set on the device alone, before the status that brings up the failure screen. The
            // failure screen then shows the reason text that the test waits for.
            device["TC_CAL_ERROR_VAL"] = "9";
            Play("TC_CAL_STATUS", 8);

            AutoBuffCalSeq7PVZero failure = Shows<AutoBuffCalSeq7PVZero>(loader);
            Until(() => All(failure).Any(c => c.Text.Contains("The slope is too low.")));
        }

        [Fact]
        public void TwoPointManualCalibrationWritesBothBuffersAndSucceeds()
        {
            ManualPVLoader loader = Open<ManualPVLoader>("DTM_PV_MANUAL_CAL");
            Click(Shows<StartPrimValCal>(loader), "Start");
            Click(Shows<TwoPtManCalSeq3>(loader), "Continue");
            TwoPtManCalSeq4 buffer1 = Shows<TwoPtManCalSeq4>(loader);
            // The page holds exactly one text unit, so Single finds the buffer entry. The value
            // typed here is the 4.01 later found in PH_BUFFER_VALUE1_CAL_2PT.
            All(buffer1).OfType<DTGLabelTextUnit>().Single().Text = "4.01";
            Click(buffer1, "Continue");
            Click(Shows<TwoPtManCalSeq5>(loader), "Continue");
            Click(Shows<TwoPtManCalSeq6>(loader), "Continue");
            Click(Shows<TwoPtManCalSeq7>(loader), "Continue");
            Until(() => device["PH_CAL_STATUS"] == "6");
            Assert.Equal(new[] { "1", "4.01" }, new[] { device["PH_CAL_MODE"], device["PH_BUFFER_VALUE1_CAL_2PT"] });

            // Written only to the device, so the success screen appears once the polling screen
            // reads it.
            device["PH_CAL_STATUS"] = "11";
            Click(Shows<CalSuccess>(loader), "OK");

            Shows<StartPrimValCal>(loader);
            Assert.Equal("0", device["PH_CAL_STATUS"]);
        }

        [Fact]
        public void ConcentrationCalibrationWritesTheNewValueAndTheSuccessFollowsTheBoard()
        {
            device["PB_FE_BOARD_TYPE"] = "4";
            // Distinct slopes and offsets for each board: EC gets 1 and 2, TE gets 3 and 4. The
            // success screen shows them as 1.00/2.00 and 3.00/4.00.
            Play("EC_PV_CAL_SLOPE", 1); Play("EC_PV_CAL_OFFSET", 2); Play("TE_PV_CAL_SLOPE", 3); Play("TE_PV_CAL_OFFSET", 4);
            CondConcLoader loader = Open<CondConcLoader>("DTM_CAL_COND_CONCEN_CAL");
            Click(Shows<StartPrimValCondConcCalConc_EC>(loader), "Start");
            Click(Shows<OnePtManCondConcCalSeq2ConcTE>(loader), "Continue");
            OnePtManCalSeq3 newValue = Shows<OnePtManCalSeq3>(loader);
            All(newValue).OfType<DTGLabelTextUnit>().Single().Text = "12.5";
            // EC's mode and status are preset to 1 and 2, so the first Succeeds call can check
            // that finishing TE leaves EC untouched.
            device["EC_CAL_MODE"] = "1";
            device["EC_CAL_STATUS"] = "2";
            Click(newValue, "Continue");
            Shows<OnePtManCondConcCalSeq4_EC>(loader);
            Assert.Equal("12.5", device["TE_CAL_POINT"]);
            Succeeds("TE", "EC", "3.00", "4.00");

            device["TE_CAL_MODE"] = "1";
            device["TE_CAL_STATUS"] = "2";
            // Switching the board from 4 to 2 makes the always view report EC. Success is then
            // re-entered through OnePtCalSeq4, and this time it shows EC's values.
            Play("PB_FE_BOARD_TYPE", 2);
            Until(() => ((AWT210PASAV.IAlwaysView)dtm.FetchStartAlwaysView()).GetBoardType == AWT210PASAV.BoardTypes.EC);
            Show(loader, "OnePtCalSeq4");
            Succeeds("EC", "TE", "1.00", "2.00");

            // On each board the success screen shows that board's slope and offset, and OK leaves its mode and
            // status at 0 and the other board's as they were.
            void Succeeds(string board, string other, string slope, string offset)
            {
                OnePtManCondConcCalSeq4_EC success = Shows<OnePtManCondConcCalSeq4_EC>(loader);
                // The text units are read in control order, so the offset comes first and then the
                // slope.
                Until(() => All(success).OfType<DTGLabelTextUnit>().Select(l => l.Text).SequenceEqual(new[] { offset, slope }));
                Click(success, "OK");
                Shows<StartPrimValCondConcCalConc_EC>(loader);
                Until(() => device[board + "_CAL_MODE"] == "0" && device[board + "_CAL_STATUS"] == "0");
                Assert.Equal(new[] { "1", "2" }, new[] { device[other + "_CAL_MODE"], device[other + "_CAL_STATUS"] });
            }
        }

        [Fact]
        public void StartScreensShowTheNoSecSeqStepWhileACalibrationRuns()
        {
            foreach (string status in new[] { "PH_CAL_STATUS", "TC_CAL_STATUS", "EC_CAL_STATUS" })
            {
                // All three families' status items are set to 4, so every Start below finds a
                // calibration already running.
                device[status] = "4";
            }
            Click(Shows<AutoBufferSetup>(Open<AutoBufferLoader>("DTM_PERFORM_AUTO_BUFF_CAL")), "Start");
            Click(Shows<StartPVZeroCal>(Open<PVZeroLoader>("PV_ZERO_CAL")), "Start");
            ManualPVLoader manual = Open<ManualPVLoader>("DTM_PV_MANUAL_CAL");
            // The manual family passes an extra argument to Click. Its Start leads first to
            // OnePtManCalSeq1, and only a second Start shows CalNoSecSeq.
            Click(Shows<StartPrimValCal>(manual), "Start", 1);
            Click(Shows<StartPrimValCondConcCalConc_EC>(Open<CondConcLoader>("DTM_CAL_COND_CONCEN_CAL")), "Start");

            // Each host's first child is taken as its loader. Indexes 0, 1, 2 and 3 follow the
            // Open order above.
            CalibrationLoader[] loaders = form.Controls.Cast<Control>().Select(h => (CalibrationLoader)h.Controls[0]).ToArray();
            Shows<CalNoSecSeq>(loaders[0]);
            Shows<AutoBuffCalNoSecSeqPVZero>(loaders[1]);
            Click(Shows<OnePtManCalSeq1>(manual), "OK");
            Click(Shows<StartPrimValCal>(manual), "Start");
            Shows<CalNoSecSeq>(manual);
            Shows<CalNoSecSeq>(loaders[3]);
        }

        [Fact]
        public void PollingScreensBranchOnTheCalibrationStatus()
        {
            AutoBufferLoader autoBuffer = Open<AutoBufferLoader>("DTM_PERFORM_AUTO_BUFF_CAL");
            foreach (int status in new[] { 8, 9 })
            {
                // Each pass forces Seq3 again before changing the status, so statuses 8 and 9 are
                // each checked from the same polling screen.
                Shows<AutoBuffCalSeq3>(Show(autoBuffer, "AutoBuffSeq3"));
                Play("PH_CAL_STATUS", status);
                Shows<AutoBuffCalSeq7>(autoBuffer);
            }
            Assert.Contains(All(autoBuffer.Current), c => c.Visible && c.Text == "Two-point Auto Buffer calibration failure");
            Shows<AutoBuffCalSeq5>(Show(autoBuffer, "AutoBuffSeq5"));
            Play("PH_CAL_STATUS", 9);
            Shows<AutoBuffCalSeq7>(autoBuffer);

            PVZeroLoader pvZero = Open<PVZeroLoader>("PV_ZERO_CAL");
            foreach (KeyValuePair<int, Type> branch in new Dictionary<int, Type> { { 11, typeof(AutoBuffCalSeq6PVZero) }, { 7, typeof(AutoBuffCalSeq2PVZero) } })
            {
                // The status goes back to 2 before Seq3 is forced, so the new polling screen does
                // not act on the previous branch's status.
                Play("TC_CAL_STATUS", 2);
                Shows<AutoBuffCalSeq3PVZero>(Show(pvZero, "AutoBuffSeq3"));
                Play("TC_CAL_STATUS", branch.Key);
                // Status 11 leads to Seq6PVZero and status 7 to Seq2PVZero.
                Until(() => branch.Value.IsInstanceOfType(pvZero.Current));
            }

            ManualPVLoader manual = Open<ManualPVLoader>("DTM_PV_MANUAL_CAL");
            Click(Shows<TwoPtManCalSeq7>(Show(manual, "TwoPtCalSeq7")), "Continue");
            Until(() => device["PH_CAL_STATUS"] == "6");
            // After Continue on Seq7 the DTM writes status 6. Replacing it with 9 moves the
            // sequence to Seq9, and the DTM then clears the status to 0.
            device["PH_CAL_STATUS"] = "9";
            Shows<TwoPtManCalSeq9>(manual);
            Until(() => device["PH_CAL_STATUS"] == "0");

            // OnePtCalSeq3's Continue also leads to Seq9 when the device already reports status 8.
            device["PH_CAL_STATUS"] = "8";
            Click(Shows<OnePtManCalSeq3>(Show(manual, "OnePtCalSeq3")), "Continue");
            Shows<TwoPtManCalSeq9>(manual);
        }

        private static CalibrationLoader Show(CalibrationLoader loader, string controlName)
        {
            // Shows a screen by name. Returning the loader lets a call sit inside Shows or
            // Current.
            loader.ShowControl(controlName);
            return loader;
        }

        [Fact]
        public void AbortEndsTheCalibrationAndReturnsToTheStart()
        {
            PVZeroLoader loader = Open<PVZeroLoader>("PV_ZERO_CAL");
            Play("TC_CAL_MODE", 1);
            Play("TC_CAL_STATUS", 2);
            // Abort is clicked from the polling screen while the device reports mode 1 and status
            // 2.
            Click(Shows<AutoBuffCalSeq3PVZero>(Show(loader, "AutoBuffSeq3")), "Abort");

            Shows<StartPVZeroCal>(loader);
            Assert.Equal(new[] { "0", "0" }, new[] { device["TC_CAL_MODE"], device["TC_CAL_STATUS"] });
        }

        [Fact]
        public void NamesShowTheirFamilysScreensAndAnotherFamilysStartSwitchesToIt()
        {
            CondConcLoader condConc = Open<CondConcLoader>("DTM_CAL_COND_CONCEN_CAL");
            Play("EC_MEASUREMENT_TYPE", 117);
            // Measurement type 117 gives the concentration variant of OnePtCalSeq2 and 113 gives
            // the plain variant. OnePtCalSeq5 still gives the concentration screen under 113.
            Assert.IsType<OnePtManCondConcCalSeq2Conc_EC>(Show(condConc, "OnePtCalSeq2").Current);
            Play("EC_MEASUREMENT_TYPE", 113);
            Assert.IsType<OnePtManCondConcCalSeq2_EC>(Show(condConc, "OnePtCalSeq2").Current);
            Assert.IsType<OnePtManCondConcCalSeq5Conc_EC>(Show(condConc, "OnePtCalSeq5").Current);

            AutoBufferLoader autoBuffer = Open<AutoBufferLoader>("DTM_PERFORM_AUTO_BUFF_CAL");
            Assert.IsType<CalSuccess>(Show(autoBuffer, "AutoBuffSeq6").Current);
            Assert.IsType<AutoBuffCalSeq7>(Show(autoBuffer, "AutoBuffSeq75").Current);
            // A function name from another family makes that family's loader Current, shown and
            // opened at its start screen.
            ManualPVLoader manual = Assert.IsType<ManualPVLoader>(Show(autoBuffer, "DTM_PV_MANUAL_CAL").Current);
            Assert.IsType<StartPrimValCal>(manual.Current);
            Assert.True(manual.Visible);

            PVZeroLoader pvZero = Open<PVZeroLoader>("PV_ZERO_CAL");
            Assert.IsType<CondConcLoader>(Show(pvZero, "DTM_CAL_COND_CONCEN_CAL").Current);
            Assert.IsType<AutotBuffCalHoldOpCurrentPVZero>(Show(pvZero, "AutoBuffSeq1").Current);
        }

        /// <summary>
        /// On a system whose culture uses a decimal comma (the device culture stays en-US), the user-defined buffer
        /// table takes an edited temperature as typed, converts the temperatures as shown on a unit change, and checks
        /// and writes the edits in degF against the degF limits.
        /// </summary>
        [Fact]
        public void BufferTableTemperaturesFollowEditsAndUnitChangesOnADecimalCommaSystem()
        {
            // Both the default culture and the thread's culture are saved and then restored in the
            // finally. Otherwise de-DE would leak into later tests.
            System.Globalization.CultureInfo system = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            System.Globalization.CultureInfo thread = Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture =
                new System.Globalization.CultureInfo("de-DE");
            try
            {
                items.PutItemValue("PH_USER_DEF_BUFF1_TEMP_VAL_index_0", 1.5);
                DataGridView table1 = OpenBufferTable1();
                // The cell still shows "1.5" with a dot, even though the system culture uses a
                // decimal comma.
                Until(() => "1.5".Equals(table1[0, 0].Value), () => "" + table1[0, 0].Value);

                EditTemperature(table1, 3, "25.5");
                Assert.Equal(25.5, BufferTemperature(3));

                items.PutItemValue("PH_SECONDARY_VALUE_UNIT_1", 1002);
                // The unit change converts each stored temperature: 25.5 × 1.8 + 32 = 77.9, and
                // 1.5 × 1.8 + 32 = 34.7.
                Until(() => Math.Abs(BufferTemperature(3) - 77.9) < 0.001, () => "" + BufferTemperature(3));
                Assert.Equal(34.7, BufferTemperature(0), 3);

                EditTemperature(table1, 4, "400");
                EditTemperature(table1, 1, "100");
                // The 400 edit is not kept, so row 4 reads 86 in both the cell and the item. The
                // 100 edit on row 1 is stored as 100 in degF.
                Assert.Equal(new object[] { "86", 86.0, 100.0 }, new[] { table1[0, 4].Value, BufferTemperature(4), BufferTemperature(1) });
            }
            finally
            {
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = system;
                Thread.CurrentThread.CurrentCulture = thread;
            }
        }

        [Fact]
        public void ABufferTableCellWithoutItsDeviceValueCanBeEdited()
        {
            DataGridView table1 = OpenBufferTable1();
            Until(() => table1[0, 2].Value != null);
            // Clearing the cell after the table fills mimics a row with no device value behind it.
            table1[0, 2].Value = null;

            EditTemperature(table1, 2, "15");

            Assert.Equal(15.0, BufferTemperature(2));
        }

        /// <summary>Opens the auto buffer setup with the user-defined buffer type and shows table 1.</summary>
        private DataGridView OpenBufferTable1()
        {
            Play("PH_AUTO_CAL_BUFF_TYPE", 0);
            AutoBufferSetup setup = Shows<AutoBufferSetup>(Open<AutoBufferLoader>("DTM_PERFORM_AUTO_BUFF_CAL"));
            // Brings table 1 up before it is looked up by name.
            Click(setup, "btnUserDefSoln1");
            return Find<DataGridView>(setup, "grdUserDefSoln1");
        }

        /// <summary>Types the text into the temperature cell of the row, as the user does, and ends the edit.</summary>
        private static void EditTemperature(DataGridView table, int row, string text)
        {
            table.CurrentCell = table[0, row];
            // Column 0 holds the temperature. Ending the edit makes the grid parse the typed text
            // and commit it, as a user's Enter would.
            table.BeginEdit(true);
            table.EditingControl.Text = text;
            table.EndEdit();
        }

        private double BufferTemperature(int row)
        {
            // Reads the DTM's current value rather than the device's, so the edit shows up here
            // before anything is sent.
            return Convert.ToDouble(items.GetItemCurrentValue("PH_USER_DEF_BUFF1_TEMP_VAL_index_" + row));
        }
    }
}
