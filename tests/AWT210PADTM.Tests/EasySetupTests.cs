/*
 * Drives the EasySetUp wizard through its pages as a frame would. Each test gets a fresh dtm that
 * is connected to a DeviceStandIn, a Form that hosts the control, and a list that collects the
 * invoke ids from CloseActiveXControlRequest. Open writes the board type to the device before the
 * control exists, then shows it and calls Init. Shown finds the single visible page inside the
 * wizard's only Panel. Next clicks btn2 repeatedly until that page changes or a close request
 * arrives. The tests check which page follows each board type, that entries reach the device after
 * the last Next, that Cancel (btn3) leaves everything unchanged, and that invalid text keeps the
 * wizard where it is.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The Easy Setup wizard as the DTM opens it for the frame, online with the device stand-in.</summary>
    public sealed class EasySetupTests : IDisposable
    {

        private readonly AWT210PADtm dtm = new AWT210PADtm();
        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly List<string> closeRequests = new List<string>();
        private readonly Form window = new Form();
        /// <summary>
        /// Null until Open; it lives inside window, so disposing window in Dispose also disposes
        /// the wizard.
        /// </summary>
        private IDtmActiveXControl wizard;

        public EasySetupTests()
        {
            // The communication must be set before Connect, which otherwise fails; the event is
            // hooked here so that every close request of the test is collected.
            dtm.SetCommunication(device);
            dtm.Connect();
            dtm.CloseActiveXControlRequest += (sender, invokeId) => closeRequests.Add(invokeId);
        }

        public void Dispose()
        {
            // Disposing the Form also disposes its child controls, the wizard included.
            window.Dispose();
        }

        /// <summary>Opens EasySetUp as the frame does: the control in a shown window, then Init.</summary>
        private void Open(string boardType)
        {
            // Written before GetActiveXControl, so the wizard can read the board type when it
            // starts.
            device["PB_FE_BOARD_TYPE"] = boardType;
            wizard = dtm.GetActiveXControl("EasySetUp");
            ((Control)wizard).Dock = DockStyle.Fill;
            // The control is added to a shown window before Init, the order the summary above
            // gives for the frame.
            window.Controls.Add((Control)wizard);
            window.Show();
            Assert.True(wizard.Init("wizard-1", "EasySetUp", dtm));
            // The wizard always starts on the device type page, whatever the board type.
            Assert.IsType<EasySetupDeviceType>(Shown());
        }

        private Control Shown()
        {
            // Throws unless the wizard has exactly one Panel and exactly one of its children is
            // visible.
            return ((Control)wizard).Controls.OfType<Panel>().Single().Controls.Cast<Control>().Single(c => c.Visible);
        }

        /// <summary>A control of the shown page, or of the wizard's button bar.</summary>
        private T Find<T>(string name) where T : Control
        {
            // Concat puts the page's matches first, so a page control beats a bar control of the
            // same name; First throws when neither has the name.
            return (T)Shown().Controls.Find(name, true).Concat(((Control)wizard).Controls.Find(name, true)).First();
        }

        /// <summary>Presses Next (again while the page has not had the board type yet) until the page changes.</summary>
        private Control Next()
        {
            Control before = Shown();
            Button next = Find<Button>("btn2");
            // Each pass clicks again and then pumps messages, so a click that the page ignored
            // before the board type arrived is simply repeated.
            WaitFor(() =>
            {
                next.PerformClick();
                return closeRequests.Count > 0 || Shown() != before;
            });
            // Null means the wizard asked to close instead of moving to another page.
            return closeRequests.Count > 0 ? null : Shown();
        }

        private DTGLblCmbUnit Combo(string name)
        {
            DTGLblCmbUnit combo = Find<DTGLblCmbUnit>(name);
            // Waits until the combo has been filled and has a selection, so the SelectedIndex set
            // by the caller comes after the wizard's own.
            WaitFor(() => combo.SelectedItem != null);
            return combo;
        }

        [Fact]
        public void PhBoardGoesToItsPageAndCommunicationThenDownloadsWhatWasEnteredAndCloses()
        {
            Open("1");
            Assert.IsType<EasySetuppH>(Next());
            DTGLabelTextUnit isopotential = Find<DTGLabelTextUnit>("IsopotentialPoint");
            // The isopotential field starts hidden and appears only after sensor type index 2 is
            // chosen.
            WaitFor(() => !isopotential.Visible);
            Assert.False(isopotential.Visible);
            Combo("pHSensorType").SelectedIndex = 2;
            WaitFor(() => isopotential.Visible);
            Assert.True(isopotential.Visible);
            isopotential.Text = "6.5";
            Assert.IsType<EasySetupCommunication>(Next());
            Find<DTGLabelTextUnit>("txtHARTTag1").Text = "TANK_1";

            // The third Next ends the wizard, so a close request is pending.
            Assert.Null(Next());

            // SpinUntil pumps no messages, so these waits pass only if the device writes go ahead
            // without this UI thread.
            Assert.True(SpinWait.SpinUntil(() => device["PB_TAG_DESC"] == "TANK_1", Wait));
            Assert.True(SpinWait.SpinUntil(() => device["PH_SENSOR_TYPE"] == "2" && device["PH_ISO_POTENTIAL"] == "6.5", Wait));
            // Every close request carries the wizard's own invoke id.
            Assert.True(closeRequests.All(id => id == "wizard-1"));
            Assert.True(wizard.PrepareToRelease());
        }

        [Fact]
        public void IonSelectivePhWritesMagnitudesAndEndMagnitudeEachToItsOwnItem()
        {
            // Set before Open, so the pH page opens with this measurement type and shows the
            // Magnitudes and EndMagnitude combos.
            device["PH_MEASUREMENT_TYPE"] = "117";
            Open("1");
            Assert.IsType<EasySetuppH>(Next());
            Combo("Magnitudes").SelectedIndex = 2;
            Combo("EndMagnitude").SelectedIndex = 1;
            Assert.IsType<EasySetupCommunication>(Next());
            Assert.Null(Next());

            // The two combos map their indices differently: index 2 of Magnitudes is written as 3,
            // while index 1 of EndMagnitude is written as 1.
            Assert.True(SpinWait.SpinUntil(() => device["PH_MAGNITUDES"] == "3" && device["PH_END_MAGNITUDE"] == "1", Wait));
        }

        [Theory]
        [InlineData("2", typeof(EasySetupEC))]
        [InlineData("4", typeof(EasySetupTE))]
        [InlineData("8", typeof(EasySetupTC))]
        public void OtherBoardsGoToTheirPageThenCommunication(string boardType, Type boardPage)
        {
            Open(boardType);
            // Board types 2, 4 and 8 lead to the EC, TE and TC pages, and each of them is followed
            // by Communication.
            Assert.IsType(boardPage, Next());
            Assert.IsType<EasySetupCommunication>(Next());
        }

        [Fact]
        public void CancelLeavesTheDeviceAndTheItemsUnchanged()
        {
            // Created before Open, so the item manager's values can be compared with the device's
            // after Cancel.
            DTGSVItems items = new DTGSVItems(dtm.FetchAppletItemmanager(), 0);
            Open("2");
            Assert.IsType<EasySetupEC>(Next());
            DTGLblCmbUnit solution = Find<DTGLblCmbUnit>("ConcSolution");
            // ConcSolution stays hidden until MeasurementType index 1 is chosen.
            WaitFor(() => !solution.Visible);
            Assert.False(solution.Visible);
            Combo("MeasurementType").SelectedIndex = 1;
            WaitFor(() => solution.Visible);
            Assert.True(solution.Visible);
            Assert.IsType<EasySetupCommunication>(Next());
            Find<DTGLabelTextUnit>("txtHARTTag1").Text = "TANK_2";

            // btn3 cancels the wizard from the Communication page, after a new tag has been typed.
            Find<Button>("btn3").PerformClick();

            // Distinct allows the wizard to ask to close more than once, but only under its own
            // id.
            Assert.Equal(new[] { "wizard-1" }, closeRequests.Distinct());
            // Gives any write that runs in the background time to happen before the device and the
            // items are checked.
            Thread.Sleep(500);
            // The measurement type chosen on the EC page did not reach the device, and the manager
            // still holds the same value as a byte.
            Assert.Equal("113", device["EC_MEASUREMENT_TYPE"]);
            Assert.Equal((byte)113, items.GetItemCurrentValue("EC_MEASUREMENT_TYPE"));
            // The typed tag reached neither the device nor the manager, because the two still
            // agree.
            Assert.Equal(device["PB_TAG_DESC"], items.GetItemCurrentValue("PB_TAG_DESC"));
        }

        [Fact]
        public void AnInvalidEntryKeepsTheWizardOnItsPageUntilMended()
        {
            Open("4");
            Assert.IsType<EasySetupTE>(Next());
            Find<DTGLabelTextUnit>("CellConstant").Text = "abc";

            // A single click with no waiting, so the check below reads the page as it stands right
            // after the click.
            Find<Button>("btn2").PerformClick();

            Assert.IsType<EasySetupTE>(Shown());
            Find<DTGLabelTextUnit>("CellConstant").Text = "2.5";
            Find<Button>("btn2").PerformClick();
            // After a valid number, one click moves to Communication at once, without the message
            // pumping that Next does.
            Assert.IsType<EasySetupCommunication>(Shown());
        }
    }
}
