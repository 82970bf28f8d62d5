/*
 * Provides a WinForms page for the TC part of an easy-setup flow, bound to device items through a
 * DTM applet item manager. Init gets the always-view and item manager from the DTM callback,
 * registers this control as a view and starts the form; SetAppletItemManagRef then registers the
 * long-valued items this page reads. NotifyChanged caches the measurement type and concentration
 * solution and re-runs SetRules on the UI thread to show or hide the concentration controls. On
 * Next, data is committed and the records of the "EasySetup_Download" sequence are replaced.
 * PrepareToRelease runs Cleanup, which unregisters and drops every reference once.
 */
#region NameSpace(s)

using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Globalization;
using System.Collections.Generic;
using AWT210PASAV;

#endregion

namespace AWT210PADTM
{
    #region Class EasySetupTC

    public class EasySetupTC : UserControl, IView, IResource, IDtmActiveXControl
    {
        #region Data Members
        
        private const string STR_COMPONENT_NAME = "EasySetupEC";
        /// <summary>
        /// LCID 1033 (en-US) fixes the number format used to parse item values, so parsing does not
        /// follow the user's locale.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        private bool _blnDisposed;
        /// <summary>
        /// Toggles on each Next call so that every second call returns at once without committing:
        /// the first call sets it and commits, the second clears it and returns, and the third
        /// commits again.
        /// </summary>
        private bool _blnInNext;
        private bool _isLaunchedfromEasySetup;
        /// <summary>
        /// Start at zero; SetRules reads these cached values but runs only from NotifyChanged, so
        /// until then the controls keep their designer visibility.
        /// </summary>
        private uint _measurementTcConcSolution;
        private uint _measurementTeanalyzerTypeTc;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _strInvokeID;

        #endregion
        
        #region Constructor

        public EasySetupTC()
        {
            InitializeComponent();
            // The curve editor's read and write requests become device sequences started through
            // the always-view in the handlers below.
            userCurveUserDefTCCurve2.ReadUserCurve += userCurveUserDefTCCurve2_ReadUserCurve;
            userCurveUserDefTCCurve2.WriteUserCurve += userCurveUserDefTCCurve2_WriteUserCurve;
        }

        #endregion
        
        #region IDtmActiveXControl Members
        
