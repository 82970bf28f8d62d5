namespace AWT210PADTM
{
    /// <summary>
    /// "AutoBuffSeq1", the first step of the automatic buffer calibration: the sensor goes into buffer 1 while the
    /// primary value and the buffer temperature show. As AutotBuffCalHoldOpCurrentPVZero, whose Continue leads to the
    /// same next step, Continue enters the calibration (status 2, mode 1) and shows "AutoBuffSeq3" (AutoBuffCalSeq3,
    /// which starts the measurement); Abort ends the calibration.
    /// </summary>
    public sealed class AutoBuffCalSeq1 : CalibrationStep
    {
        public AutoBuffCalSeq1()
            : base("DTM_CAL_AUTO_BUFF_CAL", "PH")
        {
            AddMessage("DTM_CAL_AUTO_BUFF_CAL_IMME_SENS_BUFFER1");
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "", "");
            AddValue("DTM_CAL_BUFF_TEMP", "PH_SECONDARY_VALUE_1_value", "PH_SECONDARY_VALUE_UNIT_1");
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration(AutoBufferLoader.START));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => WriteCalModeStatus(1, 2, () => ShowNext("AutoBuffSeq3")));
        }
    }
}
