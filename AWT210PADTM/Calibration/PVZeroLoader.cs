/*
 * Dispatches the TC board's PV zero step names onto seven screens, each created once with the
 * loader and passed to AddScreens. InitControls first joins the start and AutoBuffSeq3 screens. It
 * then gives the hold, unstable-input, success and failure screens AlwaysView, gives SetParent to
 * three of them and registers them. It routes OnShowGUI of the no-seconds screen and those four to
 * the loader. ShowScreen shows the screen for a known name with AlwaysView's resources and returns
 * true, else false.
 */
namespace AWT210PADTM
{
    /// <summary>
    /// Loader of the PV zero calibration of the TC board, "PV_ZERO_CAL": StartPVZeroCal starts; the output current
    /// is held (AutotBuffCalHoldOpCurrentPVZero), the device calibrates (AutoBuffSeq3) and ends in success
    /// (AutoBuffCalSeq6PVZero), failure (AutoBuffCalSeq7PVZero) or an unstable input to accept or reject
    /// (AutoBuffCalSeq2PVZero).
    /// </summary>
    public sealed class PVZeroLoader : CalibrationLoader
    {
        /// <summary>
        /// Used as the base loader's name and as the ShowScreen case for StartPVZeroCal.
        /// </summary>
        internal const string START = "PV_ZERO_CAL";

        private readonly StartPVZeroCal startPVZeroCal1 = new StartPVZeroCal();
        private readonly AutoBuffCalNoSecSeqPVZero autoBuffCalNoSecSeqPVZero1 = new AutoBuffCalNoSecSeqPVZero();
        private readonly AutotBuffCalHoldOpCurrentPVZero autotBuffCalHoldOpCurrentPVZero1 = new AutotBuffCalHoldOpCurrentPVZero();
        private readonly AutoBuffCalSeq3PVZero autoBuffCalSeq3PVZero1 = new AutoBuffCalSeq3PVZero();
        private readonly AutoBuffCalSeq2PVZero autoBuffCalSeq2PVZero1 = new AutoBuffCalSeq2PVZero();
        private readonly AutoBuffCalSeq6PVZero autoBuffCalSeq6PVZero1 = new AutoBuffCalSeq6PVZero();
        private readonly AutoBuffCalSeq7PVZero autoBuffCalSeq7PVZero1 = new AutoBuffCalSeq7PVZero();

        public PVZeroLoader()
            : base(START)
        {
            AddScreens(startPVZeroCal1, autoBuffCalNoSecSeqPVZero1, autotBuffCalHoldOpCurrentPVZero1, autoBuffCalSeq3PVZero1,
                autoBuffCalSeq2PVZero1, autoBuffCalSeq6PVZero1, autoBuffCalSeq7PVZero1);
        }

        protected override void InitControls()
        {
            // The start and AutoBuffSeq3 screens are joined, not registered, and are not
            // subscribed to OnShowGUI below.
            Join(startPVZeroCal1, autoBuffCalSeq3PVZero1);
            autotBuffCalHoldOpCurrentPVZero1.SetAlwaysView = AlwaysView;
            autotBuffCalHoldOpCurrentPVZero1.SetParent = SetParent;
            Register(autotBuffCalHoldOpCurrentPVZero1);
            autoBuffCalSeq2PVZero1.SetAlwaysView = AlwaysView;
            autoBuffCalSeq2PVZero1.SetParent = SetParent;
            Register(autoBuffCalSeq2PVZero1);
            autoBuffCalSeq6PVZero1.SetAlwaysView = AlwaysView;
            autoBuffCalSeq6PVZero1.SetParent = SetParent;
            Register(autoBuffCalSeq6PVZero1);
            // The failure screen gets AlwaysView but no SetParent, unlike the three screens above.
            autoBuffCalSeq7PVZero1.SetAlwaysView = AlwaysView;
            Register(autoBuffCalSeq7PVZero1);

            autoBuffCalNoSecSeqPVZero1.OnShowGUI += OnShowGUI;
            autotBuffCalHoldOpCurrentPVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq2PVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq6PVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq7PVZero1.OnShowGUI += OnShowGUI;
        }

        protected override bool ShowScreen(string controlName)
        {
            switch (controlName)
            {
                case START:
                    Show(startPVZeroCal1).ApplyResources(AlwaysView);
                    return true;
                // StartPVZeroCal asks for this name when the status it reads is none of 0, 7, 8 or
                // 11.
                case "AutoBuffCal_NoSecSeq":
                    Show(autoBuffCalNoSecSeqPVZero1).ApplyResources(AlwaysView);
                    return true;
                // StartPVZeroCal asks for this name in the callback of writing mode 4 and status
                // 1, so the hold screen is shown only after that write.
                case "AutoBuffSeq1":
                    Show(autotBuffCalHoldOpCurrentPVZero1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq3":
                    Show(autoBuffCalSeq3PVZero1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq2":
                    Show(autoBuffCalSeq2PVZero1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq6":
                    Show(autoBuffCalSeq6PVZero1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq7":
                    Show(autoBuffCalSeq7PVZero1).ApplyResources(AlwaysView);
                    return true;
                default:
                    return false;
            }
        }
    }
}
