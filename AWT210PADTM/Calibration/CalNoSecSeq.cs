namespace AWT210PADTM
{
    /// <summary>
    /// The step a start screen shows when the device's calibration status says a calibration is already under way
    /// (AutoBuffCal_NoSecSeq, TwoPtManualCal_NoSecSeq, and OnePtCalSeq1 of the conductivity/concentration start), in
    /// the manner of AutoBuffCalNoSecSeqPVZero: the message, and OK returns to the family's start.
    /// </summary>
    public class CalNoSecSeq : CalibrationStep
    {
        /// <param name="titleId">Resource id of the family's title.</param>
        /// <param name="startName">The family's start name.</param>
        public CalNoSecSeq(string titleId, string startName)
            : base(titleId, null)
        {
            AddMessage("DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1");
            AddMessage("DTM_CAL_PRESS_OK_MSG");
            AddButton("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", (sender, e) => ShowNext(startName));
        }
    }
}
