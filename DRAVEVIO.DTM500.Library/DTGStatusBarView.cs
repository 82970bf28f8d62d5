/*
 * Bridges applet item notifications to the DTGStatusBar control. SetControlRef supplies the
 * control, then SetAppletItemManagRef subscribes this view to a fixed set of private applet items,
 * the tag item and one progress item per sequence, each tagged with a USR_ constant. The manager
 * reports each change through NotifyChanged with that constant as lUserlong. A switch reads the
 * new value and pushes connection state, user role, diagnosis, data set state and progress to the
 * control, using BeginInvoke when called off the UI thread. Fields such as the current sequence
 * name, its control item handle and the last progress value carry state between notifications, and
 * CancelSequence uses them to stop the running sequence either through a driver cancel item or
 * through the sequence control item.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library.Common;
using CM = DRAVEVIO.DTM500.Library.CustomModWrapper.CustomModWrapper;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Applet Item Dispatcher for DTGStatusBar applet 
	/// </summary>
	internal class DTGStatusBarView : IView
	{
        #region Class Variables
        #region Private variables
		/// <summary>
		/// Handle to View for managing Data registration
		/// </summary>
		private int intViewHdl;

        /// <summary>
        /// Set once a Sequence_State item is registered for a running sequence and cleared when
        /// that sequence reports SEQUENCE_FINISHED, so a state item is registered only once while a
        /// sequence runs.
        /// </summary>
        private bool blnSeqStateRegistered;

        private bool blnSeqStarted;

        /// <summary>
        /// Last progress value read, either from the driver MDI item or from a sequence progress
        /// item; it is compared with the bar maximum to decide when the bar goes back to its
        /// minimum.
        /// </summary>
        private int intCurrSeqProgress;
        /// <summary>
        /// DTGStatusBar Control
        /// </summary>
        private DTGStatusBar objDtgStatusBar;

        /// <summary>
        /// Handle of the Sequence_Control item for strCurSequence, looked up when a progress
        /// notification arrives from a different sequence; CancelSequence writes to it.
        /// </summary>
        private int intCurSeqCtrlItemHdl;

        /// <summary>
        /// Number of usable names in arrSequenceNames; reduced for each DD entry whose handle or
        /// name cannot be read.
        /// </summary>
        private int intSequenceCount;
        /// <summary>
        /// AppletItemManager object reference
        /// </summary>
        internal IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Last diagnosis status pushed to the control; a notification with the same value is
        /// ignored, and any non-connected state resets it to 0 so the next status is pushed again.
        /// </summary>
        private int intDiagnosisStatus;

        /// <summary>
        /// Variable to store current source value.
        /// </summary>
        internal int intDataSet;

        /// <summary>
        /// Names of the sequences whose progress items are registered, read either from the DD
        /// SEQUENCE entries or from the control's SequenceObjects.
        /// </summary>
        private string[] arrSequenceNames;

        /// <summary>
        /// Name of the sequence whose progress was notified last, taken from the progress item name
        /// after its prefix; used for cancelling and for log text.
        /// </summary>
        private string strCurSequence;

        /// <summary>
        /// Old value of the progress item, read only when the new value equals the bar maximum.
        /// </summary>
        private int intPrevProgressValue;

        /// <summary>
		/// Object instance for CustomModWrapper class
        /// used for cancelling sequences
		/// </summary>
		private CustomModWrapper.CustomModWrapper objCM = new CM();

        /// <summary>
        /// Handle for the &&Private&&CancelMDIProgressBar applet item
        /// </summary>
        internal int intCancelProgressByDriver = -5;

        /// <summary>
        /// Handle for the &&Private&&MDIProgressBarValue applet item
        /// </summary>
        internal int intMDIProgess = -4;

        /// <summary>
        /// Handle for the &&Private&&ShowProgressByDriver applet item
        /// </summary>
        internal int intProgressByDriver = -3;

        /// <summary>
        /// Handle for the &&private&&DatasetEqualsDevice applet item
        /// </summary>
        internal int intDatasetEqualsDeviceHdl = -2;

        /// <summary>
        /// last known userlevel
        /// </summary>
        private Int32 intLastUserLevel = -1;

        /// <summary>
        /// Value of the CommErrorCause applet item
        /// </summary>
        private string strCommErrCause = string.Empty;

        /// <summary>
        /// Flag specifies if the DD is FDT locked
        /// </summary>
        internal bool blnFDTLocked = false;

        /// <summary>
        /// enum to specify if the HART device is in read only
        /// or read write mode
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.HART_READ_WRITE_MODE;

        /// <summary>
        /// This flag is to indicate whether to use existing progress bar or custom one
        /// </summary>
        private bool _ProgressByDriver;

        #region Applet Items ID

        /// <summary>
		/// UserDefinedValueHandle for FDT applet item Connect
		/// </summary>
		private const int USR_CONNECT_STATUS = 11;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item CurrentSource
		/// </summary>
        private const int USR_CURRENTSOURCE = 12;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item UserLevel
		/// </summary>
		private const int USR_USERLEVEL = 13;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item FDT_ModifiedInDevice
		/// </summary>
        private const int USR_FDT_MODIFIED_IN_DEVICE = 14;

        /// <summary>
        /// UserDefinedValueHandle for the DiagnosisStatus item, whose value is cast to
        /// DeviceDiagnosisStatus for the control.
        /// </summary>
        private const int USR_DIAGNOSIS_STATUS = 15;

        /// <summary>
        /// UserDefinedValueHandle for the DiagnosisDescription item, whose text becomes the
        /// diagnosis tooltip.
        /// </summary>
        private const int USR_DIAGNOSIS_DESCRIPTION = 16;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item TAG
		/// </summary>
		private const int USR_TAG = 17;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item Locked
		/// </summary>
        private const int USR_FDT_LOCKED = 18;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item CommErrorCause
		/// </summary>
		private const int USR_COMM_ERR_CAUSE = 19;
		/// <summary>
		/// UserDefinedValueHandle for FDT applet item ParameterModified
		/// </summary>
		private const int USR_PARAMETERS_MODIFIED = 20;

		/// <summary>
		/// UserDefinedValueHandle for FDT applet item used to Query the 
		/// Progress percent
		/// </summary>
		private const int USR_SEQUENCE_PROGRESS = 21;
		/// <summary>
		/// UserDefinedValueHandle for FDT applet item CommunicationActive
		/// </summary>
        private const int USR_COMMUNICATION_ACTIVE = 22;

		/// <summary>
		/// UserDefinedValueHandle for comm menu disabling Update
		/// </summary>
        private const int USR_MENUSTATE_CONNECT_STATUS = 23;

		/// <summary>
		/// UserDefinedValueHandle for dataset equals device
		/// </summary>
        private const int USR_DATASET_EQUAL_DEVICE = 24;

        /// <summary>
		/// UserDefinedValueHandle for Sequence State
		/// </summary>
        private const int USR_SEQUENCE_STATE = 25;

        /// <summary>
        /// UserDefinedValueHandle for HART EDD Read only mode
        /// </summary>
        private const int USR_HART_READ_ONLY_MODE = 26;

        /// <summary>
        /// UserDefinedValueHandle for ShowProgressByDriver
        /// </summary>
        private const int USR_PROGRESS_DRIVER = 27;

        /// <summary>
        /// UserDefinedValueHandle for Set MDI progress bar value
        /// </summary>
        private const int USR_MDI_PROGRESS_VALUE = 28;

        #endregion

        /// <summary>
        /// Host access used for the SVD file path and the user action log; when it is null, TAG
        /// registration and user logging are skipped.
        /// </summary>
        private IExposed objExposed;
        private int intDataModifiedHandle;
        private int intDataInvalidHandle;
        private int intDataInsecureHandle;
        #endregion
        #endregion
        #region Contructor
        /// <summary>
        /// constructor
        /// </summary>
        public DTGStatusBarView(IExposed exposed)
		{
            objExposed = exposed;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Sets reference for the DTGStatusBar Control
		/// </summary>
		internal DTGStatusBar SetControlRef
		{
			// Must be set before the manager reference is set, because registration reads the
			// control's sequence settings and uses its Name in every log message.
			set { objDtgStatusBar = value; }
		}
		#endregion
        #region Methods
        #region View Methods
        /// <summary>
		/// Registering the View for the Control Item
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Every later registration and unregistration passes this view handle.
			intViewHdl = lViewHandle;
			objAppletItemManager = clsAppletItemManager;
			// Shared scratch handle: each registration below overwrites it, and a failed one sets
			// it to -1, so only items registered into their own fields keep a usable handle.
			int intAppletItemHdl = -1;
			ViewHelper_Register("&&private&&CurrentSource", ref intAppletItemHdl, USR_CURRENTSOURCE);
			ViewHelper_Register("&&private&&UserLevel", ref intAppletItemHdl, USR_USERLEVEL);
			ViewHelper_Register("&&private&&Connect", ref intAppletItemHdl, USR_CONNECT_STATUS);
			ViewHelper_Register("&&Menu_State&&Connect", ref intAppletItemHdl, USR_MENUSTATE_CONNECT_STATUS);
            ViewHelper_Register("&&private_FDT&&modifiedInDevice", ref intAppletItemHdl, USR_FDT_MODIFIED_IN_DEVICE);
			// These three items are registered into dedicated fields, so their handles remain
			// available after registration.
			ViewHelper_Register("&&private&&DatasetEqualsDevice",ref intDatasetEqualsDeviceHdl, USR_DATASET_EQUAL_DEVICE);
            ViewHelper_Register("&&private&&ShowProgressByDriver", ref intProgressByDriver, USR_PROGRESS_DRIVER);
            ViewHelper_Register("&&private&&MDIProgressBarValue", ref intMDIProgess, USR_MDI_PROGRESS_VALUE);
            ViewHelper_Register("&&private&&DiagnosisStatus", ref intAppletItemHdl, USR_DIAGNOSIS_STATUS);
            ViewHelper_Register("&&private&&DiagnosisDescription", ref intAppletItemHdl, USR_DIAGNOSIS_DESCRIPTION);
		    ViewHelper_Register("&&private_Fdt&&Locked", ref intAppletItemHdl, USR_FDT_LOCKED);			
			ViewHelper_Register("&&private&&CommErrorCause", ref intAppletItemHdl, USR_COMM_ERR_CAUSE);
			ViewHelper_Register("&&private&&ParametersModified", ref intAppletItemHdl, USR_PARAMETERS_MODIFIED);			
			ViewHelper_Register("&&private&&CommunicationActive", ref intAppletItemHdl, USR_COMMUNICATION_ACTIVE);
            ViewHelper_Register("HART_READ_ONLY_MODE", ref intAppletItemHdl, USR_HART_READ_ONLY_MODE);
			try
			{
                // The TAG item is registered only when a host and an SVD file path exist. It uses
                // the Poll_TAGInterval read from that file, and the lowercase name is tried before
                // the uppercase one.
                if (objExposed != null)
                {
                    string fileName = objExposed.GetSVDFilepath();
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        DRAVEVIO.DTM500.Library.Common.XmlDataReader dataReader = new Common.XmlDataReader(fileName);
                        // short.Parse throws if the key is missing or not a number; the catch
                        // below logs it, and the sequence progress is still registered.
                        short polltagi = short.Parse(dataReader.GetValue("Poll_TAGInterval"));
                        if ((GeneralCodes)ResultCode.DD_SUCCESS != objAppletItemManager.fncRegisterViewAtAppletItem("tag", true, intViewHdl, ref intAppletItemHdl, USR_TAG, polltagi))
                        {
                            if ((GeneralCodes)ResultCode.DD_SUCCESS != objAppletItemManager.fncRegisterViewAtAppletItem("TAG", true, intViewHdl, ref intAppletItemHdl, USR_TAG, polltagi))
                                DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "Registration for TAG failed ");
                        }
                    }
                }
			}
            catch (Exception e)
            {
                // Errors from reading the file or from registering are logged as a warning and do
                // not stop the rest of the registration.
                DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Warning, e.Message + "\n" + e.Source);
            }
           
            // Progress items are registered after the fixed items, whether or not TAG registration
            // succeeded.
            Register_Sequence_Progress();

			// Success is reported even when single registrations failed; those failures appear
			// only in the debug log.
			return ViewResult.viewOk;
        }

		/// <summary>
		/// Notification of Value Changed for Applet Items registered by ControlItem
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{	
			// Shared by several cases below; each case reads into it before using it.
			Int32 nValue = 0; 
			GeneralCodes fncReturn;
		
			try
			{
				UInt32 unValue = 0;
				bool blnValue = false; 
				// lUserlong is the USR_ constant given at registration, so it selects how the
				// value is read and which control property it updates.
				switch (lUserlong)
				{
                    case USR_MDI_PROGRESS_VALUE:
                    // Driver progress values are ignored unless the ShowProgressByDriver item last
                    // reported true.
                    if (_ProgressByDriver)
                    {
                        fncReturn = objAppletItemManager.GetUIntValueEx(lAppletItemHandle, ref unValue);
                        if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                        {
                            intCurrSeqProgress = (int)unValue;
                            if (objDtgStatusBar.InvokeRequired)
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                            else
                                objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                            // Blocks the notifying thread for 500 ms so the value stays visible
                            // before a possible reset. For example, a value equal to
                            // ProgressBarMaximum is shown, and after the pause the bar returns to
                            // its minimum.
                            System.Threading.Thread.Sleep(500);
                            if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                            {
                                if (objDtgStatusBar.InvokeRequired)
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                                else
                                    objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                            }
                        }
                    }
					break;

                    case USR_PROGRESS_DRIVER:
                    blnValue = false;
                    fncReturn = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnValue);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        // While true, MDI progress values drive the bar, sequence progress
                        // notifications are skipped and CancelSequence uses the driver cancel
                        // item.
                        _ProgressByDriver = blnValue;
                    }
                    break;

                    case USR_CURRENTSOURCE:
                    // The new source is read straight into intDataSet, then the control refreshes
                    // its data source display.
                    fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intDataSet);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        if (objDtgStatusBar.InvokeRequired)
                            objDtgStatusBar.BeginInvoke((MethodInvoker)(() => objDtgStatusBar.ChangeDataSource()));
                        else
                            objDtgStatusBar.ChangeDataSource();
                    }
                    break;
                    case USR_FDT_LOCKED:
                    // The lock flag is stored in blnFDTLocked before the control refreshes its
                    // data source display.
                    fncReturn = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle,ref blnFDTLocked);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        if (objDtgStatusBar.InvokeRequired)
                            objDtgStatusBar.BeginInvoke((MethodInvoker)(() => objDtgStatusBar.ChangeDataSource()));
                        else
                            objDtgStatusBar.ChangeDataSource();
                    }
                    break;
                    case USR_USERLEVEL:
					fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref nValue);
					// The role text changes only when the level differs from the last one.
					// intLastUserLevel starts at -1, so a first level of 2 is shown as
					// strUserLevel followed by 2.
					if (intLastUserLevel != nValue)
					{
						if (objDtgStatusBar.InvokeRequired)
							objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarUserRole(objDtgStatusBar.UpdateUserRole), DTGConstants.strUserLevel + nValue);
						else
							objDtgStatusBar.UserRole = DTGConstants.strUserLevel + nValue;
						intLastUserLevel = nValue;
					}
					break;
                    case USR_MENUSTATE_CONNECT_STATUS:
                    fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref nValue);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
					{
						bool isSet = false;
						// Only bit 0x2 of the menu state is tested: a value of 3 sets
						// IsCommunicationSet to true, a value of 1 sets it to false.
						if ((nValue & 0x2) != 0)
							isSet = true;
						else isSet = false;
						if (objDtgStatusBar.InvokeRequired)
							objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarIsCommunicationSet(objDtgStatusBar.UpdateCommunicationSet), isSet);
						else
							objDtgStatusBar.IsCommunicationSet = isSet;
					}
					break;
                    case USR_CONNECT_STATUS:
					Int32 intOldValue = 0;
					ConnectionState enmConnectState = ConnectionState.Unknown;
					fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref nValue);
					if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
					{
                        fncReturn = objAppletItemManager.GetUIntOldValue(lAppletItemHandle, ref intOldValue);
      
                        DTGStatusBar.objDebugger.DTGTraceMessage(
                        objDtgStatusBar.Name,
                        Severity.Error, "3385 Connect status notified : " + 
                        nValue.ToString() +" err cause length " + strCommErrCause.Length + " " + strCommErrCause);
                        DTGStatusBar.objDebugger.DTGTraceMessage( objDtgStatusBar.Name,Severity.Error, 
                            "3385 Connect status trace : " + StackTraceHelper.StackTraceToString(new StackTrace()));

                        // A cached CommErrorCause turns a plain 0 into Disconnected_Disturbed; any
                        // other value is cast directly. With cause text present, 0 maps to
                        // Disconnected_Disturbed and 1 is cast as is. The cause must have been
                        // notified before the connect value to have this effect.
                        if (strCommErrCause.Length > 0 && nValue == 0)
                            enmConnectState = ConnectionState.Disconnected_Disturbed;
                        else
						    enmConnectState = (ConnectionState)nValue;
                    }
					else enmConnectState = ConnectionState.Unknown;
                    // A failed read leaves the state Unknown, which is still sent to the control
                    // and triggers the reset below.
                    if (objDtgStatusBar.InvokeRequired) 
                        objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarConnectState(objDtgStatusBar.CallUpdateConnectionState), enmConnectState);
                    else
                        objDtgStatusBar.ConnectionState = enmConnectState;

					// Initialize DeviceDiagnosis control and
					// ProgresBar only if the status is changed to
					// Disconnect, doesn't matter it is disturbed or not
					// because the state may change
					if (enmConnectState != ConnectionState.Connected)
					{
						// Directly called Update because it is not 
						// necessary to wait for applet item notifications
						intDiagnosisStatus = 0;
                        // Clearing intDiagnosisStatus makes the next diagnosis notification count
                        // as a change, even if it repeats the value seen before the disconnect.
                        if (objDtgStatusBar.InvokeRequired)
                        {
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(objDtgStatusBar.CallUpdateDeviceDignosisStatus), DeviceDiagnosisStatus.DiagnosisDEActivated);
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                        }
                        else
                        {
                            objDtgStatusBar.DeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;
						    objDtgStatusBar.ProgressBarValue = 0;
                        }
					}
					break;
				
                    case USR_DIAGNOSIS_DESCRIPTION:
                    string strData = string.Empty;
                    fncReturn = objAppletItemManager.fncGetStringValue(lAppletItemHandle, ref strData);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        // Embedded NUL characters are removed; an empty result leaves the previous
                        // tooltip text in place.
                        strData = strData.Replace("\0", "");
                        if (strData.Length > 0)
                        {
                            // Assigned directly, without the InvokeRequired check used by most
                            // other control updates.
                            objDtgStatusBar.strDeviceDiagnosisStatusTlText = strData;
                        }
                    }
					break;
                    case USR_DIAGNOSIS_STATUS:
                    fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref nValue);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        // Unchanged values are skipped, so the control is updated only on a real
                        // status change.
                        if (nValue != intDiagnosisStatus)
                        {
                            intDiagnosisStatus = nValue;
                            
                            if (objDtgStatusBar.InvokeRequired)
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(objDtgStatusBar.CallUpdateDeviceDignosisStatus), (DeviceDiagnosisStatus)nValue);
                            else
                                objDtgStatusBar.DeviceDiagnosisStatus = (DeviceDiagnosisStatus)nValue;
                        }
                    }
					break;

                    case USR_FDT_MODIFIED_IN_DEVICE:
					blnValue = false;
					fncReturn = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnValue);
					if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
					{
						// Set directly on the control, without the InvokeRequired check.
						objDtgStatusBar.ChangeDirectOnDevice = blnValue;
					}
					break;
                    case USR_COMM_ERR_CAUSE:
					// The cause text is cached only when the state info lacks the AppInfoUpdated
					// bit. NULs become spaces and the result is trimmed, so an all-NUL value ends
					// empty and a 0 connect state is then no longer shown as disturbed.
					if ((lStateInfo & (int)AppletItemState.AppInfoUpdated) == 0)
					{
                            objAppletItemManager.fncGetStringValue(lAppletItemHandle, ref strCommErrCause);
                            strCommErrCause = strCommErrCause.Replace('\0', ' ').Trim();
					}
					break;
                    case USR_PARAMETERS_MODIFIED:
                    blnValue = false;
                    InstanceDataSet enmDataSetValue = InstanceDataSet.InitialDataSet;
                    fncReturn = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnValue);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        // true maps to ValidModified and false to InitialDataSet; a failed read
                        // leaves the control unchanged.
                        if (blnValue)
                            enmDataSetValue = InstanceDataSet.ValidModified;
                        else
                            enmDataSetValue = InstanceDataSet.InitialDataSet;
                        if (objDtgStatusBar.InvokeRequired)
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarInstanceDataSet(objDtgStatusBar.CallUpdateInstanceDataSet), enmDataSetValue);
                        else
                            objDtgStatusBar.InstanceDataSet = enmDataSetValue;
                    }
					break;
                    case USR_COMMUNICATION_ACTIVE:
                    blnValue = false;
                    fncReturn = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnValue);
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        if (objDtgStatusBar.InvokeRequired)
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarCommunicationActive(objDtgStatusBar.UpdateCommunicationActive), blnValue);
                        else
                            objDtgStatusBar.CommunicationActive = blnValue;
					}
					break;
                    case USR_SEQUENCE_STATE:
                   
					// Only notifications without the AppInfoUpdated bit are handled.
					if ((lStateInfo & (int)AppletItemState.AppInfoUpdated) == 0)
					{
                        int sequenceState = -1;
                        fncReturn = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref sequenceState);
                        Sequence sequence = (Sequence)sequenceState;
						// On finish, the state item is unregistered and the flag cleared, so the
						// next sequence that reports progress between 0 and 100 registers its own
						// state item. The bar resets only if the last progress reached the
						// maximum.
						if (sequence == Sequence.SEQUENCE_FINISHED)
						{
							objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, false);
							blnSeqStateRegistered = false;
                            if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                            {
                                if (objDtgStatusBar.InvokeRequired)
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                                else
                                    objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                            }
							
						}
					}
					break;
                case USR_SEQUENCE_PROGRESS:
                    // Skipped while the driver supplies progress, and for notifications flagged
                    // AppInfoUpdated.
                    if (((lStateInfo & (int)AppletItemState.AppInfoUpdated) == 0) && (!_ProgressByDriver))
                {	
					string strItemName = string.Empty;
					string strTempName = string.Empty;
					fncReturn = objAppletItemManager.GetItemName(lAppletItemHandle, out strTempName);
					if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
					{
						// The sequence name is the item name after the &&Sequence_Progress&&
						// prefix. For example, &&Sequence_Progress&&X gives X, and a new name also
						// fetches the handle of &&Sequence_Control&&X for cancelling.
						strTempName =  strTempName.Substring("&&Sequence_Progress&&".Length);
						if (!strTempName.Equals(strCurSequence))
						{
							strCurSequence = strTempName;
							strItemName = "&&Sequence_Control&&" + strCurSequence;
							fncReturn = objAppletItemManager.GetItemHandle(strItemName, out intCurSeqCtrlItemHdl);
						}
					}
					// Value the bar showed before this notification, used to skip updates that
					// would not change it.
					int intPrevValue = objDtgStatusBar.ProgressBarValue;
                    //Read the Progress percent
                    intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);
                    // A failed read gives -1, and 0 or 100 also fail this range test, so the state
                    // item is registered only once a sequence is part way through.
                    if (!blnSeqStateRegistered && intCurrSeqProgress > 0 && intCurrSeqProgress < 100)
					{
						int intSeqStateItemHdl = -1;
                        blnSeqStateRegistered = true;
						strItemName = "&&Sequence_State&&" + strCurSequence;
						fncReturn = objAppletItemManager.fncRegisterViewAtAppletItem(strItemName, false, intViewHdl, ref intSeqStateItemHdl, USR_SEQUENCE_STATE, 0);
					}

					// Sometimes there is a problem unregistering to progress attribute.
					// This assures that intCurrSeqProgress = progress bar maximum value
					// is only used when previously the value is below maximum value.
					if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
					{
						// The old item value is fetched so that a repeated maximum is not applied
						// again.
						objAppletItemManager.fncGetIntOldValue(lAppletItemHandle, ref intPrevProgressValue);
						if (intPrevProgressValue != intCurrSeqProgress)
						{
                            if (objDtgStatusBar.InvokeRequired)
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                            else
                                objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                            // Short pause on the notifying thread after the maximum is shown.
                            System.Threading.Thread.Sleep(100);
							intPrevValue = intCurrSeqProgress;
						}
					}
					else if (intPrevValue != intCurrSeqProgress)
					{
                        // Below the maximum, the bar is updated only when the new value differs
                        // from what it shows.
                        if (objDtgStatusBar.InvokeRequired)
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                        else
                            objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
					}
                }
					break;
				case USR_HART_READ_ONLY_MODE:
					uint eddState = 0;
					fncReturn = objAppletItemManager.GetUIntValueEx(lAppletItemHandle, ref eddState);
					if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
					{
						// Only 1 selects read only; any other value, for example 0 or 2, selects
						// read write mode.
						enmHARTReadOnlyMode = eddState == 1 ? ReadOnlyMode.HART_READ_ONLY_MODE : ReadOnlyMode.HART_READ_WRITE_MODE;
						// These control calls run directly on the notifying thread, without an
						// InvokeRequired check.
						objDtgStatusBar.ShowHARTReadOnlyStatus(eddState == 1);
						objDtgStatusBar.ChangeDataSource();
					}
					break;           
				}
            }
            catch (NullReferenceException e)
            {
                // Only null references are caught and logged here; any other exception leaves this
                // method.
                DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, e.Message + " \t" + e.StackTrace);
            }
            // viewOk is returned for handled, ignored and unknown notifications alike.
            return ViewResult.viewOk;
		}

		/// <summary>
		/// Show Value at Screen
		/// </summary>
		ViewResult IView.Show()
		{
			return ViewResult.viewOk;
		}
		/// <summary>
		/// Hide Value at Screen
		/// </summary>
		ViewResult IView.Hide()
		{
			return ViewResult.viewOk;
		}		
		/// <summary>
		/// Destroy the View
		/// </summary>
		ViewResult IView.Destroy()
		{
			// Nothing is released here; unregistration goes through UnRegisterControlItem.
			return ViewResult.viewOk;
		}
		#endregion

		#region Internal methods

		/// <summary>
		/// Cancel Sequence 
		/// </summary>
		internal void CancelSequence()
		{
			GeneralCodes fncReturn;
							
			// The path depends on the last ShowProgressByDriver value; the driver path only writes
			// true to the cancel item.
			if (_ProgressByDriver)
			{
                // The handle is looked up again on each call and kept in
                // intCancelProgressByDriver.
                fncReturn = objAppletItemManager.GetItemHandle("&&private&&CancelMDIProgressBar", out intCancelProgressByDriver);

				if (fncReturn == (GeneralCodes)ResultCode.DD_SUCCESS)
					fncReturn = objAppletItemManager.fncPutBooleanValue(intCancelProgressByDriver, true);
			}
			else
			{
                // The wrapper is destroyed and initialised again for strCurSequence on each
                // cancel, so it targets the sequence that last reported progress.
                objCM.Instance_Destroy();
				fncReturn = objCM.Initialize(objAppletItemManager, strCurSequence, "", false);
				objCM.Enabled = true;
				// A RecordError handler is added on each call; the handler removes one
				// subscription when an error is recorded.
				objCM.RecordError += new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);

                string strLogMessage = string.Empty;
				if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
				{
                    
                    // Writes 2 to the Sequence_Control item of the current sequence. This handle
                    // is set only after a progress notification has named a sequence.
                    fncReturn = objAppletItemManager.PutUIntValue(intCurSeqCtrlItemHdl, 2, false);

                    // For now there is no way to confirm if the sequence was cancelled.
                    // If it has finished also, then it cannot be cancelled. If a cancel command
                    // is sent while no sequence is active, then also the "Cancel" is just
                    // set in the control item that is associated with no use.
                    if ((GeneralCodes)ResultCode.DD_SUCCESS == fncReturn)
                    {
                        strLogMessage = "Cancelled the Sequence " + strCurSequence;
                        DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Info, strLogMessage);
                        Log(DTGStatusBarConstants.Cancelling_the_sequence, strCurSequence);
                    }
                    else
                    {
                        strLogMessage = "Error Cancelling Sequence " + strCurSequence + " Reason: " + fncReturn.ToString();
                        DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Error, strLogMessage);
                        Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + fncReturn.ToString());
                    }
				}
                else
                {
                    // An initialisation failure is logged with its return code, and nothing is
                    // written to the control item.
                    strLogMessage = "Error Cancelling Sequence " + strCurSequence + " Reason: " + fncReturn.ToString();
                    DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Error, strLogMessage);
                    Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + fncReturn.ToString());
                }
			}			
		}

		/// <summary>
		///This function register the Control Item with ApplettemManagder
		///for Messaging
		/// </summary>
		internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
		{
			// The manager is stored before registering, so UnRegisterControlItem and the other
			// methods can reach it later.
			objAppletItemManager = clsAppletItemManager;
		    return objAppletItemManager.fncRegisterView(this);		
		}
		/// <summary>
		///This function to Destroy the Control Item 
		/// </summary>
		internal GeneralCodes UnRegisterControlItem()
		{
		   
			// Without a stored manager, GeneralError is returned and nothing is unregistered.
			if (objAppletItemManager != null)	
				return objAppletItemManager.fncUnRegisterView(this);		
			else
				return GeneralCodes.GeneralError;
		}
        #endregion

        #region Private Methods
		
        /// <summary>
        /// Method which registers the 
        /// &&SequenceProgress&& applet item for all the 
        /// Sequences
        /// </summary>
        private void Register_Sequence_Progress()
        {
            int intItemHdl = 0;
            int intEntryCount = 0;
            bool blnRemoved = false;
            // Sequence names come from the DD SEQUENCE entries unless the control requests custom
            // sequences.
            if (!objDtgStatusBar.CustomSequenceRegiser)
            {
				// The entry count sizes the name array and is lowered for each entry that fails.
				GeneralCodes result = objAppletItemManager.DDManagInst.NumberOfEntries("SEQUENCE", out intSequenceCount);
				if ((GeneralCodes)ResultCode.DD_SUCCESS == result)
				{
					result = objAppletItemManager.DDManagInst.GetFirstEntryHandle("SEQUENCE", out intItemHdl);
					if ((GeneralCodes)ResultCode.DD_SUCCESS == result)
					{
                        arrSequenceNames = new string[intSequenceCount];
						result = objAppletItemManager.DDManagInst.GetEntryName(intItemHdl, out arrSequenceNames[intEntryCount]);
						if ((GeneralCodes)ResultCode.DD_SUCCESS != result)
						{
							// Not able to get the Handle of the Sequence
							arrSequenceNames[intEntryCount] = string.Empty;
							intSequenceCount--;
                            blnRemoved = true;
							DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "fncGetEntryName error = " + result.ToString() + ", Handle =" + intItemHdl.ToString());
						}						
						// Rest of the Sequence Names are Queried from this loop
						while (intEntryCount < intSequenceCount - 1)
						{
							result = objAppletItemManager.DDManagInst.GetNextEntryHandle(ref intItemHdl);
							if ((GeneralCodes)ResultCode.DD_SUCCESS == result)
							{
                                // Names after the first are stored from index 1 onward, with the
                                // index advanced before each read.
                                result = objAppletItemManager.DDManagInst.GetEntryName(intItemHdl, out arrSequenceNames[++intEntryCount]);
								if ((GeneralCodes)ResultCode.DD_SUCCESS != result)
								{
									// Not able to get the Handle of the Sequence
									arrSequenceNames[intEntryCount] = string.Empty;
                                    // On a failed name read both counters drop, so the next name
                                    // reuses the slot. For example, with 3 entries and the second
                                    // name failing, the count becomes 2, the index returns to 0,
                                    // the third name lands in slot 1 and the loop ends with 2
                                    // names.
                                    intEntryCount--;
									intSequenceCount--;
                                    blnRemoved = true;
									DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "fncGetEntryName error = " + result.ToString() + ", Handle =" + intItemHdl.ToString());
								}
							}
							else
							{
								// A failed next-handle read lowers the count without storing a
								// name, which also shortens the loop by one.
								intSequenceCount--;
								blnRemoved = true;
								DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "fncGetNextEntryHandle error = " + result.ToString());
							}
						}
						
					}
					else
					{
						intSequenceCount = 0;
						DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "fncGetFirstEntryHandle error = " + result.ToString());
					}
				}
				else
				{
					intSequenceCount = 0;
					DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "fncNumberOfEntries error = " + result.ToString());
				}
            }
            else //CUSTOM_SEQUENCES
            {
                // In custom mode the control's names are used as given; an empty list leaves the
                // count and names as they were.
                if (objDtgStatusBar.SequenceObjects.Length>0)
                {
                    arrSequenceNames = objDtgStatusBar.SequenceObjects;
                    intSequenceCount = arrSequenceNames.Length;
                    DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Debug, "Got all the Objects");
                }
                else
                {
                    DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Debug, "No object has been mentioned");
                }
            }
			if (intSequenceCount > 0)
			{
                if (blnRemoved)
                {
                    // After removals the array is trimmed to intSequenceCount, keeping its leading
                    // entries.
                    string[] temp = (string[])arrSequenceNames.Clone();
                    arrSequenceNames = new string[intSequenceCount];
                    Array.Copy(temp, arrSequenceNames, intSequenceCount);
                }

				string strTemp = string.Empty;
				intEntryCount = 0;
				// Each progress item is registered through the shared handle variable, so the
				// handles are not kept; NotifyChanged identifies the sequence by item name
				// instead.
				for (; intEntryCount < intSequenceCount; intEntryCount++)
				{
					strTemp = "&&Sequence_Progress&&" + arrSequenceNames[intEntryCount];                    
					ViewHelper_Register(strTemp, ref intItemHdl, USR_SEQUENCE_PROGRESS);				
				}							
			}
        }
        /// <summary>
        ///  This function is the Helper function which registers AppletItem with 
        ///  ApplettemManager
        /// </summary>
        /// <param name="strAppletItemName"> name of the applet item</param>
        /// <param name="intItemHdl">Handle for the applet item</param>
        /// <param name="UserDefinedHdl">userdefinedValue specified</param>
        private void ViewHelper_Register(string strAppletItemName, ref int intItemHdl, int UserDefinedHdl)
        {
			// Registers with false and a last argument of 0, where the TAG registration passes
			// true and its poll interval. On failure the handle becomes -1 and the name is logged,
			// with no exception.
			if (objAppletItemManager.fncRegisterViewAtAppletItem(strAppletItemName, false, intViewHdl, ref intItemHdl, UserDefinedHdl, 0) != (GeneralCodes)ResultCode.DD_SUCCESS)
            {
                DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "Registration for AppletItem failed >>" + strAppletItemName);
                intItemHdl = -1;
            }
        }
        /// <summary>
        /// Method to get the present progress from the SequenceProgress attribute
        /// </summary>
        /// <param name="SeqProgressHdl">Handle to the SequenceProgress attribute</param>
        /// <returns>Present progress percent</returns>
        private int ViewGet_SequenceProgress(int SeqProgressHdl)
        {
            int intSeqProgressVal = 0;
			// A failed read returns -1 instead of a percentage and is logged with the current
			// sequence name.
			if (objAppletItemManager.fncGetIntValue(SeqProgressHdl, ref intSeqProgressVal) != (GeneralCodes)ResultCode.DD_SUCCESS)
            {
                intSeqProgressVal = -1;
                DTGStatusBar.objDebugger.DTGDebugMessage(objDtgStatusBar.Name, Severity.Error, "Reading AppletItem Failed >> &&Sequence_Progress&&" + strCurSequence);
            }
            return intSeqProgressVal;
        }
        
        private void objCM_RecordError(object sender, CMRecordErrorEventArgs e)
        {
            // Detaches itself on the first recorded error, so each subscription handles at most
            // one error.
            objCM.RecordError -= new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);
        }

        /// <summary>
        /// This method logs the operations occured to 
        /// the DTM userlog files
        /// </summary>
        /// <param name="loggedInfo">Information to be logged in to user log file</param>
        /// <param name="suffixCaption">Suffix caption to the LogMessage, which needs to be logged</param>
        private void Log(string loggedInfo, string suffixCaption)
        {
            // Logging is skipped without notice when no host object was supplied.
            if (objExposed != null)
            {
                objExposed.GetUserActionLog().Log(loggedInfo, suffixCaption);
            }

        }
        #endregion
        #endregion
    }
}
