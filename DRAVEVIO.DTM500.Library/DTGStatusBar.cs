using System;
using System.Reflection;
using System.Drawing;
using System.Drawing.Design;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection.Emit;


namespace DRAVEVIO.DTM500.Library
{
	/// <summary>Progress ,Communication indicator(Downloading Data , Uploading data),Connection State indicator(Connect,Disconnect),Data set status indicator(Device,DataSet,Both).</summary>
	[ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.DTGIcon.bmp")]

	public sealed class DTGStatusBar : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IRegUnregister

	{
        #region [Constants]
		const int MIN_TOOLSTRIP_RIGHT = 35;
		const int MIN_SMALL_TOOLSTRIP_LABEL_WIDTH = 30;
		const int DIFF_PROGRESSBAR_LABEL = 20;
        const int CANCEL_SEQUENCE_TOOLBAR_WIDTH = 20;
        //IML ICONS
        const string IML_CONNECTIONSTATUS_CONNECT = "connect";
		const string IML_CONNECTIONSTATUS_CONNECTED = "connected";
		const string IML_CONNECTIONSTATUS_ENDCONN = "end_connection";
		const string IML_CONNECTIONSTATUS_NOCONN = "no_connection";
		const string IML_CONNECTIONSTATUS_DISCONNECTING = "DISCONNECTING";
		const string imLConnectionStatus_CommProb = "communication_problems";
		const string IML_CONNECTIONSTATUS_STANDBY = "STAND_BY";
		const string IML_DATASET_UNEQUAL_DEVICE = "DATASET_UNEQUAL_DEVICE";
		const string IML_OTHERS_INVLDVAL = "invalide_value";
		const string IML_OTHERS_DEVFAIL = "device_failure";
		const string IML_OTHERS_DEVUTST = "device_under_test";
		const string IML_OTHERS_DEVOFFSPEC = "device_off_specification";
		const string IML_OTHERS_DEVMNTRQD = "device_maintenance_required";
		const string IML_OTHERS_DEVOK = "device_ok";
		const string IML_OTHERS_DGNDACTVD = "diagnosis_deactivated";
        const string IML_OTHERS_DIRECTMODE = "Direct_Mode";
		const string IML_OTHERS_DIRECTONDEV = "direct_on_device";
		const string IML_DATASET_VALFRMDB = "values_from_database";
		const string IML_DATASET_VALFRMDBPASS = "values_with_password";
		const string IML_DATASET_VALFRMDVC = "values_from_device";
		const string IML_DATASET_VALFRMDVCPASS = "values_from_device_with_password";
        const string RES_ABORT_SEQUENCE = "ABORT_SEQUENCE";

        internal const string ICO_INVALIDE_VALUE = "invalide_value";
        internal const string ICO_INSECURE_VALUE = "insecure_value";
        internal const string ICO_VALUE_CHANGED_BY_USER = "value_is_changed_by_user";
        #endregion [Constants]

        #region [Designer Created Components]

        private System.Windows.Forms.StatusStrip stsStrip;
        private System.Windows.Forms.ToolStripStatusLabel tssLblConnState;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDataSetStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblInstanceDataSet;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDataStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDirectMode;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDeviceDignosisStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblUserRole;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel tssLblCommInProg;
		private System.Windows.Forms.ToolStripStatusLabel tssLblDataSource;
		private System.Windows.Forms.ToolStripStatusLabel tssLblCancelSequence;
        private System.Windows.Forms.ImageList imglstSeqAction;
        private System.Windows.Forms.ToolStripStatusLabel hartReadOnlyStatus;
        #endregion [Designer Created Components]
        #region [Private Variables]

        private System.ComponentModel.IContainer components = null;

        private bool blnCommunicationSet = false;
        private string strUserRole = string.Empty;//Current user Mulitlingual text
        private string strConnectionStateTlText = string.Empty;// Connect status tooltip text.
        private string strDataSourceTlText = string.Empty;// Data source status tooltip text.
        private string strInstanceDataSetTlText = string.Empty;// Instance Dataset status tooltip text.
        private string strDirectModeTlText = string.Empty;// Direct mode status tooltip text.
        internal string strDeviceDiagnosisStatusTlText = string.Empty;// Device Diagnosis status tooltip text.
        private string strUserRoleTlText = string.Empty;//UserRole tooltip text.
        private string strDataStateTlText = string.Empty;// Data status tooltip text.
        private string strComunicationInProgressTlText = string.Empty;// Communication in Progress icon tooltip text.
        private string strProgressBarTlText = string.Empty;// Progress bar tooltip text.
        private string strComunicationInProgress = string.Empty;// Communication in Progress state text.
        private string strConnectionState_Disconnected = string.Empty;//Connection Status - Disconnected Text
        private string strConnectionState_Connected = string.Empty;//Connection Status - Connected Text
        private string strConnectionState_Connecting = string.Empty;//Connection Status-Connecting  Text
        private string strConnectionState_Disconnecting = string.Empty;//Connection Status-Disconnecting Text
        private string strConnectionState_DisconnDistrb = string.Empty;//Connection Status - DisconnectDisturb Text
        private string strConnectionState_Standby = string.Empty;//Connection Status - Standby Text
        private string strConnectionState_Disconnected_Tooltip = string.Empty;//Connection Status - Disconnected Text
        private string strConnectionState_Connected_Tooltip = string.Empty;//Connection Status - Connected Text
        private string strConnectionState_Connecting_Tooltip = string.Empty;//Connection Status-Connecting  Text
        private string strConnectionState_Disconnecting_Tooltip = string.Empty;//Connection Status-Disconnecting Text
        private string strConnectionState_DisconnDistrb_Tooltip = string.Empty;//Connection Status - DisconnectDisturb Text
        private string strConnectionState_Standby_Tooltip = string.Empty;//Connection Status - Standby Text

        private string strDataSetStatus_DataSet = string.Empty;//Data Set Status - DataSet Text
        private string strDataSetStatus_DataSetLocked = string.Empty;//Data Set Status - DataSet Locked Text
        private string strDataSetStatus_Device = string.Empty;//Data Set Status - Device Text
        private string strDataSetStatus_DeviceLocked = string.Empty;//Data Set Status - Device Locked Text

        private string strTlpDataSetStatus_DataSet = string.Empty;//Data Set Status - DataSet Text
        private string strTlpDataSetStatus_DataSetLocked = string.Empty;//Data Set Status - DataSet Locked Text
        private string strTlpDataSetStatus_Device = string.Empty;//Data Set Status - Device Text
        private string strTlpDataSetStatus_DeviceLocked = string.Empty;//Data Set Status - Device Locked Text

        private string strInstDataSet_ValidModified = string.Empty;//Instance Data Set Status - ValidModified state detail text
        private string strInstDataSet_InValidModified = string.Empty;//Instance Data Set Status - InvalidModified state detail text
        private string strDirctMode_DM = string.Empty;//Direct mode tooltip text
        private string strChgDirctOnDev = string.Empty;//Change Direct on device deatail text
        private string strDDS_Fail = string.Empty;//Device Diagnosis Status - Fail state detail text
        private string strDDS_FunctionalCheck = string.Empty;//Device Diagnosis Status - FunctionalCheck  state detail text
        private string strDDS_OffSepc = string.Empty;//Device Diagnosis Status - OffSepc  state detail text
        private string strDDS_MaintReqd = string.Empty;//Device Diagnosis Status - MaintReqd  state detail text
        private string strDDS_OutputSglValid = string.Empty;//Device Diagnosis Status - OutputSglValid  state detail text
        private string strDDS_DgnDeActvd = string.Empty;//Device Diagnosis Status - DgnDeActvd state detail text
        private string strProgressBar = string.Empty;//Progress bar Step
        private string strUserLevel = string.Empty;//Current user level text

        private string[] arrStrOptions = new string[] { };

        private string strToolTipInsecureValue = String.Empty;//Tooltip - Multilingual Text for Insecure secure
        private string strToolTipInvalidValue = String.Empty;//Tooltip - Multilingual Text for Invalid Value
        private string strToolTipModifiedValue = String.Empty;//Tooltip - Multilingual Text for modified parameter
        private string strHartReadOnlyStatusText = string.Empty;
        private bool blnEnableCancelSeq = false;//Enable or disable cancel sequence
        private bool blnStatusToggle = false;//Communication Status
        private bool blnCommunicationActive = false;
        private bool blnHARTReadOnlyStatus = false;
        private ConnectionState enmConnectionState = ConnectionState.Unknown;//Connection state
        private DataSource enmDataSource = DataSource.InitialDataSet;//Data source (DataSet,Device,...)
        private InstanceDataSet enmInstanceDataSet = InstanceDataSet.InitialDataSet;//Instance dataset
        private bool blnDirectMode = false;//Direct mode
        private DeviceDiagnosisStatus enmDeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;//Device diagnosis status
        private bool blnDirectOnDevice = false;//For Custom Sequence Handling

        private bool blnCustomSequenceRegiser = false;//For Custom Sequence Handling

        //Threading
        private Form objParentForm = null;
        private UserControl objParentControl = null;

        //Parent implements IResource interface to provide the resource texts.
        private IResource objParent;

        //Exposed object of the parent, used for the user action log
        private IExposed objExposed;

        //Defined the event for providing the Ok Button Click for Custom Statusbar
        private System.EventHandler OkButtonClicked;

        //Defined the event for providing the Close Button Click for Custom Statusbar
        private System.EventHandler CloseButtonClicked;

        //Defined the event for providing the Cancel Button Click for Custom Statusbar
        private System.EventHandler CancelButtonClicked;

        //Defined the event for providing the Apply Button Click for Custom Statusbar
        private System.EventHandler ApplyButtonClicked;

        /// <summary>
        /// Interface for outside Applets to communicate resources
        /// </summary>
        private IResourceServer objResServer;
        #endregion [Private Variables]

        //Member Variable - DTGStatusBarView object
        private DTGStatusBarView objView = null;

        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        #region [Dispose]

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //-Dispose

        #region [Component Designer Code]
        /// <summary>
        /// This includes the creation and placement of the controls that reside
        /// on the Status Bar
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTGStatusBar));
            this.stsStrip = new System.Windows.Forms.StatusStrip();
            this.tssLblConnState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblCommInProg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataSource = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataSetStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblInstanceDataSet = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDirectMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDeviceDignosisStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblUserRole = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tssLblCancelSequence = new System.Windows.Forms.ToolStripStatusLabel();
            this.hartReadOnlyStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.imglstSeqAction = new System.Windows.Forms.ImageList(this.components);

