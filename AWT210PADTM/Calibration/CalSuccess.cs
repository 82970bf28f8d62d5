namespace AWT210PADTM
{
    /// <summary>
    /// The success step of a pH calibration that has no class of its own (AutoBuffSeq6, TwoPtCalSeq8), in the manner
    /// of AutoBuffCalSeq6PVZero and OnePtManCalSeq4: the message and the new slope and offset; OK ends the calibration
    /// (mode and status 0) and returns to the family's start.
    /// </summary>
    public sealed class CalSuccess : CalibrationStep
    {
        /// <param name="titleId">Resource id of the family's title.</param>
        /// <param name="messageId">Resource id of the success message.</param>
        /// <param name="startName">The family's start name.</param>
        public CalSuccess(string titleId, string messageId, string startName)
            : base(titleId, "PH")
        {
            AddMessage(messageId);
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_SLP", "PH_PV_CAL_SLOPE", "%");
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_OFFST", "PH_PV_CAL_OFFSET", "mV");
            AddButton("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", (sender, e) => EndCalibration(startName));
        }
    }
}
