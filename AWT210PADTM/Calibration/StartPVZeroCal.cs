using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// "PV_ZERO_CAL", the start of the PV zero calibration of the TC board, in the manner of StartPVSpanCal: Start
    /// reads the calibration mode and status; a write-protected device refuses with a message; with no calibration
    /// under way (status 0, 7, 8 or 11) it writes status 1 and the PV zero mode 4 and shows "AutoBuffSeq1"
    /// (AutotBuffCalHoldOpCurrentPVZero), else "AutoBuffCal_NoSecSeq" (AutoBuffCalNoSecSeqPVZero).
    /// </summary>
    public sealed class StartPVZeroCal : CalibrationStep
    {
        public StartPVZeroCal()
            : base("DTM_PV_ZERO_CAL1", "TC")
        {
            AddMessage("DTM_START_PV_ZERO_CAL");
            AddButton("DTM_START", (sender, e) =>
            {
                DTGItems.PutItemValue("dummy_CalInProgress", true);
                RunSequence("ReadCalModeStatus_Tc", PerformPVZeroCalOperation);
            });
        }

        protected override void OnShown()
        {
            DTGItems.PutItemValue("dummy_CalInProgress", false);
        }

        private void PerformPVZeroCalOperation()
        {
            if (IsWriteProtected)
            {
                Dlg.GetInstance.DTGMessageBox(AlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM AWT210-PA", "", 0);
                return;
            }
            switch (CalStatus)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    WriteCalModeStatus(4, 1, () => ShowNext("AutoBuffSeq1"));
                    break;
                default:
                    ShowNext("AutoBuffCal_NoSecSeq");
                    break;
            }
        }
    }
}
