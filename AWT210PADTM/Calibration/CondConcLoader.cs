/*
 * Maps the step names of the conductivity / concentration calibration onto the nine screens this
 * loader creates once and hands to AddScreens. InitControls gives most screens AlwaysView and some
 * SetParent, registers or joins them, and routes their OnShowGUI to the loader. ShowScreen shows
 * the screen for a name with AlwaysView's resources and returns true. Board type and measurement
 * type are read from item values at each dispatch, so the screen follows the values current at
 * that moment.
 */
using System;
using System.Globalization;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Loader of the one-point conductivity / concentration calibration of the EC and TE boards,
    /// "DTM_CAL_COND_CONCEN_CAL": StartPrimValCondConcCalConc_EC starts; the sensor goes into the solution
    /// (OnePtCalSeq2), the new value is written (OnePtCalSeq3), then success (OnePtManCondConcCalSeq4_EC) or failure
    /// (OnePtCalSeq5). The board picks OnePtCalSeq2 and the failure: the TE screens on a TE board; on an EC board
    /// the concentration screens when EC_MEASUREMENT_TYPE is concentration (117), else the conductivity screen.
    /// </summary>
    public sealed class CondConcLoader : CalibrationLoader
    {
        /// <summary>
        /// Serves as the base loader's name, the ShowScreen case for the start screen, and both
        /// constructor arguments of the shared value screen below.
        /// </summary>
        internal const string START = "DTM_CAL_COND_CONCEN_CAL";
        /// <summary>
        /// Value of EC_MEASUREMENT_TYPE that picks the concentration screen for OnePtCalSeq2; any
        /// other value falls through to the conductivity screen.
        /// </summary>
        private const int CONCENTRATION = 117;

        private readonly StartPrimValCondConcCalConc_EC startPrimValCondConcCalConc_EC1 = new StartPrimValCondConcCalConc_EC();
        private readonly CalNoSecSeq onePtManCondConcCalNoSecSeq1 = new CalNoSecSeq("PERFORM_CONCENTRATION_CAL", START);
        private readonly OnePtManCondConcCalSeq2_EC onePtManCondConcCalSeq2_EC1 = new OnePtManCondConcCalSeq2_EC();
        private readonly OnePtManCondConcCalSeq2Conc_EC onePtManCondConcCalSeq2Conc_EC1 = new OnePtManCondConcCalSeq2Conc_EC();
        private readonly OnePtManCondConcCalSeq2ConcTE onePtManCondConcCalSeq2ConcTE1 = new OnePtManCondConcCalSeq2ConcTE();
        /// <summary>
        /// One OnePtManCalSeq3 instance serves both boards; ShowScreen sets its Board each time
        /// before showing it.
        /// </summary>
        private readonly OnePtManCalSeq3 onePtManCondConcCalSeq31 = new OnePtManCalSeq3(START, START);
        private readonly OnePtManCondConcCalSeq4_EC onePtManCondConcCalSeq4_EC1 = new OnePtManCondConcCalSeq4_EC();
        private readonly OnePtManCondConcCalSeq5Conc_EC onePtManCondConcCalSeq5Conc_EC1 = new OnePtManCondConcCalSeq5Conc_EC();
        private readonly OnePtManCondConcCalSeq5TE onePtManCondConcCalSeq5TE1 = new OnePtManCondConcCalSeq5TE();

        public CondConcLoader()
            : base(START)
        {
            AddScreens(startPrimValCondConcCalConc_EC1, onePtManCondConcCalNoSecSeq1, onePtManCondConcCalSeq2_EC1,
                onePtManCondConcCalSeq2Conc_EC1, onePtManCondConcCalSeq2ConcTE1, onePtManCondConcCalSeq31,
                onePtManCondConcCalSeq4_EC1, onePtManCondConcCalSeq5Conc_EC1, onePtManCondConcCalSeq5TE1);
        }

        /// <summary>Whether the board is a TE board, as the start screen's read (ReadCalModeStatus_Ec) found it.</summary>
        private bool IsTE
        {
            // Parses the current value with the invariant culture on every read, so the host's
            // culture settings do not affect it; a non-numeric value makes Convert.ToInt32 throw.
            get { return (BoardTypes)Convert.ToInt32(Items.GetItemCurrentValue("PB_FE_BOARD_TYPE"), CultureInfo.InvariantCulture) == BoardTypes.TE; }
        }

        private bool IsConcentration
        {
            // A null current value converts to 0, which is not 117, so the conductivity screen is
            // chosen.
            get { return Convert.ToInt32(Items.GetItemCurrentValue("EC_MEASUREMENT_TYPE"), CultureInfo.InvariantCulture) == CONCENTRATION; }
        }

        protected override void InitControls()
        {
            startPrimValCondConcCalConc_EC1.SetAlwaysView = AlwaysView;
            Register(startPrimValCondConcCalConc_EC1);
            onePtManCondConcCalSeq2_EC1.SetAlwaysView = AlwaysView;
            onePtManCondConcCalSeq2_EC1.SetParent = SetParent;
            Register(onePtManCondConcCalSeq2_EC1);
            onePtManCondConcCalSeq2Conc_EC1.SetAlwaysView = AlwaysView;
            onePtManCondConcCalSeq2Conc_EC1.SetParent = SetParent;
            Register(onePtManCondConcCalSeq2Conc_EC1);
            onePtManCondConcCalSeq2ConcTE1.SetAlwaysView = AlwaysView;
            onePtManCondConcCalSeq2ConcTE1.SetParent = SetParent;
            Register(onePtManCondConcCalSeq2ConcTE1);
            onePtManCondConcCalSeq4_EC1.SetAlwaysView = AlwaysView;
            onePtManCondConcCalSeq4_EC1.SetParent = SetParent;
            Register(onePtManCondConcCalSeq4_EC1);
            // The two failure screens get AlwaysView but no SetParent, unlike the Seq2 and Seq4
            // screens above.
            onePtManCondConcCalSeq5Conc_EC1.SetAlwaysView = AlwaysView;
            Register(onePtManCondConcCalSeq5Conc_EC1);
            onePtManCondConcCalSeq5TE1.SetAlwaysView = AlwaysView;
            Register(onePtManCondConcCalSeq5TE1);
            // These two are joined rather than registered, and neither is subscribed to OnShowGUI
            // below.
            Join(onePtManCondConcCalNoSecSeq1, onePtManCondConcCalSeq31);

            startPrimValCondConcCalConc_EC1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq2_EC1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq2Conc_EC1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq2ConcTE1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq4_EC1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq5Conc_EC1.OnShowGUI += OnShowGUI;
            onePtManCondConcCalSeq5TE1.OnShowGUI += OnShowGUI;
        }

        /// <summary>
        /// Any name not listed returns false and shows nothing, telling the caller the name was not
        /// handled here.
        /// </summary>
        protected override bool ShowScreen(string controlName)
        {
            switch (controlName)
            {
                case START:
                    Show(startPrimValCondConcCalConc_EC1).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq1":
                    Show(onePtManCondConcCalNoSecSeq1).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq2":
                    // IsTE is tested first, so a TE board gets its screen whatever
                    // EC_MEASUREMENT_TYPE holds; the measurement type is read only on other
                    // boards.
                    if (IsTE)
                    {
                        Show(onePtManCondConcCalSeq2ConcTE1).ApplyResources(AlwaysView);
                    }
                    else if (IsConcentration)
                    {
                        Show(onePtManCondConcCalSeq2Conc_EC1).ApplyResources(AlwaysView);
                    }
                    else
                    {
                        Show(onePtManCondConcCalSeq2_EC1).ApplyResources(AlwaysView);
                    }
                    return true;
                case "OnePtCalSeq3":
                    // Set before Show: it is never "PH" here, so the screen's Continue runs the
                    // board-suffixed WriteNewCalValue_ sequence instead of plain WriteNewCalValue;
                    // a TE board gives "TE", every other board "EC".
                    onePtManCondConcCalSeq31.Board = IsTE ? "TE" : "EC";
                    Show(onePtManCondConcCalSeq31).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq4":
                    // Success is the same screen on both boards.
                    Show(onePtManCondConcCalSeq4_EC1).ApplyResources(AlwaysView);
                    return true;
                case "OnePtCalSeq5":
                    // Only the board type decides the failure screen: any non-TE board,
                    // conductivity or concentration, shows the Conc_EC screen.
                    if (IsTE)
                    {
                        Show(onePtManCondConcCalSeq5TE1).ApplyResources(AlwaysView);
                    }
                    else
                    {
                        Show(onePtManCondConcCalSeq5Conc_EC1).ApplyResources(AlwaysView);
                    }
                    return true;
                default:
                    return false;
            }
        }
    }
}
