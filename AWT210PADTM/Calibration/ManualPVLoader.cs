/*
 * Dispatches the manual pH calibration's step names onto thirteen screens, each created once with
 * the loader and handed to AddScreens. InitControls sets AlwaysView and SetParent where needed,
 * registers the interactive screens, joins five others and routes OnShowGUI of most of them to the
 * loader. ShowScreen shows the named screen with AlwaysView's resources and returns true, or false
 * for an unknown name. The one-point and two-point paths share the start screen and the failure
 * screen TwoPtManCalSeq9.
 */
namespace AWT210PADTM
{
    /// <summary>
    /// Loader of the manual pH calibration, "DTM_PV_MANUAL_CAL": StartPrimValCal starts the one-point calibration
    /// (OnePtManCalSeq2, the new value OnePtCalSeq3, the success OnePtManCalSeq4) or the two-point one (buffer 1
    /// TwoPtCalSeq3, its value TwoPtManCalSeq4, TwoPtCalSeq5, buffer 2's value TwoPtManCalSeq6, TwoPtManCalSeq7 while
    /// the device calibrates, the success TwoPtCalSeq8). TwoPtManCalSeq9 shows the reason of a failure of either.
    /// </summary>
    public sealed class ManualPVLoader : CalibrationLoader
    {
        internal const string START = "DTM_PV_MANUAL_CAL";
        /// <summary>
        /// Resource id passed to both the two-point no-seconds screen and the two-point success
        /// screen.
        /// </summary>
        private const string TITLE_2PT = "DTM_CAL_2_PT_MANUAL_CAL";

        private readonly StartPrimValCal startPrimValCal1 = new StartPrimValCal();
        private readonly OnePtManCalSeq1 onePtManCalSeq11 = new OnePtManCalSeq1();
        private readonly OnePtManCalSeq2 onePtManCalSeq21 = new OnePtManCalSeq2();
        /// <summary>
        /// Board is never assigned in this loader, unlike in CondConcLoader, so this screen keeps
        /// whatever board it was constructed with.
        /// </summary>
        private readonly OnePtManCalSeq3 onePtManCalSeq31 = new OnePtManCalSeq3("DTM_CAL_1_PT_MAN_CAL", START);
        private readonly OnePtManCalSeq4 onePtManCalSeq41 = new OnePtManCalSeq4();
        private readonly CalNoSecSeq twoPtManCalNoSecSeq1 = new CalNoSecSeq(TITLE_2PT, START);
        private readonly TwoPtManCalSeq3 twoPtManCalSeq31 = new TwoPtManCalSeq3();
        private readonly TwoPtManCalSeq4 twoPtManCalSeq41 = new TwoPtManCalSeq4();
        private readonly TwoPtManCalSeq5 twoPtManCalSeq51 = new TwoPtManCalSeq5();
        private readonly TwoPtManCalSeq6 twoPtManCalSeq61 = new TwoPtManCalSeq6();
        private readonly TwoPtManCalSeq7 twoPtManCalSeq71 = new TwoPtManCalSeq7();
        private readonly CalSuccess twoPtManCalSeq81 = new CalSuccess(TITLE_2PT, "DTM_CAL_2_PT_MAN_CAL_SUCCESSFUL", START);
        private readonly TwoPtManCalSeq9 twoPtManCalSeq91 = new TwoPtManCalSeq9();

        public ManualPVLoader()
            : base(START)
        {
            AddScreens(startPrimValCal1, onePtManCalSeq11, onePtManCalSeq21, onePtManCalSeq31, onePtManCalSeq41,
                twoPtManCalNoSecSeq1, twoPtManCalSeq31, twoPtManCalSeq41, twoPtManCalSeq51, twoPtManCalSeq61,
                twoPtManCalSeq71, twoPtManCalSeq81, twoPtManCalSeq91);
        }

        protected override void InitControls()
        {
            // Only the start screen and the two-point Seq6, Seq7 and Seq9 screens receive
            // AlwaysView; SetParent goes to the one-point Seq2 and Seq4 and the two-point Seq4,
            // Seq6 and Seq7 screens.
            startPrimValCal1.SetAlwaysView = AlwaysView;
            Register(startPrimValCal1);
            onePtManCalSeq21.SetParent = SetParent;
            Register(onePtManCalSeq21);
            onePtManCalSeq41.SetParent = SetParent;
            Register(onePtManCalSeq41);
            twoPtManCalSeq41.SetParent = SetParent;
            Register(twoPtManCalSeq41);
            twoPtManCalSeq61.SetAlwaysView = AlwaysView;
            twoPtManCalSeq61.SetParent = SetParent;
            Register(twoPtManCalSeq61);
            twoPtManCalSeq71.SetAlwaysView = AlwaysView;
            twoPtManCalSeq71.SetParent = SetParent;
            Register(twoPtManCalSeq71);
            twoPtManCalSeq91.SetAlwaysView = AlwaysView;
            Register(twoPtManCalSeq91);
            // These five are joined instead of registered, and none of them is subscribed to
            // OnShowGUI below.
            Join(onePtManCalSeq31, twoPtManCalNoSecSeq1, twoPtManCalSeq31, twoPtManCalSeq51, twoPtManCalSeq81);

            startPrimValCal1.OnShowGUI += OnShowGUI;
            onePtManCalSeq11.OnShowGUI += OnShowGUI;
            onePtManCalSeq21.OnShowGUI += OnShowGUI;
            onePtManCalSeq41.OnShowGUI += OnShowGUI;
            twoPtManCalSeq41.OnShowGUI += OnShowGUI;
            twoPtManCalSeq61.OnShowGUI += OnShowGUI;
            twoPtManCalSeq71.OnShowGUI += OnShowGUI;
            twoPtManCalSeq91.OnShowGUI += OnShowGUI;
        }

        protected override bool ShowScreen(string controlName)
        {
            switch (controlName)
            {
                case START:
                    Show(startPrimValCal1).ApplyResources(AlwaysView);
                    return true;
                // "OnePtCalSeq1" shows the separate OnePtManCalSeq1 screen, while the two-point
                // path's no-seconds screen has its own name below.
                case "OnePtCalSeq1":
                    Show(onePtManCalSeq11).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq2":
                    Show(onePtManCalSeq21).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq3":
                    Show(onePtManCalSeq31).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq4":
                    Show(onePtManCalSeq41).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtManualCal_NoSecSeq":
                    Show(twoPtManCalNoSecSeq1).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq3":
                    Show(twoPtManCalSeq31).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq4":
                    Show(twoPtManCalSeq41).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq5":
                    Show(twoPtManCalSeq51).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq6":
                    Show(twoPtManCalSeq61).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq7":
                    Show(twoPtManCalSeq71).ApplyResources(AlwaysView);
                    return true;
                case "TwoPtCalSeq8":
                    // Step 8 is the CalSuccess instance built from TITLE_2PT, not a dedicated
                    // class.
                    Show(twoPtManCalSeq81).ApplyResources(AlwaysView);
                    return true;
                // A one-point failure: OnePtManCalSeq3 asks for "OnePtCalSeq5" when the status
                // read back is 8, and it lands on the same reason screen as a two-point failure.
                case "OnePtCalSeq5":
                case "TwoPtCalSeq9":
                    Show(twoPtManCalSeq91).ApplyResources(AlwaysView);
                    return true;
                default:
                    return false;
            }
        }
    }
}
