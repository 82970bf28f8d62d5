/*
 * Drives the Parameterize view end to end. Each test opens it through the DTM in its own window,
 * with a user level, an optional channel and an optional connection. It then clicks header tools
 * and buttons, types into parameter controls, and waits with Until for the DTM's items or the
 * device's values to follow. The constructor plays the frame's part in closing: each close request
 * is posted to the window's thread, recorded in closed and answered with PrepareToRelease. Open
 * installs a WindowContext so that posted work runs on the window's message loop; Dispose puts the
 * test's own context back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AWT210PASAV;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>Parameterize and its pages as the DTM opens them in a frame window, with the device stand-in.</summary>
    public sealed class ParameterizeTests : IDisposable
    {

        /// <summary>
        /// Each test gets its own DTM and device. The device is indexed by item name and holds
        /// values as text, with arrays ';'-separated.
        /// </summary>
        private readonly AWT210PADtm dtm = new AWT210PADtm();
        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly DTGSVItems items;
        /// <summary>
        /// Invoke ids of the close requests in the order they arrived; tests count them to see
        /// whether the view closed.
        /// </summary>
        private readonly List<string> closed = new List<string>();
        /// <summary>
        /// The thread's context from before the first Open, put back in Dispose.
        /// </summary>
        private SynchronizationContext testContext;
        private Form window;
        private Control view;

        public ParameterizeTests()
        {
            // Wraps the DTM's own applet item manager, so Put and GetItemCurrentValue work on the
            // values the DTM holds.
            items = new DTGSVItems(dtm.FetchAppletItemmanager(), 0);
            // As the frame: a close request releases the control.
            dtm.CloseActiveXControlRequest += (s, invokeId) => window.BeginInvoke(new MethodInvoker(() =>
            {
                // BeginInvoke runs this after the request returns, on the window's thread. window
                // and view are read when it runs, so it acts on the view open at that time.
                closed.Add(invokeId);
                ((IDtmActiveXControl)view).PrepareToRelease();
            }));
        }

        public void Dispose()
        {
            // window is null if the test never opened one; the context is restored only if Open
            // replaced it.
            window?.Dispose();
            if (testContext != null)
                SynchronizationContext.SetSynchronizationContext(testContext);
        }

        /// <summary>Opens Parameterize for a user level (2 technician, 3 admin), online over the device or offline.</summary>
        private void Open(int userLevel, bool online, bool channel = true)
        {
            // The level goes in first, and Parameterize is fetched only after the always view
            // reports it.
            dtm.SetUserLevel(userLevel);
            IAlwaysView alwaysView = (IAlwaysView)dtm.FetchStartAlwaysView();
            Until(() => alwaysView.UserLevel == (SV4USER)userLevel);
            // channel is false only together with online false, leaving the DTM with no
            // communication at all.
            if (channel)
                dtm.SetCommunication(device);
            if (online)
                Assert.True(dtm.Connect());
            // The control is fetched by name, docked into a new window and shown before Init is
            // called.
            view = (Control)dtm.GetActiveXControl("Parameterize");
            window = new Form { Size = new System.Drawing.Size(900, 650) };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.Show();
            // As on the frame's UI thread: sequence states reach the views through the window's message loop.
            testContext = testContext ?? SynchronizationContext.Current;
            // The null-coalescing check keeps the context from before the first Open, so a second
            // Open in the same test does not save the WindowContext it installed earlier.
            SynchronizationContext.SetSynchronizationContext(new WindowContext(window));
            // With the WindowContext already in place, anything Init posts through the current
            // context lands on this window's thread.
            Assert.True(((IDtmActiveXControl)view).Init("invoke", "Parameterize", dtm));
            // Waits for the view to turn visible, then pumps for 300 ms before the test acts.
            Until(() => view.Visible);
            Pump(300);
        }

        /// <summary>Runs callbacks on the thread of a window (Mono's WinForms context marshals to its first UI thread).</summary>
        private sealed class WindowContext : SynchronizationContext
        {
            private readonly Control window;

            internal WindowContext(Control window)
            {
                this.window = window;
            }

            /// <summary>
            /// Send runs the callback synchronously: through Invoke from another thread, or
            /// directly when already on the window's thread.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state)
            {
                if (window.InvokeRequired)
                    window.Invoke(d, state);
                else
                    d(state);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post never runs the callback inline; BeginInvoke queues it on the window's
                // message loop and returns at once.
                window.BeginInvoke(d, state);
            }
        }

        private T Find<T>(Func<T, bool> match) where T : Control
        {
            // First throws when nothing matches, so a missing control fails the test at the
            // lookup.
            return All(view).OfType<T>().First(match);
        }

        private DTGLabelTextUnit Text(string item)
        {
            return Find<DTGLabelTextUnit>(t => t.ObjectNameText == item);
        }

        /// <summary>
        /// Presses a button of the DTGButtonControl by name. In these tests btn1 acts as OK
        /// (commits and closes), btn2 as Cancel (discards and closes) and btn3 as Apply (writes and
        /// stays open).
        /// </summary>
        private void Click(string buttonName)
        {
            Find<Button>(b => b.Name == buttonName && b.Parent is DTGButtonControl).PerformClick();
        }

        private void Header(string toolName)
        {
            // The tool is picked by item name: tsBtnFromDev brings the device's values into the
            // controls, and tsbDev sets CurrentSource to 2.
            Find<DTGHeaderBar>(h => true).HeaderBarToolStrip.Items[toolName].PerformClick();
        }

        /// <summary>Shows a page as a click on its tree node does.</summary>
        private void Show(string page)
        {
            // ShowControl is non-public, so it is called by reflection with the page key, the same
            // string the tree nodes carry in Tag.
            view.GetType().GetMethod("ShowControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { page });
            Pump(100);
        }

        private string[] VisiblePages()
        {
            // Tags of the visible children of the tree's first node, in tree order.
            return Find<RadTreeView>(t => true).Nodes[0].Nodes.Where(n => n.Visible).Select(n => (string)n.Tag).ToArray();
        }

        /// <summary>The item's value in the DTM as text (arrays ';'-separated).</summary>
        private string Item(string name)
        {
            int handle;
            string value = null;
            dtm.FetchAppletItemmanager().GetItemHandle(name, out handle);
            // Reads from the DTM's manager, not from a control, so it shows what a commit or a
            // read actually stored.
            dtm.FetchAppletItemmanager().fncGetAsString(handle, ref value, false);
            return value;
        }

        /// <summary>Puts a value into the DTM's item and waits until the always view follows it.</summary>
        private void Put(string name, object value, Func<IAlwaysView, bool> seen)
        {
            // Returns only once seen holds for the always view, so the change is in effect before
            // a later Open.
            items.PutItemValue(name, value);
            Until(() => seen((IAlwaysView)dtm.FetchStartAlwaysView()));
        }

        [Fact]
        public void LoadsFromTheDeviceWritesAppliedEditsAndCancelDiscards()
        {
            // With the board the device starts with, a technician sees the pH sensor page first.
            Open(2, true);
            Assert.Equal(new[] { "SENSOR_SETUP_PH", "DEVICE_SETUP", "INPUT_OUTPUT", "COMMUNICATION" }, VisiblePages());

            // The device's tag changes behind the DTM, and tsBtnFromDev brings it into the box.
            device["PB_TAG_DESC"] = "TANK7";
            Header("tsBtnFromDev");
            Until(() => Text("PB_TAG_DESC").Text == "TANK7");

            // Once CurrentSource is 2, Apply writes the edit to the device.
            Header("tsbDev");
            Until(() => Item("&&private&&CurrentSource") == "2");
            Text("PB_TAG_DESC").Text = "TANK8";
            Click("btn3");
            Until(() => device["PB_TAG_DESC"] == "TANK8");

            // Cancel drops the XX edit and closes: one close request is recorded and the device
            // keeps TANK8.
            Text("PB_TAG_DESC").Text = "XX";
            Click("btn2");
            Until(() => closed.Count == 1);
            Assert.Equal("TANK8", device["PB_TAG_DESC"]);

            // Offline, with the window disposed and the DTM disconnected, the box still shows
            // TANK8, so the DTM's data set kept the applied value as well.
            window.Dispose();
            dtm.Disconnect();
            Open(2, false);
            Assert.Equal("TANK8", Text("PB_TAG_DESC").Text);
        }

        [Fact]
        public void SwitchesWriteProtectionAndRunsTheFactoryResetWithItsProgress()
        {
            // A view closed before must not answer, so each press acts once. It is closed as the frame closes its
            // window, and the window is kept (hidden) as the frame's UI thread outlives its windows: a page still
            // registered would get the sequence's states.
            Open(3, true);
            ((IDtmActiveXControl)view).PrepareToRelease();
            // Releasing the first view ends in one close request.
            Until(() => closed.Count == 1);
            // The first window stays alive, hidden, until the reset has run, and is disposed only
            // then.
            Form closedWindow = window;
            closedWindow.Hide();
            Open(3, true);
            Show("DEVICE_SETUP");
            List<string> writes = new List<string>();
            // Writes are counted under a lock, here and at the final check, as ValueChanged may be
            // raised off the test thread.
            device.ValueChanged += (s, name) => { lock (writes) writes.Add(name); };
            Button protection = Find<Button>(b => b.Text == "Set Write Protection");
            Assert.True(protection.Enabled);

            // The first press leads the device to 0 for PB_WRITE_LOCKING and the second to 2457;
            // the first is awaited together with its sequence progress reaching 100.
            protection.PerformClick();
            // The next press starts from the value this run reads back, so it waits for the run's end too.
            Until(() => device["PB_WRITE_LOCKING"] == "0"
                && Convert.ToInt32(items.GetItemCurrentValue("&&Sequence_Progress&&WriteSoftwareWriteProtection_On")) == 100);
            protection.PerformClick();
            Until(() => device["PB_WRITE_LOCKING"] == "2457");

            int progressShown = 0;
            // A UI timer watches for a visible form titled Reset holding a ProgressBar, counts it
            // and closes it. A count above one means the progress appeared again.
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 200 };
            watch.Tick += (s, e) =>
            {
                Form progress = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Reset" && f.Visible);
                if (progress != null && progress.Controls.OfType<ProgressBar>().Any())
                {
                    progressShown++;
                    progress.Close();
                }
            };
            watch.Start();
            // The pump after the first sighting gives the hidden first view time to answer the
            // same states if it were still listening.
            Find<Button>(b => b.Text == "Reset To Defaults").PerformClick();
            Until(() => progressShown > 0);
            Pump(1500);
            watch.Dispose();
            closedWindow.Dispose();
            Assert.Equal(1, progressShown);
            // Two PB_WRITE_LOCKING writes, one per press, and one PB_FACTORY_RESET write show that
            // each press acted once.
            lock (writes)
                Assert.Equal(new[] { 2, 1 }, new[] { "PB_WRITE_LOCKING", "PB_FACTORY_RESET" }.Select(n => writes.Count(w => w == n)));
        }

        [Fact]
        public void WritesDampingAndTheFunctionGeneratorTable()
        {
            // The parent's text picks the PH_PV_UNIT combo inside the Engineering Range group.
            Open(2, true);
            Assert.Equal("pH", Find<DTGLblCmbUnit>(c => c.ObjectNameCombo == "PH_PV_UNIT" && c.Parent.Text == "Engineering Range").SelectedItem);
            Header("tsbDev");
            Until(() => Item("&&private&&CurrentSource") == "2");
            // Both edits reach the device with a single Apply.
            Text("PH_DAMPING_TIME").Text = "5";
            Text("PH_RANGE_1_End_of_Range").Text = "12";
            Click("btn3");
            Until(() => device["PH_DAMPING_TIME"] == "5" && device["PH_RANGE_1_End_of_Range"] == "12");

            Show("INPUT_OUTPUT");
            // Every button must lie inside the table's client rectangle, so none is clipped.
            DTGUserCurveNew table = Find<DTGUserCurveNew>(c => c.ObjectNameX == "FUNC_GEN_TABLE_X_INPUT");
            Assert.All(table.Controls.OfType<Button>(), b => Assert.True(table.ClientRectangle.Contains(b.Bounds), b.Text + " lies outside the table"));
            // Read loads the device's Y table into the DTM's item, compared as ';'-separated text.
            device["FUNC_GEN_TABLE_Y_OUTPUT"] = "0;10;20;30;100";
            table.Controls.OfType<Button>().Single(b => b.Text == "Read").PerformClick();
            Until(() => Item("FUNC_GEN_TABLE_Y_OUTPUT") == "0;10;20;30;100");

            // DisplayUserCurve takes the X values, then the Y values. After Apply, the table's
            // Write button sends both arrays to the device.
            table.DisplayUserCurve(new[] { new[] { 0d, 20, 40, 60, 100 }, new[] { 0d, 5, 10, 50, 100 } });
            Click("btn3");
            table.Controls.OfType<Button>().Single(b => b.Text == "Write").PerformClick();
            Until(() => device["FUNC_GEN_TABLE_X_INPUT"] == "0;20;40;60;100" && device["FUNC_GEN_TABLE_Y_OUTPUT"] == "0;5;10;50;100");
        }

        [Fact]
        public void DetectsTheTcTypeAndWritesTheUserCurveOfTheTcBoard()
        {
            // Board type 8 goes to both the device and the DTM, and Put waits until the always
            // view reports TC, so the tree lists the TC sensor page.
            device["PB_FE_BOARD_TYPE"] = "8";
            Put("PB_FE_BOARD_TYPE", 8, a => a.GetBoardType == BoardTypes.TC);
            Open(2, true);
            Assert.Equal(new[] { "SENSOR_SETUP_TC", "DEVICE_SETUP", "INPUT_OUTPUT", "COMMUNICATION" }, VisiblePages());

            // With 2 on the device, the detect button makes the combo show Pt1000.
            device["TC_TEMP_SENSOR_AR_STATUS"] = "2";
            Find<Button>(b => b.Name == "btnDetectTCType3").PerformClick();
            Until(() => (string)Find<DTGLblCmbUnit>(c => c.ObjectNameCombo == "TC_TEMP_SENSOR_AR_STATUS").SelectedItem == "Pt1000");

            Header("tsbDev");
            Until(() => Item("&&private&&CurrentSource") == "2");
            DTGLblCmbUnit option = Find<DTGLblCmbUnit>(c => c.ObjectNameCombo == "TC_AUTO_TC_OPTION");
            DTGUserCurveNew curve = Find<DTGUserCurveNew>(c => c.ObjectNameX == "TC_USER_DEF_TC_CURVE_X_TEMP");
            // The curve stays hidden until User curve is selected; the device then holds 6 for
            // TC_AUTO_TC_OPTION.
            Assert.False(curve.Visible);
            option.SelectedItem = "User curve";
            Until(() => curve.Visible);
            Click("btn3");
            Until(() => device["TC_AUTO_TC_OPTION"] == "6");

            // Six points this time; the Y values reach the device as 0.5;1;1.5;2;2.5;3.
            curve.DisplayUserCurve(new[] { new[] { 0d, 20, 40, 60, 80, 100 }, new[] { 0.5, 1, 1.5, 2, 2.5, 3 } });
            Click("btn3");
            Until(() => device["TC_USER_DEF_TC_CURVE_Y_KREF"] == "0.5;1;1.5;2;2.5;3");
        }

        [Fact]
        public void WithoutAChannelOkCommitsAndClosesWithoutAskingApplyKeepsTheViewOpen()
        {
            // No channel and offline. Apply stores loop 1 in the DTM and leaves the view open; OK
            // stores loop 2 and closes without a question.
            Open(2, false, false);
            Text("PB_DESCRIPTOR").Text = "loop 1";
            Click("btn3");
            Pump(300);
            Assert.Equal("loop 1", Item("PB_DESCRIPTOR"));
            Assert.Empty(closed);

            Text("PB_DESCRIPTOR").Text = "loop 2";
            Click("btn1");
            Until(() => closed.Count == 1);
            Assert.Equal("loop 2", Item("PB_DESCRIPTOR"));
            // The device never received a value and keeps its empty descriptor.
            Assert.Equal("", device["PB_DESCRIPTOR"]);
        }

        [Fact]
        public void WriteProtectionAndResetNeedAnAdministratorAndNoLock()
        {
            // A technician gets Set Write Protection disabled but still sees Apply.
            Open(2, true);
            Assert.False(Find<Button>(b => b.Text == "Set Write Protection").Enabled);
            Assert.True(Find<Button>(b => b.Name == "btn3").Visible);

            window.Dispose();
            // The DTM is locked and the always view reports the lock; then even an administrator
            // gets the button disabled and no Apply button at all.
            dtm.SetLocked(true);
            Until(() => ((IAlwaysView)dtm.FetchStartAlwaysView()).GetFDTLockStatus);
            Open(3, true);
            Assert.False(Find<Button>(b => b.Text == "Set Write Protection").Enabled);
            Assert.DoesNotContain(All(view).OfType<Button>(), b => b.Name == "btn3");
        }

        [Fact]
        public void FromDeviceKeepsOneSetOfUploadRecordsHoweverOftenItIsClicked()
        {
            Open(2, true);
            // Records of the pH upload sequence, taken once. After each From Device click, the
            // non-empty records of Parameterize_Upload have to equal them, so repeated clicks
            // don't add records.
            ISequence sequences = dtm.FetchAppletItemmanager().GetISequenceInstance;
            List<string> board, records;
            sequences.GetAllRecordsOfSequence("Parameterize_Upload_Ph", out board);
            foreach (string tag in new[] { "TANK1", "TANK2", "TANK3" })
            {
                device["PB_TAG_DESC"] = tag;
                Header("tsBtnFromDev");
                Until(() => Text("PB_TAG_DESC").Text == tag);
                sequences.GetAllRecordsOfSequence("Parameterize_Upload", out records);
                Assert.Equal(board, records.Where(r => r.Length > 0));
            }
        }

        /// <summary>Clicks the button of that text in the next modal box (a message box) that opens.</summary>
        private System.Windows.Forms.Timer Answer(string button)
        {
            // Polls every 100 ms for a visible form other than the test window with a button of
            // that text, clicks it and stops. The caller disposes the timer, which also stops one
            // that found nothing.
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                Button answer = Application.OpenForms.Cast<Form>().Where(f => f != window && f.Visible)
                    .SelectMany(f => All(f).OfType<Button>()).FirstOrDefault(b => b.Text == button);
                if (answer == null)
                    return;
                watch.Stop();
                answer.PerformClick();
            };
            watch.Start();
            return watch;
        }

        [Theory]
        [InlineData("Yes", true)]
        [InlineData("No", true)]
        [InlineData("Cancel", false)]
        public void OkWithTheDeviceAsSourceDownloadsAndClosesUnlessTheSyncQuestionIsCancelled(string answer, bool downloadsAndCloses)
        {
            // With CurrentSource 2, OK raises a question that the timer answers.
            Open(2, true);
            Header("tsbDev");
            Until(() => Item("&&private&&CurrentSource") == "2");
            Text("PB_TAG_DESC").Text = "TANK9";
            using (Answer(answer))
            {
                Click("btn1");
                if (downloadsAndCloses)
                    Until(() => device["PB_TAG_DESC"] == "TANK9" && closed.Count == 1);
                else
                    Pump(1500);
            }
            // Yes and No both write TANK9 and close. Cancel leaves the device's AWT210 and the
            // view open, checked after a 1500 ms pump.
            Assert.Equal(downloadsAndCloses ? "TANK9" : "AWT210", device["PB_TAG_DESC"]);
            Assert.Equal(downloadsAndCloses ? 1 : 0, closed.Count);
        }

        [Fact]
        public void ConnectingWhileOpenChangesTheControlsOnTheUIThread()
        {
            // The connection state reaches the view on the engine's notification thread; with the check on, a control
            // touched from there throws.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            // The old setting is put back in finally, so the tests that follow run as before.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Open(2, false);
                Assert.Contains("DEVICE_TYPE", VisiblePages());
                Assert.False(Find<Button>(b => b.Text == "Reset To Defaults").Enabled);

                // Connecting hides DEVICE_TYPE, enables Reset To Defaults and disables the device
                // type combo, without closing the view.
                Assert.True(dtm.Connect());
                Until(() => !VisiblePages().Contains("DEVICE_TYPE"));
                Until(() => Find<Button>(b => b.Text == "Reset To Defaults").Enabled);
                Assert.False(Find<DTGLblCmbUnit>(c => c.Parent.Text == "Select Device Type").Enabled);
                Assert.Empty(closed);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
            }
        }

        [Fact]
        public void ClosingWithEditsAnsweredYesWritesTheBoardsEditsToTheDevice()
        {
            // The frame closes the view with pending edits: save them (Yes), to the data set as well (Yes).
            Open(2, true);
            // Two Answer timers are started, one for each of the two Yes questions the release
            // raises.
            Header("tsbDev");
            Until(() => Item("&&private&&CurrentSource") == "2");
            Text("PH_DAMPING_TIME").Text = "7";
            Text("PB_TAG_DESC").Text = "TANK5";
            using (Answer("Yes"))
            using (Answer("Yes"))
            {
                ((IDtmActiveXControl)view).PrepareToRelease();
                Until(() => device["PB_TAG_DESC"] == "TANK5");
                // Until also gets a lambda giving the device's damping value as text as its second
                // argument.
                Until(() => device["PH_DAMPING_TIME"] == "7", () => device["PH_DAMPING_TIME"]);
            }
        }
    }
}
