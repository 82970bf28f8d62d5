using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A sequence that ended before all its records were done.</summary>
    public class CMRecordErrorEventArgs : EventArgs
    {
        public CMRecordErrorEventArgs(string sequenceName, string record, int progress)
        {
            SequenceName = sequenceName;
            Record = record;
            Progress = progress;
        }

        public string SequenceName { get; private set; }

        /// <summary>The record given to Initialize (empty: the whole sequence).</summary>
        public string Record { get; private set; }

        /// <summary>The progress (0-100) the sequence had reached.</summary>
        public int Progress { get; private set; }
    }
}

namespace DRAVEVIO.DTM500.Library.CustomModWrapper
{
    /// <summary>
    /// Watches one sequence for the status bar: it follows "&amp;&amp;Sequence_Progress&amp;&amp;&lt;sequence&gt;" and
    /// "&amp;&amp;Sequence_State&amp;&amp;&lt;sequence&gt;", and while Enabled raises RecordError when the sequence finishes
    /// short of 100 % (cancelled or failed).
    /// </summary>
    public class CustomModWrapper : IView
    {
        private const int USER_PROGRESS = 1;
        private const int USER_STATE = 2;

        private IAppletItemManager objAppletItemManager;
        private string strSequence, strRecord;
        private bool blnShadow;
        private int intProgressHandle = -1, intStateHandle = -1, intProgress;

        /// <summary>While false no RecordError is raised.</summary>
        public bool Enabled { get; set; }

        public event EventHandler<CMRecordErrorEventArgs> RecordError;

        /// <summary>Starts watching a sequence (record: one of its records, or empty for all).</summary>
        public GeneralCodes Initialize(IAppletItemManager appletItemManager, string sequenceName, string record, bool shadow)
        {
            Instance_Destroy();
            objAppletItemManager = appletItemManager;
            strSequence = sequenceName;
            strRecord = record;
            blnShadow = shadow;
            intProgress = 0;
            return appletItemManager.fncRegisterView(this);
        }

        /// <summary>Stops watching.</summary>
        public void Instance_Destroy()
        {
            if (objAppletItemManager != null)
                objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            intProgressHandle = intStateHandle = -1;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes result = clsAppletItemManager.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + strSequence, blnShadow, lViewHandle, ref intProgressHandle, USER_PROGRESS, 0);
            result |= clsAppletItemManager.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strSequence, blnShadow, lViewHandle, ref intStateHandle, USER_STATE, 0);
            return result == GeneralCodes.OK ? ViewResult.OK : ViewResult.TryAgain;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            int state = 0;
            if (lAppletItemHandle == intProgressHandle)
                objAppletItemManager.fncGetIntValue(intProgressHandle, ref intProgress);
            else if (lAppletItemHandle == intStateHandle && Enabled && RecordError != null && intProgress < 100
                && objAppletItemManager.GetUIntValue(intStateHandle, ref state) == GeneralCodes.OK && (Sequence)state == Sequence.SEQUENCE_FINISHED)
                RecordError(this, new CMRecordErrorEventArgs(strSequence, strRecord, intProgress));
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
    }
}
