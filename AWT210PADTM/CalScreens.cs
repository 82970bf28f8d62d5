using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>PV span: another calibration is running on the device (TC_CAL_STATUS not 0, 7, 8, 11); OK returns.</summary>
    public sealed class AutoBuffCalNoSecSeqPVSpan : CalNoSecSeq
    {
        public AutoBuffCalNoSecSeqPVSpan()
            : base("DTM_PV_SPAN_CAL1", "DTM_PV_SPAN_CAL")
        {
        }
    }

    /// <summary>
    /// PV span, after the start has put the output on hold (status 1, mode 7): the sensor goes into the span
    /// solution; Continue starts the calibration (status 2), Abort leaves it.
    /// </summary>
    public sealed class AutoBuffCalRelOpCurrPVSpan : CalibrationStep
    {
        public AutoBuffCalRelOpCurrPVSpan()
            : base("DTM_PV_SPAN_CAL1", "TC")
        {
            AddMessage("DTM_CAL_1_PT_MAN_CAL_MSG2");
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "TC_PV_PV", "TC_PV_UNIT");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration("DTM_PV_SPAN_CAL"));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => WriteCalModeStatus(7, 2, () => ShowNext("AutoBuffSeq1")));
        }
    }

    /// <summary>PV span: the user waits for a stable value; Continue goes on to the calibration's progress.</summary>
    public sealed class AutoBuffCalSeq1PVSpan : CalibrationStep
    {
        public AutoBuffCalSeq1PVSpan()
            : base("DTM_PV_SPAN_CAL1", "TC")
        {
            AddMessage("DTM_CAL_1_PT_MAN_CAL_PV_STABLE");
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "TC_PV_PV", "TC_PV_UNIT");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration("DTM_PV_SPAN_CAL"));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => ShowNext("AutoBuffSeq5"));
        }
    }

    /// <summary>PV span succeeded (status 11): the new slope and offset; OK leaves the calibration (mode and status 0).</summary>
    public sealed class SC_Success : CalibrationStep
    {
        public SC_Success()
            : base("DTM_PV_SPAN_CAL1", "TC")
        {
            AddMessage("PV Span claibration successful");
            AddValue("DTM_CAL_PV_SLOPE", "TC_PV_CAL_SLOPE", "%");
            AddValue("DTM_CAL_PV_OFFSET", "TC_PV_CAL_OFFSET", "µS/cm");
            AddButton("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", (sender, e) => EndCalibration("DTM_PV_SPAN_CAL"));
        }
    }

    /// <summary>
    /// PV span failed (status 8): reads the calibration error (ReadCalProgressAndError_Tc) and shows its reason;
    /// OK leaves the calibration (mode and status 0).
    /// </summary>
    public sealed class SC_Error : CalibrationStep
    {
        private static readonly Dictionary<uint, string> Reasons = new Dictionary<uint, string>
        {
            { 1, "ENM_CAL_RES_FAIL_UNSTABLE_INPUT" }, { 6, "ENM_CAL_RES_FAIL_OFFSET_HIGH" }, { 7, "ENM_CAL_RES_FAIL_OFFSET_LOW" },
            { 8, "ENM_CAL_RES_FAIL_SLOPE_HIGH" }, { 9, "ENM_CAL_RES_FAIL_SLOPE_LOW" }
        };

        private readonly Label message;

        public SC_Error()
            : base("DTM_PV_SPAN_CAL1", "TC")
        {
            message = AddMessage("ENM_CAL_FAILURE_INDICATION");
            AddButton("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", (sender, e) => EndCalibration("DTM_PV_SPAN_CAL"));
        }

        protected override void OnShown()
        {
            RunSequence("ReadCalProgressAndError_Tc", () =>
            {
                uint error = Convert.ToUInt32(DTGItems.GetItemCurrentValue("TC_CAL_ERROR_VAL"), CultureInfo.InvariantCulture);
                string reason;
                message.Text = Reasons.TryGetValue(error, out reason)
                    ? AlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION") + "\n" + AlwaysView.LoadResString(reason)
                    : AlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
            });
        }
    }

    /// <summary>Temperature calibration failed (status 8 after the new temperature); OK returns to the start.</summary>
    public sealed class TempCalSeq4 : CalibrationStep
    {
        public TempCalSeq4()
            : base("DTM_TEMP_CAL1", null)
        {
            AddMessage("ENM_CAL_RESULT_FAILURE");
            AddMessage("DTM_CAL_PRESS_OK_MSG");
            AddButton("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", (sender, e) => ShowNext("DTM_TEMP_CAL"));
        }
    }

    /// <summary>Temperature calibration: another calibration is running on the device; OK returns to the start.</summary>
    public sealed class TempCalSeqNoSecSeq : CalNoSecSeq
    {
        public TempCalSeqNoSecSeq()
            : base("DTM_TEMP_CAL1", "DTM_TEMP_CAL")
        {
        }
    }
}
