namespace AWT210PASAV
{
    /// <summary>
    /// This is a singleton for handling the AbortSequence to avoid having to push it
    /// through several hundred layers, leaving handles in the call-stack that should have
    /// been released.  It also will allow us to some day get rid of the judgment that we are
    /// in the same sequence as before in sequence manager's handling of the end-events.
    /// </summary>
    public class HandleAbortSequence
    {
        /// <summary>
        /// Created on first read of Instance; the getter takes no lock, so two threads reading it
        /// together could each build an instance.
        /// </summary>
        private static HandleAbortSequence _instance;

        /// <summary>
        /// Provides well-known way to tell when instantiated into the default state.
        /// </summary>
        public static IAlwaysView AlwaysView;

        /// <summary>
        /// Sequence Manager that will process the abort request
        /// </summary>
        public DRAVEVIO.DTM500.Library.DTGSequenceManager SequenceManager;

        /// <summary>
        /// Singleton para abortar la secuencia en ejecucion de forma "segura"
        /// </summary>
        public static HandleAbortSequence Instance
        {
            get { return _instance ?? (_instance = new HandleAbortSequence()); }
        }

        /// <summary>
        /// Asynchronously force sequence abort that has potentially given up control
        /// to AWT210PASAV, so that it doesn't stall.
        /// </summary>
        public void AbortSeq()
        {
            DRAVEVIO.DTM500.Library.DTGSequence objSeq;
            // Looks the sequence up by the name held in the static
            // MethodHelper.CurrentSequenceName; SequenceManager must be set before this call or it
            // throws.
            objSeq = SequenceManager.GetSequenceByIdentifier(MethodHelper.CurrentSequenceName);
            // No sequence with that name means nothing is running, so the abort quietly does
            // nothing.
            if (objSeq != null)
            {
                objSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.actab);
            }
        } // AbortSeq
    } // HandleAbortSequence
} // AWT210PASAV
