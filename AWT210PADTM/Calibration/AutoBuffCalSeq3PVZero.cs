namespace AWT210PADTM
{
    /// <summary>
    /// "AutoBuffSeq3" of the PV zero calibration, the step AutotBuffCalHoldOpCurrentPVZero's Continue leads to: while
    /// the device calibrates, the primary value shows and TC_CAL_STATUS is polled, as AutoBuffCalSeq5PVSpan polls it;
    /// 11 shows the success "AutoBuffSeq6" (AutoBuffCalSeq6PVZero), 8 the failure "AutoBuffSeq7"
    /// (AutoBuffCalSeq7PVZero) and 7, an unstable input, "AutoBuffSeq2" (AutoBuffCalSeq2PVZero). Abort ends the
    /// calibration.
    /// </summary>
    public sealed class AutoBuffCalSeq3PVZero : CalibrationStep
    {
        private const string STATUS = "TC_CAL_STATUS";

        public AutoBuffCalSeq3PVZero()
            : base("DTM_PV_ZERO_CAL1", "TC")
        {
            AddMessage("DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG");
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "", "");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) =>
            {
                StopPolling(STATUS);
                EndCalibration(PVZeroLoader.START);
            });
        }

        protected override void OnShown()
        {
            Poll(STATUS, 2);
        }

        protected override void OnItemChanged(string itemName)
        {
            string next = CalStatus == 11 ? "AutoBuffSeq6" : CalStatus == 8 ? "AutoBuffSeq7" : CalStatus == 7 ? "AutoBuffSeq2" : null;
            if (itemName == STATUS && next != null)
            {
                StopPolling(STATUS);
                ShowNext(next);
            }
        }
    }
}