        /// <summary>
        /// Succeeds only if view registration and form start both succeed. If dtm is not an
        /// IFDTManagerCallback, _objAppManager stays null, so fncStartFormbyRef throws and the
        /// catch returns false.
        /// </summary>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef != null)
                {
                    var callbackControl = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)callbackControl;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // Passes the view by ref; false means the manager declined to register this
                    // view.
                    var flagVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                    if (flagVal == false)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.LOG_V_INFO, "Returning since not registered.");
                        return false;
                    }
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }
                dtgCtrlItemHandler1.Register(_objAppManager, this);

                // Any code other than NoError returns false and leaves _strInvokeID unset.
                var intRetValue = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210PADTM.EasySetupTC");

                if (intRetValue != GeneralCodes.NoError)
                {
                    return false;
                }
                // Stored only on success; PrepareToRelease uses it to close the ActiveX when
                // launched from easy setup.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {

                return false;

            }

        }

        /// <summary>
        /// When launched from easy setup, the ActiveX is closed under the stored invoke id before
        /// Cleanup releases the items.
        /// </summary>
        public bool PrepareToRelease()
        {
            if (_isLaunchedfromEasySetup)
            {
                _objDtgItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion
        
        #region IResource Members
        
        /// <summary>
        /// These lookups return null before Init sets the always-view and after Cleanup clears it.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : _objAlwaysView.LoadResString(resourceId);
        }

        
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set { }
        }

        /// <summary>
        /// isError reports a failed commit, yet the records are still rewritten and the next index
        /// is still set to 7 with isLastControl false.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            _blnInNext = true;
            isError = !dtgCtrlItemHandler1.CommitDataChanges();
            SetRecordsFoTc();
            nextControlIndex = 7;
            isLastControl = false;
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // After Cleanup nulls the manager reference, this call would throw.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // We don't need this for applets
        }

        #endregion
        
        #region IView Members
        
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// A set 16 bit in lStateInfo makes the notification a no-op: 18 (16+2) returns at once,
        /// while 2 is processed. Items other than the two cached ones still trigger SetRules.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.Ok;
            }
            var item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null || item.ItemName == null)
            {
                return ViewResult.Ok;
            }

            switch (item.ItemName)
            {
                case "TC_MEASUREMENT_TYPE":
                    // Parsed with the en-US number format held in ObjCurrentCulture.
                    _measurementTeanalyzerTypeTc =
                        Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TC_MEASUREMENT_TYPE"),
                                         ObjCurrentCulture.NumberFormat);
                    break;

                case "TC_CONCENTRATION_SOLUTION":
                    _measurementTcConcSolution =
                        Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TC_CONCENTRATION_SOLUTION"),
                                         ObjCurrentCulture.NumberFormat);
                    break;
            }

            // Notifications may arrive off the UI thread; BeginInvoke queues SetRules
            // asynchronously, so visibility can change after this method returns.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(SetRules));
            }
            else SetRules();
            return ViewResult.Ok;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle,
                                                IAppletItemManager clsAppletItemManager)
        {
            // Replaces any earlier item wrapper. Registration failures are only logged, and the
            // result is always Ok.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (_objDtgItems.Register(DataTypeId.DE_LONG_VALUE, "TC_MEASUREMENT_TYPE", false,
                                      DTGSVItemType.BASIC) == null)
            {
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object TC_MEASUREMENT_TYPE");
            }
            if (_objDtgItems.Register(DataTypeId.DE_LONG_VALUE, "TC_CONCENTRATION_SOLUTION", false,
                                      DTGSVItemType.BASIC) == null)
            {
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object TC_CONCENTRATION_SOLUTION");
            }
            if (_objDtgItems.Register(DataTypeId.DE_LONG_VALUE, "Hart_dummy_254", false,
                                      DTGSVItemType.BASIC) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }
            return ViewResult.Ok;
        }
        
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion
        
        #region Event Handlers

        private void userCurveUserDefTCCurve2_WriteUserCurve(object sender, EventArgs e)
        {
            // The true argument is passed unchanged to StartSequence for both read and write.
            _objAlwaysView.StartSequence("WriteUserCurve_Tc", true);
        }

        private void userCurveUserDefTCCurve2_ReadUserCurve(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ReadUserCurve_Tc", true);
        }

        #endregion
        #region utility

        /// <summary>
        /// Concentration solution shows only for type 117; unit, curve name and curve editor also
        /// need solution 4. Example: type 117 with solution 2 shows only the solution combo, and
        /// type 0 hides all four.
        /// </summary>
        private void SetRules()
        {
            ConcSolution.Visible = (_measurementTeanalyzerTypeTc == 117);
            ConcUnit.Visible = ((_measurementTeanalyzerTypeTc == 117) && (_measurementTcConcSolution == 4));
            ConcCurveName.Visible = (_measurementTeanalyzerTypeTc == 117) && (_measurementTcConcSolution == 4);
            userCurveUserDefTCCurve2.Visible = ((_measurementTeanalyzerTypeTc == 117) && (_measurementTcConcSolution == 4));
           
        }

        /// <summary>
        /// Guarded by _blnDisposed so repeat calls do nothing. A NullReferenceException during
        /// teardown is shown as a fatal message and leaves _blnDisposed false, so a later call
        /// tries again.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objDtgItems != null)
                {
                    // The view is unregistered through the wrapper's manager before the wrapper is
                    // disposed and dropped.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                // With the field nulled, the null check above keeps a later retry from calling
                // UnRegister again.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.ERR_M_FATAL, e.Message + e.StackTrace);
            }
        }
        /// <summary>
        /// Acts only when the "EasySetup_Download" sequence already has records: it removes them
        /// all and adds the nine fixed records below as a partial sequence. Any other status leaves
        /// the sequence alone.
        /// </summary>
        private void SetRecordsFoTc()
        {
            var objSequence = _objAppManager.GetISequenceInstance;
            List<string> lstRecordsList;
            var statusInRecord = objSequence.GetAllRecordsOfSequence("EasySetup_Download", out lstRecordsList);

            if (statusInRecord == RecSeqStatus.RECSEQ_STATUS_EXIST)
            {
                objSequence.RemoveRecordsOfSequence("EasySetup_Download", lstRecordsList);
                
                var newLstRecordsList = new List<String>
                                            {
                                                "Slot3_Index29_Read_Write",
                                                "Slot3_Index36_Read_Write",
                                                "Slot3_Index37_Read_Write",
                                                "Slot3_Index42_Read_Write",
                                                "Slot3_Index41_Read_Write",
                                                "Slot0_Index18_Read_Write",
                                                "Slot0_Index36_Read_Write",
                                                "Slot0_Index38_Read_Write",
                                                "Slot0_Index37_Read_Write",
                                            };
                objSequence.AddRecordsToSequence("EasySetup_Download", newLstRecordsList, SequenceType.TYPE_PARTIAL);
            }
        }

        #endregion
        #region Tooltip event
        private void userCurveUserDefTCCurve2_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates a new ToolTip for the curve editor.
            var tt = new ToolTip();
            tt.SetToolTip(userCurveUserDefTCCurve2, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");

        }
        #endregion

        /// <summary>
        /// Fills a six-point curve whose X and Y are both 0 through 5, giving points (0,0) to
        /// (5,5), and displays it from the first outer slot.
        /// </summary>
        private void userCurveUserDefTCCurve2_OnImportAndLoadfromDB(object sender, EventArgs e)
        {

            var curveVals = new double[2][][];
            var nCurvePoints = 6;
            curveVals[0] = new double[2][];
            curveVals[0][0] = new double[nCurvePoints];
            curveVals[0][1] = new double[nCurvePoints];

            for (var i = 0; i < nCurvePoints; i++)
            {
                curveVals[0][0][i] = i;
                curveVals[0][1][i] = i;
            }

            userCurveUserDefTCCurve2.DisplayUserCurve(curveVals[0]);
        }

            #region Sonar Fixes

            /// <summary>
            /// Disposes designer components and the base control; it does not call Cleanup, so item
            /// unregistration relies on PrepareToRelease.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            /// <summary>
            /// Lays out the two group boxes; each control's ObjectName properties bind it to a
            /// device item by name. The constructor subscribes the curve read and write events only
            /// after this runs, because the editor does not exist before it.
            /// </summary>
            private void InitializeComponent()
            {
                this.SensorTypePV = new System.Windows.Forms.GroupBox();
                this.userCurveUserDefTCCurve2 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
                this.ConcCurveName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
                this.MeasurementType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
                this.ConcSolution = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
                this.ConcUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
                this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
                this.TemperatureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
                this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
                this.SensorTypePV.SuspendLayout();
                this.TemperatureSensorCompensation.SuspendLayout();
                this.SuspendLayout();
                // 
                // SensorTypePV
                // 
                this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve2);
                this.SensorTypePV.Controls.Add(this.ConcCurveName);
                this.SensorTypePV.Controls.Add(this.MeasurementType);
                this.SensorTypePV.Controls.Add(this.ConcSolution);
                this.SensorTypePV.Controls.Add(this.ConcUnit);
                this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
                this.SensorTypePV.Name = "SensorTypePV";
                this.SensorTypePV.Size = new System.Drawing.Size(606, 578);
                this.SensorTypePV.TabIndex = 0;
                this.SensorTypePV.TabStop = false;
                this.SensorTypePV.Text = "Sensor Type & PV";
                // 
                // userCurveUserDefTCCurve2
                // 
                this.userCurveUserDefTCCurve2.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.COMBINED;
                this.userCurveUserDefTCCurve2.CurveReadyForDownload = true;
                this.userCurveUserDefTCCurve2.EnableReadCmdItem = false;
                this.userCurveUserDefTCCurve2.EnableWriteCmdItem = false;
                this.userCurveUserDefTCCurve2.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.STATIC;
                this.userCurveUserDefTCCurve2.HelpContextID = 0;
                this.userCurveUserDefTCCurve2.Location = new System.Drawing.Point(8, 136);
                this.userCurveUserDefTCCurve2.MaxNoOfRows = 22;
                this.userCurveUserDefTCCurve2.MaxNoOfRowsNeeded = true;
                this.userCurveUserDefTCCurve2.Name = "userCurveUserDefTCCurve2";
                this.userCurveUserDefTCCurve2.ObjectNameFixedCurves = "";
                this.userCurveUserDefTCCurve2.ObjectNamePointCount = "TC_USER_DEF_TC_CURVE";
                this.userCurveUserDefTCCurve2.ObjectNameX = "TC_USER_DEF_TC_CURVE_X_TEMP";
                this.userCurveUserDefTCCurve2.ObjectNameY = "TC_USER_DEF_TC_CURVE_Y_KREF";
                this.userCurveUserDefTCCurve2.Size = new System.Drawing.Size(575, 390);
                this.userCurveUserDefTCCurve2.TabIndex = 8;
                this.userCurveUserDefTCCurve2.UserCurveCaptionID = "User Defined TE Curve";
                this.userCurveUserDefTCCurve2.VisibleReadWriteCmdItems = false;
                this.userCurveUserDefTCCurve2.X_AxisTitle = "X";
                this.userCurveUserDefTCCurve2.X_DuplicatesAllowed = false;
                this.userCurveUserDefTCCurve2.X_MaxValue = 100000D;
                this.userCurveUserDefTCCurve2.X_MinValue = 0D;
                this.userCurveUserDefTCCurve2.Y_AxisTitle = "Y";
                this.userCurveUserDefTCCurve2.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.MONOTONIC_INCREASING;
                this.userCurveUserDefTCCurve2.Y_MaxValue = 100000D;
                this.userCurveUserDefTCCurve2.Y_MinValue = 0D;
                this.userCurveUserDefTCCurve2.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve2_OnImportAndLoadfromDB);
                this.userCurveUserDefTCCurve2.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve2_MouseHover);
                // 
                // ConcCurveName
                // 
                this.ConcCurveName.AcceptsReturn = false;
                this.ConcCurveName.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcCurveName.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcCurveName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                this.ConcCurveName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                this.ConcCurveName.AutoSize = true;
                this.ConcCurveName.BackColorControl = System.Drawing.SystemColors.Window;
                this.ConcCurveName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.ConcCurveName.CaptionLabel = "Conc. Curve Name";
                this.ConcCurveName.CaptionUnit = "";
                this.ConcCurveName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                this.ConcCurveName.CycleTimeText = 0;
                this.ConcCurveName.CycleTimeUnit = 0;
                this.ConcCurveName.HideSelection = true;
                this.ConcCurveName.LabelTextId = "CONC_CURVE_NAME";
                this.ConcCurveName.LeftLabel = 0;
                this.ConcCurveName.LeftText = 150;
                this.ConcCurveName.LeftUnit = 306;
                this.ConcCurveName.Lines = new string[0];
                this.ConcCurveName.Location = new System.Drawing.Point(8, 110);
                this.ConcCurveName.MaxLength = 32767;
                this.ConcCurveName.MaxLimt = "";
                this.ConcCurveName.MinLimt = "";
                this.ConcCurveName.Multiline = false;
                this.ConcCurveName.Name = "ConcCurveName";
                this.ConcCurveName.ObjectNameDispVal = "";
                this.ConcCurveName.ObjectNameText = "TC_CONC_CURVE_NAME";
                this.ConcCurveName.ObjectNameUnit = "";
                this.ConcCurveName.PasswordChar = '\0';
                this.ConcCurveName.ReadOnly = false;
                this.ConcCurveName.RegisterStatusText = false;
                this.ConcCurveName.RegisterStatusUnit = false;
                this.ConcCurveName.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.ConcCurveName.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WRITE_DYNAMIC;
                this.ConcCurveName.SetPrecision = -1;
                this.ConcCurveName.ShowIcon = true;
                this.ConcCurveName.Size = new System.Drawing.Size(331, 20);
                this.ConcCurveName.SuppressResize = true;
                this.ConcCurveName.TabIndex = 7;
                this.ConcCurveName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                this.ConcCurveName.TextWidth = 150;
                this.ConcCurveName.ToolTipIcon = null;
                this.ConcCurveName.ToolTipText = "A user-defined name for the concentration curve.";
                this.ConcCurveName.UnitTextId = "";
                this.ConcCurveName.UseSystemPasswordChar = false;
                this.ConcCurveName.VisibleLabel = true;
                this.ConcCurveName.VisibleUnit = true;
                this.ConcCurveName.WidthLabel = 120;
                this.ConcCurveName.WidthUnit = 23;
                this.ConcCurveName.WordWrap = true;
                // 
                // MeasurementType
                // 
                this.MeasurementType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
                this.MeasurementType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
                this.MeasurementType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                this.MeasurementType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                this.MeasurementType.BackColorControl = System.Drawing.SystemColors.Window;
                this.MeasurementType.CaptionLabel = "Measurement Type";
                this.MeasurementType.CaptionUnit = null;
                this.MeasurementType.ComboWidth = 204;
                this.MeasurementType.CycleTimeCombo = 0;
                this.MeasurementType.DataSource = null;
                this.MeasurementType.DrawMode = System.Windows.Forms.DrawMode.Normal;
                this.MeasurementType.DropDownHeight = 106;
                this.MeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.MeasurementType.DropDownWidth = 100;
                this.MeasurementType.Editable = true;
                this.MeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                this.MeasurementType.FormatInfo = null;
                this.MeasurementType.FormattingEnabled = true;
                this.MeasurementType.IntegralHeight = true;
                this.MeasurementType.ItemHeight = 13;
                this.MeasurementType.LabelTextId = "MEASUREMENT_TYPE";
                this.MeasurementType.LeftCombo = 150;
                this.MeasurementType.LeftLabel = 0;
                this.MeasurementType.LeftUnit = 360;
                this.MeasurementType.Location = new System.Drawing.Point(8, 20);
                this.MeasurementType.MaxDropDownItems = 8;
                this.MeasurementType.MaxLength = 0;
                this.MeasurementType.Name = "MeasurementType";
                this.MeasurementType.ObjectNameCombo = "TC_MEASUREMENT_TYPE";
                this.MeasurementType.ObjectNameUnit = "";
                this.MeasurementType.RegisterStatusCombo = false;
                this.MeasurementType.RegisterStatusUnit = false;
                this.MeasurementType.SelectedIndex = -1;
                this.MeasurementType.SelectedItem = null;
                this.MeasurementType.SelectedValue = null;
                this.MeasurementType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WRITE_DYNAMIC;
                this.MeasurementType.ShowIcon = true;
                this.MeasurementType.Size = new System.Drawing.Size(375, 21);
                this.MeasurementType.Sorted = false;
                this.MeasurementType.SuppressResize = true;
                this.MeasurementType.TabIndex = 0;
                this.MeasurementType.ToolTipIcon = null;
                this.MeasurementType.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration" +
    " based on selection.When PV is Concentration, Conductivity value is available as" +
    " QV.";
                this.MeasurementType.UnitTextId = "";
                this.MeasurementType.VisibleLabel = true;
                this.MeasurementType.VisibleUnit = true;
                this.MeasurementType.WidthLabel = 120;
                this.MeasurementType.WidthUnit = 15;
                // 
                // ConcSolution
                // 
                this.ConcSolution.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcSolution.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcSolution.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                this.ConcSolution.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                this.ConcSolution.BackColorControl = System.Drawing.SystemColors.Window;
                this.ConcSolution.CaptionLabel = "Conc. Solution";
                this.ConcSolution.CaptionUnit = null;
                this.ConcSolution.ComboWidth = 204;
                this.ConcSolution.CycleTimeCombo = 0;
                this.ConcSolution.DataSource = null;
                this.ConcSolution.DrawMode = System.Windows.Forms.DrawMode.Normal;
                this.ConcSolution.DropDownHeight = 106;
                this.ConcSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ConcSolution.DropDownWidth = 100;
                this.ConcSolution.Editable = true;
                this.ConcSolution.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                this.ConcSolution.FormatInfo = null;
                this.ConcSolution.FormattingEnabled = true;
                this.ConcSolution.IntegralHeight = true;
                this.ConcSolution.ItemHeight = 13;
                this.ConcSolution.LabelTextId = "CONC_SOLUTION";
                this.ConcSolution.LeftCombo = 150;
                this.ConcSolution.LeftLabel = 0;
                this.ConcSolution.LeftUnit = 360;
                this.ConcSolution.Location = new System.Drawing.Point(8, 49);
                this.ConcSolution.MaxDropDownItems = 8;
                this.ConcSolution.MaxLength = 0;
                this.ConcSolution.Name = "ConcSolution";
                this.ConcSolution.ObjectNameCombo = "TC_CONCENTRATION_SOLUTION";
                this.ConcSolution.ObjectNameUnit = "";
                this.ConcSolution.RegisterStatusCombo = false;
                this.ConcSolution.RegisterStatusUnit = false;
                this.ConcSolution.SelectedIndex = -1;
                this.ConcSolution.SelectedItem = null;
                this.ConcSolution.SelectedValue = null;
                this.ConcSolution.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WRITE_DYNAMIC;
                this.ConcSolution.ShowIcon = true;
                this.ConcSolution.Size = new System.Drawing.Size(375, 21);
                this.ConcSolution.Sorted = false;
                this.ConcSolution.SuppressResize = true;
                this.ConcSolution.TabIndex = 1;
                this.ConcSolution.ToolTipIcon = null;
                this.ConcSolution.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
                this.ConcSolution.UnitTextId = "";
                this.ConcSolution.VisibleLabel = true;
                this.ConcSolution.VisibleUnit = true;
                this.ConcSolution.WidthLabel = 120;
                this.ConcSolution.WidthUnit = 15;
                // 
                // ConcUnit
                // 
                this.ConcUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
                this.ConcUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                this.ConcUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                this.ConcUnit.BackColorControl = System.Drawing.SystemColors.Window;
                this.ConcUnit.CaptionLabel = "Conc. Unit";
                this.ConcUnit.CaptionUnit = null;
                this.ConcUnit.ComboWidth = 204;
                this.ConcUnit.CycleTimeCombo = 0;
                this.ConcUnit.DataSource = null;
                this.ConcUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
                this.ConcUnit.DropDownHeight = 106;
                this.ConcUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ConcUnit.DropDownWidth = 100;
                this.ConcUnit.Editable = true;
                this.ConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                this.ConcUnit.FormatInfo = null;
                this.ConcUnit.FormattingEnabled = true;
                this.ConcUnit.IntegralHeight = true;
                this.ConcUnit.ItemHeight = 13;
                this.ConcUnit.LabelTextId = "CONC_UNIT";
                this.ConcUnit.LeftCombo = 150;
                this.ConcUnit.LeftLabel = 0;
                this.ConcUnit.LeftUnit = 360;
                this.ConcUnit.Location = new System.Drawing.Point(8, 78);
                this.ConcUnit.MaxDropDownItems = 8;
                this.ConcUnit.MaxLength = 0;
                this.ConcUnit.Name = "ConcUnit";
                this.ConcUnit.ObjectNameCombo = "TC_PV_UNIT";
                this.ConcUnit.ObjectNameUnit = "";
                this.ConcUnit.RegisterStatusCombo = false;
                this.ConcUnit.RegisterStatusUnit = false;
                this.ConcUnit.SelectedIndex = -1;
                this.ConcUnit.SelectedItem = null;
                this.ConcUnit.SelectedValue = null;
                this.ConcUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WRITE_DYNAMIC;
                this.ConcUnit.ShowIcon = true;
                this.ConcUnit.Size = new System.Drawing.Size(375, 21);
                this.ConcUnit.Sorted = false;
                this.ConcUnit.SuppressResize = true;
                this.ConcUnit.TabIndex = 2;
                this.ConcUnit.ToolTipIcon = null;
                this.ConcUnit.ToolTipText = "Selects the concentration unit.";
                this.ConcUnit.UnitTextId = "";
                this.ConcUnit.VisibleLabel = true;
                this.ConcUnit.VisibleUnit = true;
                this.ConcUnit.WidthLabel = 120;
                this.ConcUnit.WidthUnit = 15;
                // 
                // TemperatureSensorCompensation
                // 
                this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
                this.TemperatureSensorCompensation.Location = new System.Drawing.Point(620, 27);
                this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
                this.TemperatureSensorCompensation.Size = new System.Drawing.Size(282, 61);
                this.TemperatureSensorCompensation.TabIndex = 1;
                this.TemperatureSensorCompensation.TabStop = false;
                this.TemperatureSensorCompensation.Text = "Temperature Sensor / Compensation";
                // 
                // TemperatureUnit
                // 
                this.TemperatureUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
                this.TemperatureUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
                this.TemperatureUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                this.TemperatureUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                this.TemperatureUnit.BackColorControl = System.Drawing.SystemColors.Window;
                this.TemperatureUnit.CaptionLabel = "Temperature Unit";
                this.TemperatureUnit.CaptionUnit = null;
                this.TemperatureUnit.ComboWidth = 175;
                this.TemperatureUnit.CycleTimeCombo = 0;
                this.TemperatureUnit.DataSource = null;
                this.TemperatureUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
                this.TemperatureUnit.DropDownHeight = 106;
                this.TemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.TemperatureUnit.DropDownWidth = 100;
                this.TemperatureUnit.Editable = true;
                this.TemperatureUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                this.TemperatureUnit.FormatInfo = null;
                this.TemperatureUnit.FormattingEnabled = true;
                this.TemperatureUnit.IntegralHeight = true;
                this.TemperatureUnit.ItemHeight = 13;
                this.TemperatureUnit.LabelTextId = "TEMPERATURE_UNIT";
                this.TemperatureUnit.LeftCombo = 140;
                this.TemperatureUnit.LeftLabel = 0;
                this.TemperatureUnit.LeftUnit = 321;
                this.TemperatureUnit.Location = new System.Drawing.Point(15, 19);
                this.TemperatureUnit.MaxDropDownItems = 8;
                this.TemperatureUnit.MaxLength = 0;
                this.TemperatureUnit.Name = "TemperatureUnit";
                this.TemperatureUnit.ObjectNameCombo = "TC_SECONDARY_VALUE_UNIT_1";
                this.TemperatureUnit.ObjectNameUnit = "";
                this.TemperatureUnit.RegisterStatusCombo = false;
                this.TemperatureUnit.RegisterStatusUnit = false;
                this.TemperatureUnit.SelectedIndex = -1;
                this.TemperatureUnit.SelectedItem = null;
                this.TemperatureUnit.SelectedValue = null;
                this.TemperatureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WRITE_DYNAMIC;
                this.TemperatureUnit.ShowIcon = true;
                this.TemperatureUnit.Size = new System.Drawing.Size(338, 21);
                this.TemperatureUnit.Sorted = false;
                this.TemperatureUnit.SuppressResize = true;
                this.TemperatureUnit.TabIndex = 0;
                this.TemperatureUnit.ToolTipIcon = null;
                this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature para" +
    "meters and values.";
                this.TemperatureUnit.UnitTextId = "";
                this.TemperatureUnit.VisibleLabel = true;
                this.TemperatureUnit.VisibleUnit = true;
                this.TemperatureUnit.WidthLabel = 110;
                this.TemperatureUnit.WidthUnit = 15;
                // 
                // dtgCtrlItemHandler1
                // 
                this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(136, 352);
                this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
                this.dtgCtrlItemHandler1.RegisterStatus = false;
                this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(82, 25);
                this.dtgCtrlItemHandler1.TabIndex = 2;
                this.dtgCtrlItemHandler1.Visible = false;
                // 
                // EasySetupTC
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoScroll = true;
                this.Controls.Add(this.dtgCtrlItemHandler1);
                this.Controls.Add(this.SensorTypePV);
                this.Controls.Add(this.TemperatureSensorCompensation);
                this.Name = "EasySetupTC";
                this.Size = new System.Drawing.Size(760, 349);
                this.Tag = "Easy Setup TC";
                this.SensorTypePV.ResumeLayout(false);
                this.SensorTypePV.PerformLayout();
                this.TemperatureSensorCompensation.ResumeLayout(false);
                this.ResumeLayout(false);

            }
            #endregion
        private System.ComponentModel.IContainer components;
        private GroupBox SensorTypePV;
        private DTGLblCmbUnit MeasurementType;
        private DTGLblCmbUnit ConcSolution;
        private DTGLblCmbUnit ConcUnit;
        private GroupBox TemperatureSensorCompensation;
        private DTGLblCmbUnit TemperatureUnit;
        /// <summary>
        /// Hidden helper that Init registers with the item manager and NextClickedinEasySetup uses
        /// to commit edits; Cleanup unregisters it and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLabelTextUnit ConcCurveName;
        private DTGUserCurveNew userCurveUserDefTCCurve2;
    }

    #endregion
}
