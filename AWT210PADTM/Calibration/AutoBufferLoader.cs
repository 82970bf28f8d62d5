/*
 * Runs the pH automatic buffer calibration as one loader. The constructor stacks all eight
 * screens, and the base calls InitControls once the item manager arrives; that method wires each
 * screen. ShowScreen then maps each requested name to a screen and its resource variant. Screen
 * classes get their setters, registration and handler one by one, while the CalibrationStep
 * screens go through Join. Each wired screen's OnShowGUI reaches the base handler, which hides
 * every screen before calling ShowScreen, so the flow advances only by names the screens raise.
 */
namespace AWT210PADTM
{
    /// <summary>
    /// Loader of the pH automatic buffer calibration, "DTM_PERFORM_AUTO_BUFF_CAL": AutoBufferSetup sets the buffers
    /// up and starts; then buffer 1 (AutoBuffSeq1), its measurement (AutoBuffCalSeq3), buffer 2 (AutoBuffCalSeq4), its
    /// measurement (AutoBuffCalSeq5) and the success (AutoBuffSeq6); the failures are AutoBuffCalSeq7's
    /// ApplyResources variants.
    /// </summary>
    public sealed class AutoBufferLoader : CalibrationLoader
    {
        /// <summary>
        /// Both the DTM's Controls table and the base Families table key this loader by this name,
        /// and the base shows its screen first.
        /// </summary>
        internal const string START = "DTM_PERFORM_AUTO_BUFF_CAL";
        private const string TITLE = "DTM_CAL_AUTO_BUFF_CAL";

        private readonly AutoBufferSetup autoBufferSetup1 = new AutoBufferSetup();
        /// <summary>
        /// Generic steps built with this family's title and start name, so their OK buttons lead
        /// back to START.
        /// </summary>
        private readonly CalNoSecSeq autoBuffCalNoSecSeq1 = new CalNoSecSeq(TITLE, START);
        private readonly AutoBuffCalSeq1 autoBuffCalSeq11 = new AutoBuffCalSeq1();
        private readonly AutoBuffCalSeq3 autoBuffCalSeq31 = new AutoBuffCalSeq3();
        private readonly AutoBuffCalSeq4 autoBuffCalSeq41 = new AutoBuffCalSeq4();
        private readonly AutoBuffCalSeq5 autoBuffCalSeq51 = new AutoBuffCalSeq5();
        private readonly CalSuccess autoBuffCalSeq61 = new CalSuccess(TITLE, "DTM_CAL_AUTO_BUFF_CAL_SUCCESSFUL", START);
        private readonly AutoBuffCalSeq7 autoBuffCalSeq71 = new AutoBuffCalSeq7();

        public AutoBufferLoader()
            : base(START)
        {
            // Every screen is docked to fill and hidden; the screen ShowScreen picks is made
            // visible and brought to front.
            AddScreens(autoBufferSetup1, autoBuffCalNoSecSeq1, autoBuffCalSeq11, autoBuffCalSeq31, autoBuffCalSeq41,
                autoBuffCalSeq51, autoBuffCalSeq61, autoBuffCalSeq71);
        }

        /// <summary>
        /// Called from the base Start after SetAppletItemManagRef, so ItemManager is set before
        /// Register uses it. The setters come first because the always view must be set before
        /// registration.
        /// </summary>
        protected override void InitControls()
        {
            autoBufferSetup1.SetAlwaysView = AlwaysView;
            autoBufferSetup1.SetParent = SetParent;
            Register(autoBufferSetup1);
            autoBuffCalSeq31.SetAlwaysView = AlwaysView;
            autoBuffCalSeq31.SetParent = SetParent;
            Register(autoBuffCalSeq31);
            autoBuffCalSeq41.SetAlwaysView = AlwaysView;
            autoBuffCalSeq41.SetParent = SetParent;
            Register(autoBuffCalSeq41);
            autoBuffCalSeq51.SetAlwaysView = AlwaysView;
            autoBuffCalSeq51.SetParent = SetParent;
            Register(autoBuffCalSeq51);
            autoBuffCalSeq71.SetAlwaysView = AlwaysView;
            Register(autoBuffCalSeq71);
            // Gives the three CalibrationStep screens their setters, registration and OnShowGUI
            // hook in one call.
            Join(autoBuffCalNoSecSeq1, autoBuffCalSeq11, autoBuffCalSeq61);

            autoBufferSetup1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq31.OnShowGUI += OnShowGUI;
            autoBuffCalSeq41.OnShowGUI += OnShowGUI;
            autoBuffCalSeq51.OnShowGUI += OnShowGUI;
            autoBuffCalSeq71.OnShowGUI += OnShowGUI;
        }

        /// <summary>
        /// All screens are hidden before this runs. Returning false lets the base ShowControl treat
        /// the name as another family's start.
        /// </summary>
        protected override bool ShowScreen(string controlName)
        {
            switch (controlName)
            {
                case START:
                    Show(autoBufferSetup1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffCal_NoSecSeq":
                    Show(autoBuffCalNoSecSeq1).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq1":
                    Show(autoBuffCalSeq11).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq3":
                    Show(autoBuffCalSeq31).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq4":
                    Show(autoBuffCalSeq41).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq5":
                    Show(autoBuffCalSeq51).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq6":
                    Show(autoBuffCalSeq61).ApplyResources(AlwaysView);
                    return true;
                // Three names share the failure screen, each with its own ApplyResources variant.
                case "AutoBuffSeq7":
                    Show(autoBuffCalSeq71).ApplyResources(AlwaysView);
                    return true;
                case "AutoBuffSeq75":
                    Show(autoBuffCalSeq71).ApplyResources5(AlwaysView);
                    return true;
                case "AutoBuffSeq8":
                    Show(autoBuffCalSeq71).ApplyResources8(AlwaysView);
                    return true;
                default:
                    return false;
            }
        }
    }
}
