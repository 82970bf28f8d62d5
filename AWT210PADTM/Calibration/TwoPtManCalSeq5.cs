namespace AWT210PADTM
{
    /// <summary>
    /// "TwoPtCalSeq5", after buffer 1's value went to the device: the primary value in buffer 1 and that value show,
    /// as TwoPtManCalSeq7 shows them for buffer 2; Continue, once the value is stable, goes on to "TwoPtCalSeq6"
    /// (TwoPtManCalSeq6, buffer 2's value). Abort ends the calibration.
    /// </summary>
    public sealed class TwoPtManCalSeq5 : CalibrationStep
    {
        public TwoPtManCalSeq5()
            : base("DTM_CAL_2_PT_MANUAL_CAL", "PH")
        {
            AddMessage("DTM_CAL_CONTINUE_MSG1");
            AddValue("DTM_CAL_PV1", "PH_PV_PV", "PH_PV_UNIT");
            AddValue("DTM_CAL_BUFFER1", "PH_BUFFER_VALUE1_CAL_2PT", "PH_PV_UNIT");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration(ManualPVLoader.START));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => ShowNext("TwoPtCalSeq6"));
        }
    }
}
