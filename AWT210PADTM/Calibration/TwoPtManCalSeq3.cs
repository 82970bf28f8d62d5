namespace AWT210PADTM
{
    /// <summary>
    /// "TwoPtCalSeq3", the first step of the two-point manual calibration: the sensor goes into buffer 1 while the
    /// primary value shows. As OnePtManCalSeq2, the first step of the one-point calibration, Continue enters the
    /// calibration (status 2, mode 1); then "TwoPtCalSeq4" (TwoPtManCalSeq4) asks for buffer 1's value. Abort ends
    /// the calibration.
    /// </summary>
    public sealed class TwoPtManCalSeq3 : CalibrationStep
    {
        public TwoPtManCalSeq3()
            : base("DTM_CAL_2_PT_MANUAL_CAL", "PH")
        {
            AddMessage("DTM_CAL_IMME_SENS_BUFFER1");
            AddValue("DTM_CAL_PV1", "PH_PV_PV", "PH_PV_UNIT");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration(ManualPVLoader.START));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => WriteCalModeStatus(1, 2, () => ShowNext("TwoPtCalSeq4")));
        }
    }
}