            this.stsStrip.SuspendLayout();
            this.SuspendLayout();   

            // 
            // stsStrip
            // 
            this.stsStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stsStrip.BackgroundImage")));
            this.stsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLblConnState,
            this.tssLblCommInProg,
            this.tssLblDataSource,
            this.tssLblDataSetStatus,
            this.tssLblInstanceDataSet,
            this.tssLblDataStatus,
            this.tssLblDirectMode,
            this.tssLblDeviceDignosisStatus,
            this.tssLblUserRole,
            this.tsProgressBar,
            this.tssLblCancelSequence,
            this.hartReadOnlyStatus
            });
            this.stsStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.stsStrip.Location = new System.Drawing.Point(0, -18);
            this.stsStrip.Name = "stsStrip";
            this.stsStrip.Size = new System.Drawing.Size(921, 41);
            this.stsStrip.TabIndex = 0;
            this.stsStrip.Text = "statusStrip1";
            this.stsStrip.Resize += new System.EventHandler(this.statusStrip_Resize);

            // 
            // tssLblConnState
            // 
            this.tssLblConnState.AutoSize = false;
            this.tssLblConnState.BackColor = System.Drawing.Color.Transparent;
            this.tssLblConnState.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.tssLblConnState.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblConnState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssLblConnState.Name = "tssLblConnState";
            this.tssLblConnState.Size = new System.Drawing.Size(105, 17);
            this.tssLblConnState.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblConnState_MouseHover);

            // 
            // tssLblCommInProg
            // 
            this.tssLblCommInProg.AutoSize = false;
            this.tssLblCommInProg.BackColor = System.Drawing.Color.Transparent;
            this.tssLblCommInProg.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                       | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblCommInProg.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblCommInProg.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tssLblCommInProg.Name = "tssLblCommInProg";
            this.tssLblCommInProg.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);
            this.tssLblCommInProg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblCommInProg_MouseHover);

			// 
			// tssLblDataSource
			// 
			this.tssLblDataSource.AutoSize = false;
			this.tssLblDataSource.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataSource.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.tssLblDataSource.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tssLblDataSource.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tssLblDataSource.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tssLblDataSource.Name = "tssLblDataSource";
			this.tssLblDataSource.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);

            // 
            // tssLblDataSetStatus
            // 
            this.tssLblDataSetStatus.AutoSize = false;
            this.tssLblDataSetStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataSetStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.tssLblDataSetStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssLblDataSetStatus.Name = "tssLblDataSetStatus";
            this.tssLblDataSetStatus.Size = new System.Drawing.Size(185, 17);
            this.tssLblDataSetStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDataSetStatus_MouseHover);

            // 
            // tssLblInstanceDataSet
            // 
            this.tssLblInstanceDataSet.AutoSize = false;
            this.tssLblInstanceDataSet.BackColor = System.Drawing.Color.Transparent;
            this.tssLblInstanceDataSet.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblInstanceDataSet.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblInstanceDataSet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tssLblInstanceDataSet.Name = "tssLblInstanceDataSet";
            this.tssLblInstanceDataSet.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);
            this.tssLblInstanceDataSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblInstanceDataSet_MouseHover);

            // 
            // tssLblDataStatus
            // 
            this.tssLblDataStatus.AutoSize = false;
            this.tssLblDataStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblDataStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDataStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tssLblDataStatus.Name = "tssLblDataStatus";
            this.tssLblDataStatus.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);
            this.tssLblDataStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDirectOnDevice_MouseHover);
            // 
            // tssLblDirectMode
            // 
            this.tssLblDirectMode.AutoSize = false;
            this.tssLblDirectMode.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDirectMode.BackgroundImageLayout = ImageLayout.Center;
            this.tssLblDirectMode.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblDirectMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDirectMode.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tssLblDirectMode.Name = "tssLblDirectMode";
            this.tssLblDirectMode.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);
            this.tssLblDirectMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDirectMode_MouseHover);
            // 
            // tssLblDeviceDignosisStatus
            // 
            this.tssLblDeviceDignosisStatus.AutoSize = false;
            this.tssLblDeviceDignosisStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDeviceDignosisStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblDeviceDignosisStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDeviceDignosisStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tssLblDeviceDignosisStatus.Name = "tssLblDeviceDignosisStatus";
            this.tssLblDeviceDignosisStatus.Size = new System.Drawing.Size(MIN_SMALL_TOOLSTRIP_LABEL_WIDTH, 17);
            this.tssLblDeviceDignosisStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDeviceDignosisStatus_MouseHover);

            // 
            // tssLblUserRole
            // 
            this.tssLblUserRole.AutoSize = false;
            this.tssLblUserRole.BackColor = System.Drawing.Color.Transparent;
            this.tssLblUserRole.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                       | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblUserRole.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblUserRole.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tssLblUserRole.Name = "tssLblUserRole";
            this.tssLblUserRole.Size = new System.Drawing.Size(125, 17);
            this.tssLblUserRole.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblUserRole_MouseHover);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.AutoSize = false;
            this.tsProgressBar.ForeColor = System.Drawing.Color.Green;
            this.tsProgressBar.Name = "tsProgressBar";
			this.tsProgressBar.Size = new System.Drawing.Size(140, 16);
			this.tsProgressBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tsProgressBar_MouseHover);
            // 
            // tssLblCancelSequence
            // 
            this.tssLblCancelSequence.AutoSize = false;
            this.tssLblCancelSequence.BackColor = System.Drawing.Color.Transparent;
            this.tssLblCancelSequence.BackgroundImageLayout = ImageLayout.Center;
            this.tssLblCancelSequence.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tssLblCancelSequence.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.tssLblCancelSequence.Image = global::DRAVEVIO.DTM500.Library.Properties.Resources.Cancel_INACTIVE;
            this.tssLblCancelSequence.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tssLblCancelSequence.Name = "tssLblCancelSequence";
            this.tssLblCancelSequence.Size = new System.Drawing.Size(19, 17);
            this.tssLblCancelSequence.Click += new EventHandler(this.tssLblCancelSequence_Click);
            this.tssLblCancelSequence.MouseHover += new EventHandler(this.tssLblCancelSequence_MouseHover);
            // 
            // hartReadOnlyStatus
            // 
            this.hartReadOnlyStatus.BackColor = System.Drawing.Color.Yellow;
            this.hartReadOnlyStatus.BorderStyle = Border3DStyle.RaisedOuter;
            this.hartReadOnlyStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hartReadOnlyStatus.ForeColor = System.Drawing.Color.Black;
            this.hartReadOnlyStatus.Name = "hartReadOnlyStatus";
            this.hartReadOnlyStatus.Size = new System.Drawing.Size(148, 15);
            this.hartReadOnlyStatus.Text = "MENU_HART_READ_ONLY";
            this.hartReadOnlyStatus.Visible = false;

            // 
            // imglstSeqAction
            // 
            this.imglstSeqAction.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSeqAction.ImageStream")));
            this.imglstSeqAction.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstSeqAction.Images.SetKeyName(0, "");
            this.imglstSeqAction.Images.SetKeyName(1, "Cancel_AKTIVE.ico");
            // 
            // DTGStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.stsStrip);
            this.Name = "DTGStatusBar";
            this.Size = new System.Drawing.Size(921, 23);
            this.Resize += new System.EventHandler(this.DTGStatusBar_Resize);

            this.stsStrip.ResumeLayout(false);
            this.stsStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion [Component Designer Code]

		#region [Constructor]
		//Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DTGStatusBar"/> class.
		/// </summary>
		public DTGStatusBar()
		{
			try
			{
				InitializeComponent();
                objResServer = new ResourceServer();
                // Texts come from the resource server at first. After Register they are replaced
                // by texts from the parent.
                InitializeStrings();
                //Enabling the tooltips
                this.stsStrip.ShowItemToolTips = true;
                enmConnectionState = ConnectionState.Unknown;
                enmDataSource = DataSource.InitialDataSet;//Data source (DataSet,Device,...)
                enmInstanceDataSet =  InstanceDataSet.InitialDataSet;//Instance dataset
                enmDeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;//Device diagnosis status
                this.tssLblDataSource.Visible = false;
                // The control starts at the strip's own height, not the designer's 23 pixels.
                this.Height=this.stsStrip.Height;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }
        }

        private void InitializeStrings()
        {
            try
            {                
                //Gets the Communication in Progress state text
                strComunicationInProgress = objResServer.GetString(DTGConstants.strComunicationInProgress);
                //Gets the Connection state Standby text
                strConnectionState_Standby = objResServer.GetString(DTGConstants.strConnectionState_StandBy);
                //Gets the Connection state Disconnected  Text
                strConnectionState_Disconnected = objResServer.GetString(DTGConstants.strConnectionState_Disconnected);
                //Gets the Connection state Connected Text
                strConnectionState_Connected = objResServer.GetString(DTGConstants.strConnectionState_Connected);
                //Gets the Connection state Connecting  Text
                strConnectionState_Connecting = objResServer.GetString(DTGConstants.strConnectionState_Connecting);
                //Gets the Connection state Disconnecting Text
                strConnectionState_Disconnecting = objResServer.GetString(DTGConstants.strConnectionState_Disconnecting);
                //Gets the Connection state DISCONN_DISTRB Text
                strConnectionState_DisconnDistrb = objResServer.GetString(DTGConstants.strConnectionState_DisconnDistrb);
                //Gets the Connection state Standby Tooltip Text
                strConnectionState_Standby_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_StandBy_Tooltip);
                //Gets the Connection state Disconnected Tooltip Text
                strConnectionState_Disconnected_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Disconnected_Tooltip);
                //Gets the Connection state Connected Tooltip Text
                strConnectionState_Connected_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Connected_Tooltip);
                //Gets the Connection state Connecting Tooltip Text
                strConnectionState_Connecting_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Connecting_Tooltip);
                //Gets the Connection state Disconnecting Tooltip Text
                strConnectionState_Disconnecting_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Disconnecting_Tooltip);
                //Gets the Connection state Disconnecting_Disturb Tooltip Text
                strConnectionState_DisconnDistrb_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_DisconnDistrb_Tooltip);
                //Gets the Data Set state DataSet Text
                strDataSetStatus_DataSet = objResServer.GetString("DATA_SOURCE_DATASET");
                //Gets the Data Set state DataSet Locked Text
                strDataSetStatus_DataSetLocked = objResServer.GetString("DATASET_LOCKED");
                //Gets the Data Set state Device Text
                strDataSetStatus_Device = objResServer.GetString("DATA_SOURCE_DEVICE");
                //Gets the Data Set state Device Locked Text
                strDataSetStatus_DeviceLocked = objResServer.GetString("DEVICE_LOCKED");
                //Gets the Data Set status DataSet Tooltip Text
                strTlpDataSetStatus_DataSet = objResServer.GetString("TLP_DATA_SOURCE_DATASET");
                //Gets the Data Set status DataSet Locked Tooltip Text
                strTlpDataSetStatus_DataSetLocked = objResServer.GetString("TLP_DATASET_LOCKED");
                //Gets the Data Set status Device Tooltip Text
                strTlpDataSetStatus_Device = objResServer.GetString("TLP_DATA_SOURCE_DEVICE");
                //Gets the Data Set status Device Locked Tooltip Text
                strTlpDataSetStatus_DeviceLocked = objResServer.GetString("TLP_DEVICE_LOCKED");
                //Gets the Instance Data Set Valid Modified Tooltip Text
                strInstDataSet_ValidModified = objResServer.GetString(DTGConstants.strInstDataSet_ValidModified);
                //Gets the Instance Data Set InValid Modified Tooltip Text
                strInstDataSet_InValidModified = objResServer.GetString(DTGConstants.strInstDataSet_InValidModified);
                //Gets the Change Direct On Device Tooltip Text
                strChgDirctOnDev = objResServer.GetString(DTGConstants.strChgDirctOnDev);
                //Gets the Direct Mode Tooltip Text
                strDirctMode_DM = objResServer.GetString(DTGConstants.strDirctMode_DM);
                //Gets the Device Diagnosis Status Failure Tooltip Text
                strDDS_Fail = objResServer.GetString(DTGConstants.strDDS_Fail);
                //Gets the Device Diagnosis Status Functional Check Tooltip Text
                strDDS_FunctionalCheck = objResServer.GetString(DTGConstants.strDDS_FunctionalCheck);
                //Gets the Device Diagnosis Status Off Specification Tooltip Text
                strDDS_OffSepc = objResServer.GetString(DTGConstants.strDDS_OffSepc);
                //Gets the Device Diagnosis Status Maintenance Required Tooltip Text
                strDDS_MaintReqd = objResServer.GetString(DTGConstants.strDDS_MaintReqd);
                //Gets the Device Diagnosis Status Output Signal Valid Tooltip Text
                strDDS_OutputSglValid = objResServer.GetString(DTGConstants.strDDS_OutputSglValid);
                //Gets the Device Diagnosis Status Diagnosis Deactivated Tooltip Text
                strDDS_DgnDeActvd = objResServer.GetString(DTGConstants.strDDS_DgnDeActvd);
                //Gets the Progress Bar Step- Tooltip Text
                strProgressBar = objResServer.GetString(DTGConstants.strProgressBar);
                //Gets the User Level Tooltip Text
                strUserLevel = objResServer.GetString(strUserRole);

                //Gets the User role tooltip Tex
                strUserRoleTlText = objResServer.GetString("USER_ROLE");
                //Gets the Multilingual based tooltip text for insecure value
                strToolTipInsecureValue = objResServer.GetString("DTM_Tooltip_Insecure");
                //Gets the Multilingual based tooltip text for invalid value
                strToolTipInvalidValue = objResServer.GetString("DTM_Tooltip_Invalid");
                //Gets the Multilingual based tooltip text for modified value
                strToolTipModifiedValue = objResServer.GetString("DTM_Tooltip_Modified");
                //Gets the Multilingual based tooltip text for ProgressBar
                strProgressBarTlText = objResServer.GetString("TLP_PROGRESSBAR");                
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }
        }

        private void InitializeStringfromParent()
        {
            try
            {
                // Before Register there is no parent, and the texts from the constructor stay in
                // place.
                if (objParent == null)
                    return;

                //Gets the Communication in Progress state text
                strComunicationInProgress = objParent.GetTextFromResource(DTGConstants.strComunicationInProgress);
                //Gets the Connection state Standby text
                strConnectionState_Standby = objParent.GetTextFromResource(DTGConstants.strConnectionState_StandBy);
                //Gets the Connection state Disconnected  Text
                strConnectionState_Disconnected = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnected);
                //Gets the Connection state Connected Text
                strConnectionState_Connected = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connected);
                //Gets the Connection state Connecting  Text
                strConnectionState_Connecting = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connecting);
                //Gets the Connection state Disconnecting Text
                strConnectionState_Disconnecting = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnecting);
                //Gets the Connection state DISCONN_DISTRB Text
                strConnectionState_DisconnDistrb = objParent.GetTextFromResource(DTGConstants.strConnectionState_DisconnDistrb);
                //Gets the Connection state Standby Tooltip Text
                strConnectionState_Standby_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_StandBy_Tooltip);
                //Gets the Connection state Disconnected Tooltip Text
                strConnectionState_Disconnected_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnected_Tooltip);
                //Gets the Connection state Connected Tooltip Text
                strConnectionState_Connected_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connected_Tooltip);
                //Gets the Connection state Connecting Tooltip Text
                strConnectionState_Connecting_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connecting_Tooltip);
                //Gets the Connection state Disconnecting Tooltip Text
                strConnectionState_Disconnecting_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnecting_Tooltip);
                //Gets the Connection state Disconnecting_Disturb Tooltip Text
                strConnectionState_DisconnDistrb_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_DisconnDistrb_Tooltip);
                //Gets the Data Set state DataSet Text
                strDataSetStatus_DataSet = objParent.GetTextFromResource("DATA_SOURCE_DATASET");
                //Gets the Data Set state DataSet Locked Text
                strDataSetStatus_DataSetLocked = objParent.GetTextFromResource("DATASET_LOCKED");
                //Gets the Data Set state Device Text
                strDataSetStatus_Device = objParent.GetTextFromResource("DATA_SOURCE_DEVICE");
                //Gets the Data Set state Device Locked Text
                strDataSetStatus_DeviceLocked = objParent.GetTextFromResource("DEVICE_LOCKED");
                //Gets the Data Set status DataSet Tooltip Text
                strTlpDataSetStatus_DataSet = objParent.GetTextFromResource("TLP_DATA_SOURCE_DATASET");
                //Gets the Data Set status DataSet Locked Tooltip Text
                strTlpDataSetStatus_DataSetLocked = objParent.GetTextFromResource("TLP_DATASET_LOCKED");
                //Gets the Data Set status Device Tooltip Text
                strTlpDataSetStatus_Device = objParent.GetTextFromResource("TLP_DATA_SOURCE_DEVICE");
                //Gets the Data Set status Device Locked Tooltip Text
                strTlpDataSetStatus_DeviceLocked = objParent.GetTextFromResource("TLP_DEVICE_LOCKED");
                //Gets the Instance Data Set Valid Modified Tooltip Text
                strInstDataSet_ValidModified = objParent.GetTextFromResource(DTGConstants.strInstDataSet_ValidModified);
                //Gets the Instance Data Set InValid Modified Tooltip Text
                strInstDataSet_InValidModified = objParent.GetTextFromResource(DTGConstants.strInstDataSet_InValidModified);
                //Gets the Change Direct On Device Tooltip Text
                strChgDirctOnDev = objParent.GetTextFromResource(DTGConstants.strChgDirctOnDev);
                //Gets the Direct Mode Tooltip Text
                strDirctMode_DM = objParent.GetTextFromResource(DTGConstants.strDirctMode_DM);
                //Gets the Device Diagnosis Status Failure Tooltip Text
                strDDS_Fail = objParent.GetTextFromResource(DTGConstants.strDDS_Fail);
                //Gets the Device Diagnosis Status Functional Check Tooltip Text
                strDDS_FunctionalCheck = objParent.GetTextFromResource(DTGConstants.strDDS_FunctionalCheck);
                //Gets the Device Diagnosis Status Off Specification Tooltip Text
                strDDS_OffSepc = objParent.GetTextFromResource(DTGConstants.strDDS_OffSepc);
                //Gets the Device Diagnosis Status Maintenance Required Tooltip Text
                strDDS_MaintReqd = objParent.GetTextFromResource(DTGConstants.strDDS_MaintReqd);
                //Gets the Device Diagnosis Status Output Signal Valid Tooltip Text
                strDDS_OutputSglValid = objParent.GetTextFromResource(DTGConstants.strDDS_OutputSglValid);
                //Gets the Device Diagnosis Status Diagnosis Deactivated Tooltip Text
                strDDS_DgnDeActvd = objParent.GetTextFromResource(DTGConstants.strDDS_DgnDeActvd);
                //Gets the Progress Bar Step- Tooltip Text
                strProgressBar = objParent.GetTextFromResource(DTGConstants.strProgressBar);
                //Gets the User Level Tooltip Text
                strUserLevel = objParent.GetTextFromResource(strUserRole);

                //Gets the User role tooltip Tex
                strUserRoleTlText = objParent.GetTextFromResource("USER_ROLE");
                //Gets the Multilingual based tooltip text for insecure value
                strToolTipInsecureValue = objParent.GetTextFromResource("DTM_Tooltip_Insecure");
                //Gets the Multilingual based tooltip text for invalid value
                strToolTipInvalidValue = objParent.GetTextFromResource("DTM_Tooltip_Invalid");
                //Gets the Multilingual based tooltip text for modified value
                strToolTipModifiedValue = objParent.GetTextFromResource("DTM_Tooltip_Modified");
                //Gets the Multilingual based tooltip text for ProgressBar
                strProgressBarTlText = objParent.GetTextFromResource("TLP_PROGRESSBAR");
                // Gets the HART Aware mode full text.
                hartReadOnlyStatus.Text = objParent.GetTextFromResource("MENU_HART_READ_ONLY");
                // Gets the HART Aware mode tooltip text.
                strHartReadOnlyStatusText = objParent.GetTextFromResource("HART_READ_ONLY_TOOLTIP_MESSAGE");
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }
        }
        #endregion [Constructor]

        #region [Properties]

        /// <summary>
        /// Sets value to Custom Sequence Register
        /// </summary>
        [Browsable(true)]
        public bool CustomSequenceRegiser
        {
            get
            {
                return blnCustomSequenceRegiser;
            }
            set
            {
                try
                {
                    blnCustomSequenceRegiser = value;

                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the sequence number list values to the combobox Collection.
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        [System.ComponentModel.Editor("System.Windows.Forms.Design.StringArrayEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public string[] SequenceObjects
        {//Reason for property - Sets the sequence number list values to the combobox Collection.
            get
            {
                return arrStrOptions;
            }
            set
            {
                try
                {
                    arrStrOptions = value;

                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the Cmmunication In Progress
        /// </summary>
        /// <value>The comunication in progress.</value>
        /// <returns>The <see cref="bool"/>.</returns>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public bool CommunicationInProgress
        {
            get
            {
                return blnStatusToggle;
            }
            set
            {
                try
                { 
                // While CommunicationActive is true this setter does nothing. That keeps the
                // indicator from being switched off by progress or connection updates in the
                // middle of a transfer.
                if (!blnCommunicationActive)
                {
                    blnStatusToggle = value;

                    if (blnStatusToggle)
                    {
                        tssLblCommInProg.Image = global::DRAVEVIO.DTM500.Library.Properties.Resources.CommunicationInProgress;
                        strComunicationInProgressTlText = strComunicationInProgress;
                    }
                    else
                    {
                        tssLblCommInProg.Image = null;
                        strComunicationInProgressTlText = string.Empty;
                    }
                }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [progress bar is communication active].
        /// </summary>
        /// <value><c>true</c> if [progress bar is communication active]; otherwise, <c>false</c>.</value>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public bool CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }
            set
            {
                MethodInvoker objupdateCommunicationActive;
                try
                {
                    if (InvokeRequired)
                    {
                        objupdateCommunicationActive = delegate()
                        {
                            UpdateCommunicationActive(value);
                        };
                        BeginInvoke(objupdateCommunicationActive);
                    }
                    else
                        UpdateCommunicationActive(value);
                }
                catch (ArgumentNullException)
                {
                }
            }        
        }

        /// <summary>
        /// Sets the Is Communication Set
        /// True  - PC Connected To Device
        /// False - PC not connected To Device
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public bool IsCommunicationSet
        {
            get
            {
                return blnCommunicationSet;
            }
            set
            {
                MethodInvoker objupdateCommunicationSet;
                try
                {
                    if (InvokeRequired)
                    {
                        objupdateCommunicationSet = delegate()
                        {
                            UpdateCommunicationSet(value);
                        };
                        BeginInvoke(objupdateCommunicationSet);
                    }
                    else
                        UpdateCommunicationSet(value);
                }
                catch (ArgumentNullException)
                {
                }

            }
        }

        /// <summary>
        /// Sets the Connectivity state.
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public ConnectionState ConnectionState
        {
            get
            {
                return enmConnectionState;
            }
            set
            {
                MethodInvoker objupdateConnectionState;
                try
                {
                    if (InvokeRequired)
                    {
                        objupdateConnectionState = delegate() { CallUpdateConnectionState(value); };
                        BeginInvoke(objupdateConnectionState);
                    }
                    else
                        CallUpdateConnectionState(value);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the data set source.
        /// </summary>
        /// <value>The data set source.</value>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public DataSource DataSetSource
        {
            get
            {
                return enmDataSource;
            }
            set
            {
                MethodInvoker objupdateDataSetStatus;
                IAsyncResult objAsyncResult;
                try
                {
                    if (this.InvokeRequired)
                    {
                        objupdateDataSetStatus = delegate() { UpdateDataSetStatus(value); };                       
                        // EndInvoke blocks the caller until the UI thread has applied the source.
                        // Unlike most setters here, this one is synchronous.
                        objAsyncResult=BeginInvoke(objupdateDataSetStatus );
                        this.EndInvoke(objAsyncResult);
                    }
                    else
                        UpdateDataSetStatus(value);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the Instance data set.
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public InstanceDataSet InstanceDataSet
        {
            get
            {
                return enmInstanceDataSet;
            }
            set
            {
                MethodInvoker objupdateInstanceDataSet;
                try
                {
                    if (InvokeRequired)
                    {
                        objupdateInstanceDataSet = delegate() { CallUpdateInstanceDataSet(value); };
                        BeginInvoke(objupdateInstanceDataSet);
                    }
                    else
                        CallUpdateInstanceDataSet(value);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the Current user Role
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public string UserRole
        {
            get
            {
                return strUserRole;
            }
            set
            {
                MethodInvoker objupdateUserRole;

                try
                {
                    if (InvokeRequired)
                    {
                        objupdateUserRole = delegate() { UpdateUserRole(value); };
                        BeginInvoke(objupdateUserRole);
                    }
                    else
                        UpdateUserRole(value);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }


        /// <summary>
        /// Sets the Change Direct On Device
        /// True  - Direct ON Device 
        /// False - Direct Not on Device.
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public bool ChangeDirectOnDevice
        {
            get
            {
                return blnDirectOnDevice;
            }
            set
            {
                try
                {
                    blnDirectOnDevice = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the Direct mode
        /// True  - Direct Mode 
        /// False - Not in Direct Mode.
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public bool DirectMode
        {
            get
            {
                return blnDirectMode;
            }
            set
            {
                MethodInvoker objupdateDirectMode;
                try
                {
                    // The field is stored before marshalling, so the getter returns the new value
                    // even before the UI thread applies it.
                    blnDirectMode = value;

                    if (InvokeRequired)
                    {
                        objupdateDirectMode = delegate() { UpdateDirectMode(blnDirectMode); };
                        BeginInvoke(objupdateDirectMode);
                    }
                    else
                        UpdateDirectMode(blnDirectMode);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets  or sets the Device Diagnosis Status 
        /// </summary>
        [System.ComponentModel.Category("DTM-StatusBar")]
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get
            {
                return enmDeviceDiagnosisStatus;
            }
            set
            {
                MethodInvoker objupdateDeviceDiagnosisStatus;
                try
                {
                    if (InvokeRequired)
                    {
                        objupdateDeviceDiagnosisStatus = delegate() { CallUpdateDeviceDignosisStatus(value); };
                        BeginInvoke(objupdateDeviceDiagnosisStatus);
                    }
                    else
                        CallUpdateDeviceDignosisStatus(value);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets obtain the upper limit of the range of the Progress Bar.
        /// </summary>
        [System.ComponentModel.Category("DTM-ProgressBar")]
        [System.ComponentModel.Browsable(true)]
        public int ProgressBarMaximum
        {
            get
            {
                return tsProgressBar.Maximum;
            }
            set
            {
                MethodInvoker funcRef = null;
                try
                {
                    if (this.InvokeRequired)
                    {
                        // funcRef is always null here, so a new delegate is created on every call.
                        if (funcRef == null)
                            funcRef = delegate { this.tsProgressBar.Maximum = value; };
                        BeginInvoke(funcRef);
                    }
                    else
                        this.tsProgressBar.Maximum = value;

                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// Sets obtain the lower limit of the range of the Progress Bar.
        /// </summary>
        [System.ComponentModel.Category("DTM-ProgressBar")]
        [System.ComponentModel.Browsable(true)]
        public int ProgressBarMinimum
        {
            get
            {
                return tsProgressBar.Minimum;
            }
            set
            {
                MethodInvoker funcRef = null;
                try
                {
                    if (this.InvokeRequired)
                    {
                        if (funcRef == null)
                            funcRef = delegate { this.tsProgressBar.Minimum = value; };
                        BeginInvoke(funcRef);
                    }
                    else
                        this.tsProgressBar.Minimum = value;
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int ProgressBarValue
        {
            get
            {
                try
                {
                    return this.tsProgressBar.Value;
                }
                catch (NullReferenceException)
                {
                    return 0;
                }
            }
            set
            {
                MethodInvoker objupdateProgressValue;
                IAsyncResult objAsyncResult;
                try
                {
                    if (this.InvokeRequired)
                    {
                        objupdateProgressValue = delegate() { UpdateProgressValue(value); };
                        objAsyncResult = BeginInvoke(objupdateProgressValue);
                        // This also waits, so successive progress values reach the bar in order
                        // and the 0 start check sees the previous value.
                        EndInvoke(objAsyncResult);
                    }
                    else
                        UpdateProgressValue(value);

                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }
        #endregion [Properties]

        #region [PrivateMethods]
        /// <summary>
        /// Updates the Communication Active
        /// True - Enabled Toolstrip Buttons (for reading and writing device or dataset)
        /// False - Diabled ToolstripButtons GUI
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        internal void UpdateCommunicationActive(bool value)
        {
            // Setting the same value twice returns early, so the cursor and indicator are not
            // toggled again.
            if (blnCommunicationActive == value)
                return;

            if (value)
            {
                // The flag is cleared first because the CommunicationInProgress setter ignores
                // writes while communication is active. Setting it back to true afterwards locks
                // the indicator until communication ends.
                blnCommunicationActive = false;
                this.CommunicationInProgress = value;
                blnCommunicationActive = value;
            }
            else
            {
                // Here the flag is cleared before the setter runs, so the indicator can be
                // switched off. EnableDisableControls then decides again from the progress bar
                // value, so a running sequence keeps the indicator on.
                blnCommunicationActive = value;
                this.CommunicationInProgress = value;
                EnableDisableControls();
            }
        }

        internal void CallUpdateInstanceDataSet(InstanceDataSet dataSet)
        {
            enmInstanceDataSet = dataSet;
            UpdateInstanceDataSet();
        }

        internal void CallUpdateDeviceDignosisStatus(DeviceDiagnosisStatus diagStatus)
        {
            enmDeviceDiagnosisStatus = diagStatus;
            UpdateDeviceDignosisStatus(enmDeviceDiagnosisStatus);
        }

        internal void UpdateCommunicationSet(bool value)
        {
            this.blnCommunicationSet = value;
            // false marks the update as coming from the communication flag. For Disconnected this
            // selects the standby text and icon.
            UpdateConnectionState(false);
        }

        /// <summary>
        /// The icon is prepared on the calling thread, and only setting the image is marshalled to
        /// the UI thread.
        /// </summary>
        internal void UpdateDataStateIcon(ParameterStatusIcon parameterStatus)
        {
            MethodInvoker objupdateIcon;
            Icon objImage = null;

            strDataStateTlText = string.Empty;

            switch (parameterStatus)
            {
                #region[Insecure]
                case ParameterStatusIcon.Insecure:
                    //Gets the Bitmap in the form of an Icon
                    objImage = new Icon(objResServer.GetIcon(ICO_INSECURE_VALUE), new System.Drawing.Size(16, 16));
                    strDataStateTlText = strToolTipInsecureValue;
                    break;
                #endregion
                #region[Invalid]
                case ParameterStatusIcon.Invalid:
                    objImage = new Icon(objResServer.GetIcon(IML_OTHERS_INVLDVAL), new Size(16, 16));
                    strDataStateTlText = strToolTipInvalidValue;
                    break;
                #endregion
                #region[Modified]
                case ParameterStatusIcon.Modified:
                    //Gets the Bitmap in the form of an Icon
                    objImage = new Icon(objResServer.GetIcon(ICO_VALUE_CHANGED_BY_USER), new Size(16, 16));
                    strDataStateTlText = strToolTipModifiedValue;
                    break;
                #endregion
                #region[No Image]
                case ParameterStatusIcon.None:
                default:
                    strDataStateTlText = string.Empty;
                    break;
                #endregion
            }
            if (this.InvokeRequired)
            {
                objupdateIcon = delegate() { SetDataStateIcon(objImage); };
                BeginInvoke(objupdateIcon);
            }
            else
                SetDataStateIcon(objImage);
        }

        /// <summary>
        /// This must run on the UI thread, because it changes the label image.
        /// </summary>
        private void SetDataStateIcon(Icon objImage)
        {
            // A null icon clears the image. This is how None and unknown states remove the icon.
            if (objImage != null)
                tssLblDataStatus.Image = objImage.ToBitmap();
            else
                tssLblDataStatus.Image = null;
        }

        /// <summary>
        /// Updates the Progress value.
        /// </summary>
        /// <param name="iValue">The i value.</param>
        internal void UpdateProgressValue(int iValue)
        {            
            try
            {
                // A value of 0 is only left by a value of exactly 1, so a sequence must report its
                // first step as 1 to start the bar. Any other value while the bar sits at 0 is
                // dropped, so late updates from a finished sequence cannot restart it.
                if (tsProgressBar.Value == 0  && (iValue != 1))
                {
                    return;
                }

                tsProgressBar.Value = iValue;

                // The cancel button is active whenever the bar is above its minimum. At the
                // minimum it returns to the image at index 0 and clicks are ignored.
                if (tsProgressBar.Value == tsProgressBar.Minimum)
                {
                    // Index 0 is the inactive image and index 1 the active one. This follows the
                    // key order set in InitializeComponent, which must be kept if images are
                    // added.
                    this.tssLblCancelSequence.Image = imglstSeqAction.Images[0];
                    blnEnableCancelSeq = false;
                }
                else
                {
                    blnEnableCancelSeq = true;
                    this.tssLblCancelSequence.Image = imglstSeqAction.Images[1];
                }

                // Controls are only re-enabled once the bar is visible and registered with a
                // parent. Before Register, updates only move the bar.
                if (this.Visible && (objParent != null))
                {
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(EnableDisableControls ));
					else
                        EnableDisableControls();
                }
            }
            catch (NullReferenceException)
            {
                // If the image list or bar is missing, the communication indicator is cleared and
                // the default cursor restored. This keeps the UI from staying in the wait state.
                CommunicationInProgress = false;
                UpdateGUIs(true);              
            }
            catch (IndexOutOfRangeException)
            {
                CommunicationInProgress = false;
                UpdateGUIs(true);             
            }
        }

        private void EnableDisableControls()
        {
            // The bar counts as busy whenever it is above its minimum or communication is active.
            // Either condition keeps the wait cursor on.
            if ((tsProgressBar.Value > tsProgressBar.Minimum)
                || blnCommunicationActive)
            {
                this.CommunicationInProgress = true;
                if (this.InvokeRequired)
                    this.BeginInvoke(new Boolfunction(UpdateGUIs), new object[] { false });
                else                
                    UpdateGUIs(false);
            }
            else
            {
                this.CommunicationInProgress = false;
                if (this.InvokeRequired)                
                    this.BeginInvoke(new Boolfunction(UpdateGUIs), new object[] { true });
                else
                    UpdateGUIs(true);
            }               
        }

        /// <summary>
        /// Updates the Device Diagnosis Status
        /// </summary>
        /// <param name="mDeviceDiagnosisStatus">The m device diagnosis status.</param>
        private void UpdateDeviceDignosisStatus(DeviceDiagnosisStatus mDeviceDiagnosisStatus)
        {
            try
            {
                if (this.objResServer != null)
                {
                    Icon objImage=null;
                    switch (mDeviceDiagnosisStatus)
                    {
                        #region[Diagnostics Deactivated]
                        // The deactivated state uses a ready-made image, not an icon resized to 16
                        // by 16 like the others.
                        case DeviceDiagnosisStatus.DiagnosisDEActivated:
                            //Gets the Bitmap in the form of an Icon
                            tssLblDeviceDignosisStatus.Image = objResServer.GetImage(IML_OTHERS_DGNDACTVD);
                            strDeviceDiagnosisStatusTlText = strDDS_DgnDeActvd;
                            break;
                        #endregion
                        #region[Failure]
                        case DeviceDiagnosisStatus.Failure:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DEVFAIL), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objImage.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_Fail;
                            break;
                        #endregion
                        #region[Functional Check]
                        case  DeviceDiagnosisStatus.FunctionalCheck:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DEVUTST), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objImage.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_FunctionalCheck;
                            break;
                        #endregion
                        #region[Maintenance Required]
                        case  DeviceDiagnosisStatus.MaintenanceRequired:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DEVMNTRQD), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objImage.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_MaintReqd;
                            break;
                        #endregion
                        #region[Off Specification]
                        case  DeviceDiagnosisStatus.OffSpecification:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DEVOFFSPEC), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objImage.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_OffSepc;
                            break;
                        #endregion
                        #region[Output Signal Valid]
                        case  DeviceDiagnosisStatus.OutputSignaValid:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DEVOK), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objImage.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_OutputSglValid;
                            break;
                        #endregion
                        #region[No Image]
                        // Unlisted states clear the image but keep the previous tooltip text.
                        default:
                            tssLblDeviceDignosisStatus.Image = null;
                            break;
                        #endregion
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// Updates the DirectMode
        /// </summary>
        /// <param name="mDirectMode">The m direct mode.</param>
        private void UpdateDirectMode(bool mDirectMode)
        {
            try
            {
                if ((mDirectMode) && (objResServer != null))
                {
                    //Gets the Bitmap in the form of an Icon
                    Icon objImage = new Icon(objResServer.GetIcon(IML_OTHERS_DIRECTMODE), new Size(16, 16));
                    tssLblDirectMode.Image = objImage.ToBitmap();
                    strDirectModeTlText = strDirctMode_DM;
                }
                else
                {
                    tssLblDirectMode.Image = null;
                    strDirectModeTlText = string.Empty;
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Callback Method for Invoking UpdateConnectionState Method
        /// </summary>
        /// <param name="connState">State of the conn.</param>
        internal void CallUpdateConnectionState(DRAVEVIO.DTM500.Library.ConnectionState connState)
        {
            enmConnectionState = connState;
            // true marks the update as a real connection change, so Disconnected is always shown
            // as disconnected and never as standby.
            UpdateConnectionState(true);
        }

        /// <summary>
        /// Updates the User Role
        /// </summary>
        /// <param name="role">The role.</param>
        /// <exception cref="NullReferenceException">role object is not initialized.</exception>
        internal void UpdateUserRole(string role)
        {
            strUserRole = role;

            // Without a parent the previous user level text is kept, so the label does not change
            // until Register has run.
            if (this.objParent != null)
                strUserLevel = this.objParent.GetTextFromResource(strUserRole);

            tssLblUserRole.Text = strUserLevel;
        }

        private void UpdateDirectOnDevice(bool bDirectOnDevice)
        {
        }

        /// <summary>
        /// Updates the Instance Data Set
        /// </summary>
        private void UpdateInstanceDataSet()
		{
            try
            {
                if (objResServer != null)
                {
                    // The "data set equals device" item is reset to true first. Only ValidModified
                    // sets it back to false below.
                    if (objView != null)
                        objView.objAppletItemManager.fncPutBooleanValue(objView.intDatasetEqualsDeviceHdl, true);

                    Icon objImage=null;
                    switch (enmInstanceDataSet)
                    {
                        #region[Validmodified]
                        case InstanceDataSet.ValidModified:
						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_UNEQUAL_DEVICE), new System.Drawing.Size(16, 16));
						    tssLblInstanceDataSet.Image = objImage.ToBitmap();
                            strInstanceDataSetTlText = strInstDataSet_ValidModified;
						    //Unable to acess the ONLINE CHANGE Button.
						    if (objView != null)
							    objView.objAppletItemManager.fncPutBooleanValue(objView.intDatasetEqualsDeviceHdl, false);
						    break;
						#endregion
                        #region[Invalid Modified]
                        case InstanceDataSet.InvalidModified:
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_OTHERS_INVLDVAL), new System.Drawing.Size(16, 16));
						    tssLblInstanceDataSet.Image = objImage.ToBitmap();
                            strInstanceDataSetTlText = strInstDataSet_InValidModified;
						    break;
                            #endregion
                        #region[No Image]
                        default:
                            tssLblInstanceDataSet.Image=null;
                            strInstanceDataSetTlText = string.Empty;
						    break;
                            #endregion
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }			   
		}
		
        /// <summary>
        /// Updates the Data Set Status
        /// </summary>
        /// <param name="source">The source.</param>
        internal void UpdateDataSetStatus(DataSource source)
		{
            try
            {
                enmDataSource = source;
                if ((this.objResServer != null))
                {
                    Icon objImage=null;
                    switch (enmDataSource)
                    {
                        #region[DataSet]
                        case DataSource.DataSet:
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSet;
						    strDataSourceTlText = strTlpDataSetStatus_DataSet ;
						    tssLblDataSource.Visible =false;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
                            break;
						#endregion
                        #region[Dataset Locked]
                        case DataSource.DataSet_Locked:
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked;
						    strDataSourceTlText = strTlpDataSetStatus_DataSetLocked;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
						    tssLblDataSource.Visible =false;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
                            break;
						#endregion
                        #region[Device]
                        case DataSource.Device:
                            tssLblDataSetStatus.Text = strDataSetStatus_Device ;
						    strDataSourceTlText = strTlpDataSetStatus_Device;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
						    tssLblDataSource.Visible =false;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
                            break;
						#endregion
                        #region[Device Locked]
                        case DataSource.Device_Locked:
                            tssLblDataSetStatus.Text = strDataSetStatus_DeviceLocked ;
						    strDataSourceTlText = strTlpDataSetStatus_DeviceLocked;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
						    tssLblDataSource.Visible =false;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
						    break;
						#endregion
                        #region[DataSet/Device]
                        case DataSource.DataSet_Device:
                            // For combined sources the main label shows the data set icon, and the
                            // separate source label shows the device icon.
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSet + " / " + strDataSetStatus_Device;
						    tssLblDataSource.Visible =true;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						    // The tooltip for every combined source uses the device text.
						    strDataSourceTlText = strTlpDataSetStatus_Device;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC), new System.Drawing.Size(16, 16));
						    tssLblDataSource.Image = objImage.ToBitmap();
						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
						    break;
						#endregion
                        #region[DataSet/Device Locked]
                        case DataSource.DataSet_DeviceLocked:
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSet + " / " + strDataSetStatus_DeviceLocked ;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						    tssLblDataSource.Visible =true;
						    strDataSourceTlText = strTlpDataSetStatus_Device;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSource.Image = objImage.ToBitmap();
						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
						    break;
						#endregion
                        #region[DataSetLocked/Device]
                        case DataSource.DataSetLocked_Device:
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked + " / " + strDataSetStatus_Device;
						    tssLblDataSource.Visible =true;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						    strDataSourceTlText = strTlpDataSetStatus_Device;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC), new System.Drawing.Size(16, 16));
						    tssLblDataSource.Image = objImage.ToBitmap();
						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
						    break;
						#endregion
					    #region[Dataset_Devicelocked]
                        case DataSource.DataSetLocked_DeviceLocked:
                            tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked + " / " + strDataSetStatus_DeviceLocked;
						    tssLblDataSource.Visible =true;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						    strDataSourceTlText = strTlpDataSetStatus_Device;

						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSource.Image = objImage.ToBitmap();
						    //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS), new System.Drawing.Size(16, 16));
						    tssLblDataSetStatus.Image = objImage.ToBitmap();
						    break;
						#endregion
                        #region[Default]
                        default:
                            tssLblDataSetStatus.Text = string.Empty;
						    tssLblDataSource.Visible =false;
						    tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
						    strDataSourceTlText =string.Empty;
						    break;
                            #endregion
                    }
                }
            }
			catch (NullReferenceException ex)
			{
				objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
			}			
		}

        private void Log(string loggedInfo, string suffixCaption)
        {
            try
            {
                if (objExposed != null)
                {
                    DTGUserActionLogUtils.Log(objExposed, loggedInfo, suffixCaption);
                }
            }
            catch (Exception ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, "User action log connect status:" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Updates the Connection State
        /// </summary>
        /// <param name="connectChanged">if set to <c>true</c> [connect changed].</param>
        private void UpdateConnectionState(bool connectChanged)
        {
            try
            {
                // Unknown is the initial state and leaves the label, icon and cursor unchanged.
                // Nothing is shown until a real state arrives.
                if ((enmConnectionState != ConnectionState.Unknown)
                    && this.objResServer != null)
                {
                    Icon objImage = null;
                    switch (enmConnectionState)
                    {
                        #region[Connected]
                        case (ConnectionState.Connected):
                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_CONNECTED), new System.Drawing.Size(16, 16));
                            tssLblConnState.Text = strConnectionState_Connected;
                            strConnectionStateTlText = strConnectionState_Connected_Tooltip;
                            // Each stable state change is written to the user action log.
                            // Connecting and Disconnecting are not logged.
                            Log(strConnectionState_Connected, null);
                            break;
                        #endregion
                        #region[Disconnected]
                        case (ConnectionState.Disconnected):
                            // Disconnected has two meanings. It shows as standby only when the
                            // change came from IsCommunicationSet (connectChanged is false) and
                            // communication is still set. A change coming from the ConnectionState
                            // property always shows as disconnected.
                            if (!connectChanged && this.blnCommunicationSet)
                            {
                                tssLblConnState.Text = this.strConnectionState_Standby;

                                //Gets the Bitmap in the form of an Icon
                                objImage = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_STANDBY), new System.Drawing.Size(16, 16));

                                strConnectionStateTlText = this.strConnectionState_Standby_Tooltip;

                                CommunicationInProgress = false;
                                Log(strConnectionState_Standby, null);
                            }
                            else
                            {
                                tssLblConnState.Text = this.strConnectionState_Disconnected;

                                //Gets the Bitmap in the form of an Icon
                                objImage = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_NOCONN), new System.Drawing.Size(16, 16));

                                strConnectionStateTlText = this.strConnectionState_Disconnected_Tooltip;

                                CommunicationInProgress = false;
                                Log(strConnectionState_Disconnected, null);
                            }
                            break;
                        #endregion
                        #region[Connecting]
                        case (ConnectionState.Connecting):
                            tssLblConnState.Text = strConnectionState_Connecting;

                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_CONNECT), new System.Drawing.Size(16, 16));

                            strConnectionStateTlText = strConnectionState_Connecting_Tooltip;
                            break;
                        #endregion
                        #region[Disconnecting]
                        case (ConnectionState.Disconnecting):
                            tssLblConnState.Text = strConnectionState_Disconnecting;

                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_DISCONNECTING), new System.Drawing.Size(16, 16));

                            strConnectionStateTlText = strConnectionState_Disconnecting_Tooltip;
                            break;
                        #endregion
                        #region[Disconnected_Disturbed]
                        case (ConnectionState.Disconnected_Disturbed):
                            tssLblConnState.Text = strConnectionState_DisconnDistrb;

                            //Gets the Bitmap in the form of an Icon
                            objImage = new Icon(objResServer.GetIcon(imLConnectionStatus_CommProb), new System.Drawing.Size(16, 16));

                            strConnectionStateTlText = strConnectionState_DisconnDistrb_Tooltip;
                            CommunicationInProgress = false;

                            Log(strConnectionState_DisconnDistrb, null);
                            break;
                        #endregion
                        #region[Default]
                        default:
                            tssLblConnState.Text = string.Empty;
                            strConnectionStateTlText = string.Empty;
                            objImage = null;
                            break;
                        #endregion
                    }

                    if (objImage != null)
                        tssLblConnState.Image = objImage.ToBitmap();
                    else
                        tssLblConnState.Image = null;

                    // Only the two transitional states show a wait cursor. Every other state
                    // restores the default cursor, including after a failed connect.
                    if ((enmConnectionState == ConnectionState.Connecting) ||
                        (enmConnectionState == ConnectionState.Disconnecting))
                    {

                        this.UpdateGUIs(false);
                    }
                    else
                    {
                        this.UpdateGUIs(true);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }		
        }

        /// <summary>
        /// Changes the Data Source
        /// </summary>
        internal  void ChangeDataSource()
                {
            DataSource enmSource = DataSource.InitialDataSet;

            // intDataSet values other than 0, 1 and 2 fall back to InitialDataSet, which the
            // status update shows as an empty label.
            switch (objView.intDataSet)
            {
                case 0:
                    enmSource = DataSource.InitialDataSet;
                    break;
                case 1:
                    // Data sets are shown as locked when they are locked or when the device is in
                    // read-only mode.
                    if (this.objView.blnFDTLocked || objView.enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
                        enmSource = DataSource.DataSet_Locked;
                    else
                        enmSource = DataSource.DataSet;
                    break;
                case 2:
                    if (this.objView.blnFDTLocked || objView.enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
                        enmSource = DataSource.Device_Locked;
                    else
                        enmSource = DataSource.Device;
                    break;
            }

            if (InvokeRequired)
            {
                // When called off the UI thread, this waits for the update to finish so the caller
                // sees the new source.
                IAsyncResult result = BeginInvoke(new SetProgressBarDataSetStatus(UpdateDataSetStatus), enmSource);
                EndInvoke(result);
            }
            else
                DataSetSource = enmSource;
        }

        /// <summary>
        /// Updates the GU is.
        /// </summary>
        /// <param name="IsEnabled">if set to <c>true</c> [is enabled].</param>
        private void UpdateGUIs(bool IsEnabled)
        {
            if (objParentForm != null)
            {
                Cursor objCursor;
                if (IsEnabled)
                {
                    objCursor = Cursors.Default;
                }
                else
                {
                    objCursor = Cursors.WaitCursor;
                }
                // The cursor is only assigned when it changes, so repeated progress updates do not
                // cause extra cursor work.
                if (objParentForm.Cursor != objCursor)
                {
                    if (this.objParentForm.InvokeRequired)
                        this.BeginInvoke((MethodInvoker) delegate() { objParentForm.Cursor = objCursor; });
                    else
                        objParentForm.Cursor = objCursor;
                }
            }
        }

        /// <summary>
        /// Resizes the StatusStrip
        /// </summary>
        private void ResizeStatusStrip()
        {
            try
            {
                int iDataSetItems;
                int iCurrentWidth = 0;

                switch (enmDataSource)
                {
                    case DataSource.DataSetLocked_Device:
                    case DataSource.DataSet_Device:
                    case DataSource.DataSetLocked_DeviceLocked:
                    case DataSource.DataSet_DeviceLocked:
                        // When two sources are shown, the extra source icon takes one more small
                        // slot. With a width of 921, the width per item becomes (921 - 180 - 35 -
                        // 20) / 4 = 171.
                        iCurrentWidth += 1;
                        tssLblDataSource.Visible = true;
                        tssLblDataSource.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;

                        break;
                    default:
                        tssLblDataSource.Visible = false;
                        break;
                }

                // The status bar has at least 5 small elements. 
                // These are: Command In progress, Instance dataset, Data status,
                // Direct mode and Device diagnosis status.
                iCurrentWidth += 5;

                int iDataSetLabelsCount = 4;
                // The read-only notice takes a fifth share of the width.
                if(blnHARTReadOnlyStatus)
                    iDataSetLabelsCount = 5;
                // The width left after the fixed small labels, the right margin and the cancel
                // button is shared among the wide items. For example, with a width of 921, five
                // small labels and no read-only notice: (921 - 150 - 35 - 20) / 4 = 179.
                iDataSetItems = (stsStrip.Width - (iCurrentWidth * MIN_SMALL_TOOLSTRIP_LABEL_WIDTH) - MIN_TOOLSTRIP_RIGHT - CANCEL_SEQUENCE_TOOLBAR_WIDTH) / iDataSetLabelsCount;//(1 for last toolstrip label)

                // The progress bar is 20 wider than a share and the connection label is 20
                // narrower. For example, with a share of 179, the bar is 199 and the label is 159.
                int iEachToolstripWidth = (iDataSetItems + CANCEL_SEQUENCE_TOOLBAR_WIDTH); //For Progressbar
                int iConnectStateWidth = iDataSetItems - CANCEL_SEQUENCE_TOOLBAR_WIDTH; //Statusbar label

                //Sets the label widths for relevant elements.
                tssLblConnState.Width = iConnectStateWidth;
                // The data set label takes two cancel widths extra, for example 179 + 40 = 219.
                // This leaves room for the combined "a / b" text.
                tssLblDataSetStatus.Width = iDataSetItems + (2 * CANCEL_SEQUENCE_TOOLBAR_WIDTH);
                tssLblInstanceDataSet.Width = iDataSetItems;
                tsProgressBar.Width = iEachToolstripWidth;
                tssLblCommInProg.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                // This overrides the shared width set a few lines earlier, so the instance data
                // set label always stays at the small width.
                tssLblInstanceDataSet.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDataStatus.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDirectMode.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDeviceDignosisStatus.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblCancelSequence.Width = CANCEL_SEQUENCE_TOOLBAR_WIDTH;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Trace, ex.Message + ex.StackTrace);
            }
        }
        internal void ShowHARTReadOnlyStatus(bool show)
        {
            blnHARTReadOnlyStatus = show;
            hartReadOnlyStatus.Visible = show;
            hartReadOnlyStatus.ToolTipText = show ? strHartReadOnlyStatusText : string.Empty;
            // The layout is recalculated because showing or hiding the notice changes how many
            // items share the width.
            ResizeStatusStrip();
        }
        /// <summary>
        /// Sets ControlEnabled.
        /// </summary>
        /// <param name="ControlObj">The control obj.</param>
        /// <param name="Enabled">if set to <c>true</c> [enabled].</param>
        private void SetControlEnabled(Control ControlObj, bool Enabled)
		{
			if (ControlObj.InvokeRequired)
			{
				SetControlEnabledCallback delEventMethod = new SetControlEnabledCallback(SetControlEnabled);
				ControlObj.BeginInvoke(delEventMethod, new object[] { ControlObj, Enabled });
			}
			else
            {
                Cursor objCursor;

                if (Enabled)
                {
                    objCursor = Cursors.Default;
                }
                else
                {
                    objCursor = Cursors.WaitCursor;
                }

                // Child controls are only enabled or disabled when the cursor actually changes.
                // This keeps the enabled state and the cursor in step.
                if (objParentControl.Cursor != objCursor)
                {
                    objParentControl.Cursor = objCursor;

                    #region Disable Controls
                    // This is enabling/disable all other controls in the parent user control but status bar control
                    // Status bar contorl name contains string "dtgStatusBar"
                    if (objParentControl.Controls != null)
                    {
                        for (int i = 0; i < objParentControl.Controls.Count; i++)
                        {
                            // Controls whose name contains "dtgStatusBar" are skipped, so the
                            // status bar itself stays enabled and its cancel button can still be
                            // used.
                            if (objParentControl.Controls[i].Name.Contains("dtgStatusBar") == false) 
                                objParentControl.Controls[i].Enabled = Enabled;
                        }
                    }

                    #endregion

                }
			}
		}

        private void SetControlEnabledProperty(Control ControlObj, bool IsEnabled)
        {
            // Every property named "Enabled", in any letter case, is set through reflection.
            Type controlType = ControlObj.GetType();
            PropertyInfo[] propertyInfoArray = controlType.GetProperties();
            foreach (PropertyInfo pInfo in propertyInfoArray)
            {
                if (pInfo.Name.Equals("Enabled", StringComparison.InvariantCultureIgnoreCase))
                {
                    pInfo.SetValue(ControlObj, IsEnabled, null);
                }
            }
        }
        #endregion [PrivateMethods]

        #region [InternalMethods]
		/// <summary>
		/// Gets notified when [on ok button clicked].
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnOkButtonClicked(System.EventArgs e)
		{
			if (this.OkButtonClicked != null)
				OkButtonClicked(this, e);
		}

		/// <summary>
		/// Gets notified when [on close button clicked].
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnCloseButtonClicked(System.EventArgs e)
		{
			if (this.CloseButtonClicked != null)
				CloseButtonClicked(this, e);
		}

		/// <summary>
		/// Gets notified when [on cancel button clicked].
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnCancelButtonClicked(System.EventArgs e)
		{
			if (this.CancelButtonClicked != null)
				CancelButtonClicked(this, e);
		}

		/// <summary>
		/// Gets notified when [on apply button clicked].
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnApplyButtonClicked(System.EventArgs e)
		{
			if (this.ApplyButtonClicked != null)
				ApplyButtonClicked(this, e);
		}

        //UnRegister() Method unregisters applet with specified applet item manager.
		private GeneralCodes UnRegister()
		{
            // Method will not be executed if the control is defined under template resource
            if (Tag != null)
            {
                // Tag "2" skips registration entirely. Such instances have no view, parent or
                // parent-supplied texts.
                if (this.Tag.Equals("2"))
                    return GeneralCodes.OK;
            }

            // unchecked: the exception will not shown when error "-2147467259" occured !
			GeneralCodes objResultcode = unchecked(GeneralCodes.General_Error);

			if (this.objView != null)
				objResultcode = this.objView.UnRegisterControlItem();
			try
			{
				if (this.objView != null)
				{
					this.objView = null;
				}
			}
			catch(NullReferenceException nulExc)
			{
				objDebugger.DTGTraceMessage(this.Name, Severity.Trace, nulExc.Message + nulExc.StackTrace);
			}
			return objResultcode;
		}

        //Method for resize status strip when form resized
        private void statusStrip_Resize(object sender, System.EventArgs e) 
        {
            ResizeStatusStrip();
        }

        private void DTGStatusBar_Resize(object sender, System.EventArgs e)
        {
            // The control height follows the strip, so a flow layout that wraps to a second row
            // makes the control taller.
            this.Height= this.stsStrip.Height;
        }
		private void OkButton_Click(object sender, System.EventArgs e)
		{
            // Setting the field directly bypasses the indicator update done by the
            // CommunicationInProgress setter.
            blnStatusToggle=false;
			OnOkButtonClicked(e);
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            blnStatusToggle = true;
            OnCancelButtonClicked(e);
        }

        private void ApplyButton_Click(object sender, System.EventArgs e)
        {
            OnApplyButtonClicked(e);
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            OnCloseButtonClicked(e);
        }

        private void tssLblConnState_MouseHover(object sender, System.EventArgs e)
        {
            tssLblConnState.AutoToolTip = false;
            // The tooltip is refreshed on each mouse move, so it always shows the current state's
            // text.
            if (strConnectionStateTlText != null)
                tssLblConnState.ToolTipText = strConnectionStateTlText;
        }

        private void tssLblCommInProg_MouseHover(object sender, System.EventArgs e)
        {
            tssLblCommInProg.AutoToolTip = false;
            if (strComunicationInProgressTlText != null)
                tssLblCommInProg.ToolTipText = strComunicationInProgressTlText;
        }

        private void tssLblDataSetStatus_MouseHover(object sender, System.EventArgs e)
        {
			tssLblDataSetStatus.AutoToolTip = false;
			if (strDataSourceTlText != null)
  			   tssLblDataSetStatus.ToolTipText = strDataSourceTlText;
        }

        private void tssLblInstanceDataSet_MouseHover(object sender, System.EventArgs e)
        {
            tssLblInstanceDataSet.AutoToolTip = false;
            if (strInstanceDataSetTlText != null)
                tssLblInstanceDataSet.ToolTipText = strInstanceDataSetTlText;
        }

        private void tssLblDirectOnDevice_MouseHover(object sender, System.EventArgs e)
        {
            tssLblDataStatus.AutoToolTip = false;
            if (strDataStateTlText != null)
                tssLblDataStatus.ToolTipText = strDataStateTlText;
        }

        private void tssLblDirectMode_MouseHover(object sender, System.EventArgs e)
        {
            tssLblDirectMode.AutoToolTip = false;
            if (strDirectModeTlText != null)
                tssLblDirectMode.ToolTipText = strDirectModeTlText;
        }

        private void tssLblDeviceDignosisStatus_MouseHover(object sender, System.EventArgs e)
        {
            tssLblDeviceDignosisStatus.AutoToolTip = false;
            if (strDeviceDiagnosisStatusTlText != null)
                tssLblDeviceDignosisStatus.ToolTipText = strDeviceDiagnosisStatusTlText;
        }

        private void tssLblUserRole_MouseHover(object sender, System.EventArgs e)
        {
            tssLblUserRole.AutoToolTip = false;
            if (strUserRoleTlText != null)
                tssLblUserRole.ToolTipText = strUserRoleTlText;
        }

        private void tsProgressBar_MouseHover(object sender, System.EventArgs e)
        {
            // A tooltip shows only while the bar has a value above 0.
            if (tsProgressBar.Value > 0)
            {
                tsProgressBar.ToolTipText = strProgressBarTlText;
            }
            else
                tsProgressBar.ToolTipText = string.Empty;
        }

        private void tssLblCancelSequence_Click(object sender, System.EventArgs e)
        {
            // Clicks only reach the view while a sequence is running. Before Register, objView is
            // null.
            if (blnEnableCancelSeq && objView != null)
                objView.CancelSequence();
        }

        private void tssLblCancelSequence_MouseHover(object sender, System.EventArgs e) 
        {
            tssLblCancelSequence.AutoToolTip = false;
            // The abort tooltip is fetched on every hover, so it follows the current language.
            if (blnEnableCancelSeq)
                tssLblCancelSequence.ToolTipText = objResServer.GetString(RES_ABORT_SEQUENCE);
            else
                tssLblCancelSequence.ToolTipText = string.Empty;
        }
        #endregion [InternalMethods]

        #region [Events]

        /// <summary>
        /// Gets notified when [on ok button click].
        /// </summary>
        public event System.EventHandler OkButtonClick
		{
			add{OkButtonClicked+=value;}
			remove{OkButtonClicked-=value;}
		}

		/// <summary>
		/// Gets notified when [on close button click].
		/// </summary>
        public event System.EventHandler CloseButtonClick
		{
			add{CloseButtonClicked+=value;}
			remove{CloseButtonClicked-=value;}
		}

		/// <summary>
		/// Gets notified when [on cancel button click].
		/// </summary>
        public event System.EventHandler CancelButtonClick
		{
			add{CancelButtonClicked+=value;}
			remove{CancelButtonClicked-=value;}
		}

		/// <summary>
		/// Gets notified when [on apply button click].
		/// </summary>
        public event System.EventHandler ApplyButtonClick
		{
			add{ApplyButtonClicked+=value;}
			remove{ApplyButtonClicked-=value;}
		}
		#endregion [Events]

        #region[IRegUnregister members]

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Fresh;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            InitializeStringfromParent();
            return true;
        }

		/// <summary>
		/// This methods first get the instance of AppletItemManager, DTGHelper
		/// Register methods to each control.
		/// </summary>
		/// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        /// <param name="Parent">The parent.</param>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
		{
            // Method will not be executed if the control is defined under template resource
            if (Tag != null)
            {
                if (this.Tag.Equals("2"))
                    return GeneralCodes.OK;
            }

            // unchecked: the exception will not shown when error "-2147467259" occured !
			GeneralCodes objResultcode = unchecked(GeneralCodes.General_Error);

            try
            {
                // Re-registering first releases the earlier view, so only one view is tied to an
                // item manager.
                if (this.objView != null)
                    UnRegister();

                objParent = Parent;
                IExposedUtils.GetIExposedFromParent(Parent, ref this.objExposed);
                InitializeStringfromParent();
                // Only one of the two parent references is set. When the parent is a Form,
                // objParentControl stays null.
                objParentForm = this.objParent as Form;
                if (objParentForm == null)
                    objParentControl = this.objParent as UserControl;

                this.objView = new DTGStatusBarView(objExposed);
                objView.SetControlRef = this;

                objResultcode = this.objView.RegisterControlItem(clsAppletItemManager);

                if (objResultcode != GeneralCodes.OK)
                {
                    objDebugger.DTGDebugMessage(Name, Severity.Debug, "Return value in register method is: " + objResultcode.ToString());
                }

            }
			catch (Exception exGen)
			{
				objDebugger.DTGTraceMessage(this.Name, Severity.Trace, exGen.Message + exGen.StackTrace);
				// Only the inner exception is rethrown. When it is null the throw fails instead,
				// and the original stack is lost.
				throw exGen.InnerException;
			}

            return objResultcode;
        }

        /// <summary>
        /// Unregisters Applet from specific applet item manager.
        /// </summary>
        /// <returns>
        /// Enum Type GeneralCodes - If operation is successfull then return
        ///  GeneralCodes.OK else for failed reason returns GeneralCodes.General_Error.
        /// </returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            return UnRegister();
        }

        /// <summary>
        /// Rolls back operation of CommitParameterChange() method.
        /// </summary>
        /// <returns>
        /// If operation is successfull then return true else otherwise.
        /// </returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        #endregion [IRegUnregister members]

        #region [Delegates and Enums]
        /// <summary>
        /// This signature is used to marshal UpdateGUIs onto the UI thread with its flag.
        /// </summary>
        public delegate void Boolfunction(bool bValue);

        /// <summary>
        /// Icons shown for the data state of a parameter.
        /// </summary>
        public enum ParameterStatusIcon : int
        {
            /// <summary>
            /// The numeric values carry no order. None means no icon.
            /// </summary>
            Modified = 0,
            Invalid = 1,
            Insecure = 2,
            None = 3,
        }

        private delegate void SetControlEnabledCallback(System.Windows.Forms.Control oControl, bool Enabled);
        internal delegate void SetProgresBarIsCommunicationSet(bool value);
        internal delegate void SetProgresBarUserRole(string role);
        internal delegate void SetProgresBarValue(int value);
        internal delegate void SetProgressBarCommunicationActive(bool value);
        internal delegate void SetProgressBarConnectState(ConnectionState connState);
        internal delegate void SetProgressBarDataSetStatus(DataSource source);
        internal delegate void SetProgressBarDataStateIcon(ParameterStatusIcon icon);
        internal delegate void SetProgressBarDeviceDiagnosisStatus(DeviceDiagnosisStatus diagStatus);
        internal delegate void SetProgressBarInstanceDataSet(InstanceDataSet dataSet);
        #endregion [Delegates and Enums]

    }
}
