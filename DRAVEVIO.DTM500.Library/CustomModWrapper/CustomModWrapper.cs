using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A sequence that ended with its remaining records skipped.</summary>
    public class CMRecordErrorEventArgs : EventArgs
    {
        public CMRecordErrorEventArgs(string sequenceName, string record)
        {
            SequenceName = sequenceName;
            Record = record;
        }

        public string SequenceName { get; private set; }

        /// <summary>The record given to Initialize (empty: the whole sequence).</summary>
        public string Record { get; private set; }
    }
}

namespace DRAVEVIO.DTM500.Library.CustomModWrapper
{
    /// <summary>
    /// Watches one sequence for the status bar: it follows "&amp;&amp;Sequence_State&amp;&amp;&lt;sequence&gt;" and, while
    /// Enabled, raises RecordError when the sequence finishes with "&amp;&amp;Sequence_Control&amp;&amp;&lt;sequence&gt;" at 2
    /// (cancelled, its remaining records skipped).
    /// </summary>
    public class CustomModWrapper : IView
    {
        private const int USER_STATE = 1;
        private const int CANCEL = 2;

        private IAppletItemManager objAppletItemManager;
        private string strSequence, strRecord;
        private bool blnShadow;
        private int intStateHandle = -1;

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
            return appletItemManager.fncRegisterView(this);
        }

        /// <summary>Stops watching.</summary>
        public void Instance_Destroy()
        {
            if (objAppletItemManager != null)
                objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            intStateHandle = -1;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return clsAppletItemManager.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strSequence, blnShadow, lViewHandle, ref intStateHandle, USER_STATE, 0)
                == GeneralCodes.OK ? ViewResult.OK : ViewResult.E_FAIL;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            int state = -1, control = 0, controlHandle;
            if (lAppletItemHandle == intStateHandle && Enabled && RecordError != null
                && objAppletItemManager.GetUIntValue(intStateHandle, ref state) == GeneralCodes.OK && (Sequence)state == Sequence.Idle
                && objAppletItemManager.GetItemHandle("&&Sequence_Control&&" + strSequence, out controlHandle) == GeneralCodes.OK
                && objAppletItemManager.GetUIntValue(controlHandle, ref control) == GeneralCodes.OK && control == CANCEL)
                RecordError(this, new CMRecordErrorEventArgs(strSequence, strRecord));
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
