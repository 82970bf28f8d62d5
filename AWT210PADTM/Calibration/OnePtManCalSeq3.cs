namespace AWT210PADTM
{
    /// <summary>
    /// "OnePtCalSeq3" of the one-point manual calibrations (pH; conductivity and concentration of the EC and TE
    /// boards): the new calibration value the device proposed (ReadNewCalValue*) shows for editing, as TempCalSeq2
    /// shows the new temperature. Continue writes it (WriteNewCalValue*), reads the calibration status back and shows
    /// the failure "OnePtCalSeq5" when it is 8, else the success "OnePtCalSeq4". Abort ends the calibration.
    /// </summary>
    public sealed class OnePtManCalSeq3 : CalibrationStep
    {
        /// <param name="titleId">Resource id of the family's title.</param>
        /// <param name="startName">The family's start name.</param>
        public OnePtManCalSeq3(string titleId, string startName)
            : base(titleId, "PH")
        {
            AddMessage("DTM_CAL_1_PT_MAN_CAL_NEW_VAL_MSG");
            AddValue("DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL", BOARD + "_CAL_POINT", BOARD + "_PV_UNIT", true);
            AddButton("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", (sender, e) => EndCalibration(startName));
            AddButton("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", (sender, e) => WriteNewValue());
        }

        private void WriteNewValue()
        {
            CommitValues();
            RunSequence(Board == "PH" ? "WriteNewCalValue" : "WriteNewCalValue_" + BoardSuffix,
                () => RunSequence("ReadCalModeStatus_" + BoardSuffix,
                    () => ShowNext(CalStatus == 8 ? "OnePtCalSeq5" : "OnePtCalSeq4")));
        }
    }
}
