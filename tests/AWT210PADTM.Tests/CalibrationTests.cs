using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AWT210PASAV;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>
    /// PV span calibration, temperature calibration and the edit of calibration data, opened as the frame opens them
    /// (the DTM's function, the page host) on a connected DTM with the device stand-in as the device.
    /// </summary>
    public sealed class CalibrationTests : IDisposable
    {

        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly AWT210PADtm dtm = new AWT210PADtm();
        private readonly Form form = new Form();
        /// <summary>
        /// Holds the opened control so that Dispose can release it. It stays null in tests that
        /// never call Open, hence the null-conditional call.
        /// </summary>
        private IDtmActiveXControl host;

        public CalibrationTests()
        {
            // The channel must be set before Connect, which goes online only when it has one.
            dtm.SetCommunication(device);
            dtm.Connect();
            // The form is shown so the controls added to it later get their windows, as in a
            // running frame.
            form.Show();
        }

        public void Dispose()
        {
            // Releases the control while the DTM is still online, then disconnects.
            host?.PrepareToRelease();
            dtm.Disconnect();
            form.Dispose();
        }

        /// <summary>Opens a function as the frame does and returns its page.</summary>
        private T Open<T>(string function) where T : Control, IView
        {
            // Follows the frame's order: get the control, place it in the form, then Init. A false
            // Init fails the test; the cast to PageHost reaches the page inside.
            host = dtm.GetActiveXControl(function);
            form.Controls.Add((Control)host);
            Assert.True(host.Init("invoke-1", function, dtm));
            return ((PageHost<T>)host).Page;
        }

        private double Number(string item)
        {
            return double.Parse(device[item], CultureInfo.InvariantCulture);
        }

        /// <summary>Waits until the loader's front visible screen is of that type and returns it.</summary>
        private static Control Shown<T>(Control loader)
        {
            // The front screen is the first visible child in Controls order; the wait covers
            // screen switches made after a click has returned.
            Until(() => loader.Controls.Cast<Control>().First(c => c.Visible) is T);
            return loader.Controls.Cast<Control>().First(c => c.Visible);
        }

        /// <summary>Fits a TC board and waits until the DTM has read it.</summary>
        private PVSpanLoader OpenPVSpanOnTcBoard()
        {
            // Waits for the always view to report TC before opening, so the loader starts on the
            // TC board's items.
            device["PB_FE_BOARD_TYPE"] = "8";
            Until(() => ((IAlwaysView)dtm.FetchStartAlwaysView()).GetBoardType == BoardTypes.TC);
            return Open<PVSpanLoader>("DTM_PV_SPAN_CAL");
        }

        [Fact]
        public void PVSpanGoesThroughItsStepsToSuccessAndLeavesCalibrationMode()
        {
            PVSpanLoader loader = OpenPVSpanOnTcBoard();
            Click(Shown<StartPVSpanCal>(loader));
            Control relOpCurr = Shown<AutoBuffCalRelOpCurrPVSpan>(loader);
            // After start the DTM has written TC_CAL_MODE 7 and TC_CAL_STATUS 1.
            Assert.Equal(new[] { "7", "1" }, new[] { device["TC_CAL_MODE"], device["TC_CAL_STATUS"] });

            Click(relOpCurr, "Continue");
            Click(Shown<AutoBuffCalSeq1PVSpan>(loader), "Continue");
            Shown<AutoBuffCalSeq5PVSpan>(loader);
            Assert.Equal("2", device["TC_CAL_STATUS"]);

            device["TC_CAL_STATUS"] = "11";
            Click(Shown<SC_Success>(loader));
            Shown<StartPVSpanCal>(loader);
            Until(() => device["TC_CAL_MODE"] == "0" && device["TC_CAL_STATUS"] == "0");
        }

        [Fact]
        public void PVSpanEndsOnErrorWithItsReasonOnUnstableInputAndAbortResets()
        {
            PVSpanLoader loader = OpenPVSpanOnTcBoard();
            // The error value is set before the status, so the error screen's text can end with
            // the reason for error value 6.
            device["TC_CAL_ERROR_VAL"] = "6";
            // ShowControl jumps straight to the sequence 5 screen without going through the
            // earlier steps.
            loader.ShowControl("AutoBuffSeq5");
            device["TC_CAL_STATUS"] = "8";
            Control error = Shown<SC_Error>(loader);
            Until(() => Find<Label>(error, null).Text.EndsWith("The offset is too high.", StringComparison.Ordinal));
            Click(error);
            Shown<StartPVSpanCal>(loader);

            loader.ShowControl("AutoBuffSeq5");
            device["TC_CAL_STATUS"] = "7";
            Click(Shown<SC_UnstableInput>(loader), "btnOk");
            Shown<StartPVSpanCal>(loader);

            loader.ShowControl("AutoBuffSeq5");
            device["TC_CAL_MODE"] = "7";
            // Abort from sequence 5 returns to the start and resets both items to 0.
            Click(loader.Controls.OfType<AutoBuffCalSeq5PVSpan>().Single(), "btnAbort");
            Shown<StartPVSpanCal>(loader);
            Until(() => device["TC_CAL_MODE"] == "0" && device["TC_CAL_STATUS"] == "0");
        }

        [Fact]
        public void PVSpanStartShowsNoSecondSequenceWhileAnotherCalibrationRuns()
        {
            // With status 3 already on the device, the start leads to the no-second-sequence
            // screen, and the status is left as it was.
            device["TC_CAL_STATUS"] = "3";
            PVSpanLoader loader = OpenPVSpanOnTcBoard();
            Click(Shown<StartPVSpanCal>(loader));
            Click(Shown<AutoBuffCalNoSecSeqPVSpan>(loader));
            Shown<StartPVSpanCal>(loader);
            Assert.Equal("3", device["TC_CAL_STATUS"]);
        }

        [Fact]
        public void TemperatureCalibrationWritesTheNewTemperatureAndShowsSlopeAndOffset()
        {
            TempCalLoader loader = Open<TempCalLoader>("DTM_TEMP_CAL");
            Click(Shown<StartTempCal>(loader));
            Click(Shown<TempCalSeq1>(loader), "btnContinue");
            Control newValue = Shown<TempCalSeq2>(loader);
            // The temperature run puts PH_CAL_MODE 5 and PH_CAL_STATUS 2.
            Assert.Equal(new[] { "5", "2" }, new[] { device["PH_CAL_MODE"], device["PH_CAL_STATUS"] });

            // The slope is set before Continue, so the result screen shows 1.02; the entered 24.5
            // is written to PH_CAL_POINT.
            device["PH_TEMP_CAL_SLOPE"] = "1.02";
            Find<DTGLabelTextUnit>(newValue, "dtgLabelTextUnit3").Text = "24.5";
            Click(newValue, "btnContinue");
            Control result = Shown<TempCalSeq3>(loader);
            Assert.Equal("24.5", device["PH_CAL_POINT"]);
            Assert.Equal("1.02", Find<DTGLabelTextUnit>(result, "dtgLabelTextUnit3").Text);
        }

        [Fact]
        public void TemperatureCalibrationBranchesOnTheDeviceStatus()
        {
            device["PH_CAL_STATUS"] = "3";
            TempCalLoader loader = Open<TempCalLoader>("DTM_TEMP_CAL");
            Click(Shown<StartTempCal>(loader));
            Click(Shown<TempCalSeqNoSecSeq>(loader));

            // The status is changed between runs: 0 lets the run go ahead, and 8 after step 2
            // leads to TempCalSeq4 and then back to the start.
            device["PH_CAL_STATUS"] = "0";
            Click(Shown<StartTempCal>(loader));
            Click(Shown<TempCalSeq1>(loader), "btnContinue");
            Control newValue = Shown<TempCalSeq2>(loader);
            device["PH_CAL_STATUS"] = "8";
            Click(newValue, "btnContinue");
            Click(Shown<TempCalSeq4>(loader));
            Shown<StartTempCal>(loader);
        }

        [Fact]
        public void EditCalibrationDataReadsWritesAndChecksTheOffsetAgainstTheLimitsOfItsUnit()
        {
            device["PH_PV_CAL_SLOPE"] = "98.5";
            EditPVTempCal page = Open<EditPVTempCal>("EditPVTempCal");
            DTGLabelTextUnit slope = Find<DTGLabelTextUnit>(page, "txtPVSlope");
            Until(() => slope.Text == "98.50");

            slope.Text = "97";
            Find<DTGLabelTextUnit>(page, "txtTempOffset").Text = "50";
            Click(page, "button1");
            // The offset of 50 is not written: after the slope from the same click has reached the
            // device, the offset still reads 0.
            Until(() => Number("PH_PV_CAL_SLOPE") == 97);
            Assert.Equal(0, Number("PH_TEMP_CAL_OFFSET"));

            // A second item view over the DTM's manager changes the offset's unit. The
            // &&CurrentLimitMax&& name then reads the offset's upper limit, which must become 72,
            // and an offset of 60 is accepted.
            DTGSVItems items = new DTGSVItems(dtm.FetchAppletItemmanager(), 0);
            items.PutItemValue("PH_SECONDARY_VALUE_UNIT_1", 1002);
            Until(() => Equals(items.GetItemCurrentValue("&&CurrentLimitMax&&PH_TEMP_CAL_OFFSET"), 72.0));
            Find<DTGLabelTextUnit>(page, "txtTempOffset").Text = "60";
            Click(page, "button1");
            Until(() => Number("PH_TEMP_CAL_OFFSET") == 60);
        }

        [Fact]
        public void CalibrationStartsOnlyForTechnicianWithoutLockAndFollowsChangesWhileOpen()
        {
            // Each level change is awaited on the always view before the button is checked. ADMIN
            // leaves start disabled, Technician enables it, and locking disables it again while
            // the page is open.
            dtm.SetUserLevel((int)SV4USER.ADMIN);
            Until(() => ((IAlwaysView)dtm.FetchStartAlwaysView()).UserLevel == SV4USER.ADMIN);
            Button start = Find<Button>(Open<TempCalLoader>("DTM_TEMP_CAL"), "btnStartTempCal");
            Assert.False(start.Enabled);

            dtm.SetUserLevel((int)SV4USER.Technician);
            Until(() => start.Enabled);
            dtm.SetLocked(true);
            Until(() => !start.Enabled);
        }

        [Fact]
        public void LoadersShowTheScreenOfEachName()
        {
            // Loaders are placed without a DTM. Each name, taken as spelled, must leave exactly
            // one visible screen, and that screen must be of the mapped type.
            PVSpanLoader span = new PVSpanLoader();
            TempCalLoader temperature = new TempCalLoader();
            form.Controls.Add(span);
            form.Controls.Add(temperature);
            foreach (KeyValuePair<string, Type> name in new Dictionary<string, Type>
            {
                { "DTM_PV_SPAN_CAL", typeof(StartPVSpanCal) }, { "AutoBuffCal_NoSecSeq_SC", typeof(AutoBuffCalNoSecSeqPVSpan) },
                { "AutoBuffCal_RAC", typeof(AutoBuffCalRelOpCurrPVSpan) }, { "AutoBuffSeq1", typeof(AutoBuffCalSeq1PVSpan) },
                { "sC_Success1", typeof(SC_Success) }, { "sC_Error1", typeof(SC_Error) }, { "sC_UnstableInput1", typeof(SC_UnstableInput) }
            })
            {
                span.ShowControl(name.Key);
                Assert.IsType(name.Value, span.Controls.Cast<Control>().Single(c => c.Visible));
            }
            foreach (KeyValuePair<string, Type> name in new Dictionary<string, Type>
            {
                { "DTM_TEMP_CAL", typeof(StartTempCal) }, { "TempSeq1", typeof(TempCalSeq1) }, { "TempSeq4", typeof(TempCalSeq4) },
                { "TempCal_Seq_NoSecSeq", typeof(TempCalSeqNoSecSeq) }
            })
            {
                temperature.ShowControl(name.Key);
                Assert.IsType(name.Value, temperature.Controls.Cast<Control>().Single(c => c.Visible));
            }
        }
    }
}
