/*
 * A WinForms control that shows one numeric value as a horizontal bar inside a group box. A
 * picture box holds an outlined bar with two strips: the upper strip is coloured by the limit zone
 * the value lies in, and the lower strip is filled up to the value. Around the bar it also draws
 * the value text, the unit text and triangle markers for the limits. Values, range and limits
 * arrive as strings through the properties or the internal Update methods, and every paint parses
 * them again with the current culture. IRegUnregister.Register must run first: it supplies the
 * resource server, hooks the embedded cyclic-value control, registers the child controls and
 * creates the ClsDTGDigital object whose culture the drawing then copies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
    /// Represents one of the SmartElement Library controls. This class implements the DTGDigital component.
	/// </summary>
    public sealed class DTGDigital : UserControl, IRegUnregister
	{
        internal delegate void SetDigitalBoolValue(bool value);
        internal delegate void SetDigitalStringValue(string value);

		#region Text for ResourceData

		//Text from resources for Good, Bad, Failure, and Uncertain
		private const string RES_MINGTMAX = "MINGTMAX";

		/// <summary>
		/// Resource key that ValidateMinMax looks up when the parsed minimum equals the maximum;
		/// RES_MINGTMAX is used when the minimum is larger.
		/// </summary>
		private const string RES_MINEQMAX = "MINEQMAX";

		private const string RES_BLANK = "Blank";
		//Device calibration states
		private const string RES_DEV_OFF_SPEC = "device_off_specification";

		private const string RES_DEV_UNDER_TEST = "device_under_test";

		private const string RES_DEV_MNT_REQ = "device_maintenance_required";

		private const string RES_DEV_FAIL = "device_failure";
		//Quality status resource identifiers
		private const string RES_GOOD = "DTG_GOOD";

		/// <summary>
		/// SetToolTip resolves the DTG_ keys from here on into the strGood, strBad and related
		/// fields each time the control registers or refreshes its resource strings.
		/// </summary>
		private const string RES_GOOD_CNC = "DTG_GOOD_CNC";

		private const string RES_BAD = "DTG_BAD";

		private const string RES_FAILURE = "DTG_FAILURE";

		private const string RES_UNCERTAIN = "DTG_UNCERTAIN";

		private const string RES_MAINT = "DTG_MAINT";

		private const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";

		private const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";
		#endregion

		#region ConstantDeclarations

		private const int PERCENT = 100;

		private const int BORDERINDDIVFACTOR = 9;

		/// <summary>
		/// Drawn in place of the value when strValue is not numeric, and when
		/// DTGHelper.FormatCyclicValue returns NANVALUE.
		/// </summary>
		private const string INVALIDNUM = "?";

		private const int HALF_VALUE = 2;

		private const double PBXMAIN_MUL_FACTOR = 0.9;

		private const int QUARTER_VALUE = 4;

        /// <summary>
        /// Placeholder that ValidateValue stores when parsing fails and that GetLabelTextValue
        /// returns for empty text. IsNAN treats any string containing it as not a number.
        /// </summary>
        internal const string NANVALUE = "-/-";

        private const string NANREPRESENTATION1 = "NAN";

        private const string NANREPRESENTATION2 = "nan";

        /// <summary>
        /// Pixel offset used in three places: it shrinks the picture box height while the cyclic
        /// value is shown, it sets how far above the picture box bottom the value and status
        /// controls sit, and it sets the x offset of the range-error text.
        /// </summary>
        private const int LTU_LOCATION_FACTOR = 25;
		#endregion

        #region InternalFields

        /// <summary>
        /// Shared helper that receives a trace message from every exception caught in the drawing
        /// and registration code.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Set by IRegUnregister.Register. TextFromResource returns an empty string while it is
        /// null, but the Unit setter calls it directly for any non-empty unit.
        /// </summary>
        internal IResource objReServer = null;

        /// <summary>
        /// Taken from Dlg.GetInstance on the first registration; each registration gives it the
        /// current applet item manager.
        /// </summary>
        internal IDlg objDlg = null;

        /// <summary>
        /// Culture for all number parsing and formatting in this control. It is replaced by
        /// objClass.objCurrentCulInfo whenever Value is set or DrawMain runs while a registration
        /// object exists.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentCulInfo = new System.Globalization.CultureInfo(1033);

        #endregion

        #region ControlFields

        /// <summary>
        /// All bar graphics are painted on this picture box from its Paint handler.
        /// </summary>
        private System.Windows.Forms.PictureBox pbxMain;

        /// <summary>
        /// Embedded label-text-unit control that shows the cyclic value. Once registered, its
        /// TextChanged event feeds strValue.
        /// </summary>
        private DTGLabelTextUnit dtgLTUcyclicValue;

        private System.Windows.Forms.GroupBox gbxMain;

        /// <summary>
        /// Status icon; ObjectNameStatus, EnableCycleValue and ObjectNameDisplay decide whether it
        /// is visible.
        /// </summary>
        private DTGStatus dtgStatus1;

        private System.Windows.Forms.ToolTip toolTip1;

        #endregion

        #region PrivateFields
        /// <summary>
        /// Outline of the bar in picture-box coordinates. It is rebuilt at the start of every
        /// DrawMain call and read by all drawing helpers and by SetImageLTU, and it stays empty
        /// until the first paint.
        /// </summary>
        private Rectangle rectDigital;

        /// <summary>
        /// Parsed copies of the value, range and limits. UpdateValues refreshes them from the
        /// string fields on each paint, and a string that fails to parse leaves 0.
        /// </summary>
        private double dblValue = 0, dblMinValue = 0,
                       dblLoLim = 0, dblLoLoLim = 0,
                       dblHiHiLim = 0, dblHiLim = 0;
        /// <summary>
        /// Starts at 100 so the range is 0 to 100 until a maximum string has been parsed.
        /// </summary>
        private double dblMaxValue = 100;
        /// <summary>
        /// DrawMain recomputes both flags on each paint from the order of the limits; they decide
        /// which zone bands and limit icons are drawn.
        /// </summary>
        private bool blnWarningAlarm = false, blnTripAlarm = false;
        /// <summary>
        /// Multiplication factor for Value, Limit values and Arc. This will change according to window resize
        /// </summary>
        private double dblMultiplicationFactor = 0;
        /// <summary>
        /// Only stored and returned by the Status property.
        /// </summary>
        private string strStatus = string.Empty;
        /// <summary>
        /// Localised status texts, filled by SetToolTip from the DTG_ resource keys.
        /// </summary>
        private string strGood = null, strGoodCasNCas = null,
                       strBad = null, strFailure = null,
                       strUncertain = null, strMaintanance = null,
                       strOutofScope = null, strFuncCheck = null;

        /// <summary>
        /// Set by ValidateValue when strValue cannot be parsed. PlotValue then draws "?" and
        /// DrawMain skips the zone band.
        /// </summary>
        private bool blnNaNValue = false;

        /// <summary>
        /// True when the last ValidateMinMax found the minimum greater than or equal to the
        /// maximum. DrawMain then draws the range error text instead of zone bands and limit icons.
        /// </summary>
        private bool blnMinGTMax = false;

        /// <summary>
        /// strMinGTMax holds the resource text that DrawRangeError draws.
        /// </summary>
        private string strMinGTMax, strObjectNameStatus = string.Empty;

        /// <summary>
        /// Stays false until the first DevMinValue or DevMaxValue assignment, so that first
        /// assignment skips ValidateMinMax. Every later assignment of either property runs it.
        /// </summary>
        private bool blnValidateMinMax = false;
        /// <summary>
        /// Tooltip text shown on Enter and MouseHover. ToolTipText sets it directly; Register and
        /// RefreshResourceString replace it with the resource text for strToolTipTextID.
        /// </summary>
        private string strTextToolTip = string.Empty;

        /// <summary>
        /// Holds only positive cycle times; see CycleTimeValue.
        /// </summary>
        private short shCycleTimeValue;

        private enmStatusType enmStatusType;

        /// <summary>
        /// Set by OutputCurrent. It switches FormatDisplayValue to fixed formats and is passed on
        /// to DTGHelper.FormatCyclicValue.
        /// </summary>
        private bool blnOutputVariable = false;

        /// <summary>
        /// Holds whichever child control was registered or unregistered last; after Register it
        /// refers to the cyclic-value control.
        /// </summary>
        private IRegUnregister objCycleValue = null;

        private string strObjectNameMax = "100";

        /// <summary>
        /// Whether the cyclic-value control is shown. While true, SetMainDrawArea leaves room below
        /// the bar and SetImageLTU places the value and status controls there.
        /// </summary>
        private bool blnCyclicValue = true;

        private string strObjectNameValue = string.Empty;

        private string strObjectNameMin = string.Empty;

        private string strObjectNameDisplay = string.Empty;

        private string strObjectNameLoLim = string.Empty;

        private string strObjectNameLoLoLim = string.Empty;

        private string strObjectNameHiHiLim = string.Empty;

        private string strObjectNameHiLim = string.Empty;

        private string strObjectNameUnit = string.Empty;

        private string strToolTipTextID = string.Empty;

        private int intStatusType = 0;
        /// <summary>
        /// Text of the current value. ValidateValue normalises it, and UpdateValues parses it again
        /// on every paint.
        /// </summary>
        private string strValue = string.Empty;
        /// <summary>
        /// Set through UpdateRegisterStatus or RegisterStatus. Register and RefreshResourceString
        /// load the caption only while it is true, and UnRegister clears it.
        /// </summary>
        private bool blRegisterStatus = false;
        private string strCaptionID = string.Empty;
        /// <summary>
        /// Limit strings. Their setters ignore null or empty input, so a limit keeps its last
        /// value, and a limit that was never set parses to 0.
        /// </summary>
        private string strLoValue = string.Empty;
        private string strUnit = string.Empty;
        private string strHiValue = string.Empty;
        private string strLoLoValue = string.Empty;
        private string strHiHiValue = string.Empty;
        /// <summary>
        /// Defaults that give a 0 to 100 range before any device values arrive.
        /// </summary>
        private string strDevMinValue = "0";
        private string strDevMaxValue = "100";
        /// <summary>
        /// Registration object created by Register and dropped by UnRegister. While it is set, its
        /// culture replaces objCurrentCulInfo and its IsNonIntegerValue flag chooses how PlotValue
        /// formats the value.
        /// </summary>
        private ClsDTGDigital objClass = null;
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip. The child controls are released by base.Dispose through
            // the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Creates and lays out the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbxMain = new System.Windows.Forms.PictureBox();
            this.dtgLTUcyclicValue = new DTGLabelTextUnit();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.dtgStatus1 = new DTGStatus();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).BeginInit();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxMain
            // 
            this.pbxMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxMain.Location = new System.Drawing.Point(6, 14);
            this.pbxMain.Name = "pbxMain";
            this.pbxMain.Size = new System.Drawing.Size(512, 89);
            this.pbxMain.TabIndex = 4;
            this.pbxMain.TabStop = false;
            this.pbxMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbxMain_Paint);
            // 
            // dtgLTUcyclicValue
            // 
            this.dtgLTUcyclicValue.AcceptsReturn = false;
            this.dtgLTUcyclicValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcyclicValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcyclicValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUcyclicValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUcyclicValue.AutoSize = true;
            this.dtgLTUcyclicValue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgLTUcyclicValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUcyclicValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUcyclicValue.CaptionLabel = null;
            this.dtgLTUcyclicValue.CaptionUnit = null;
            this.dtgLTUcyclicValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUcyclicValue.CycleTimeText = 0;
            this.dtgLTUcyclicValue.CycleTimeUnit = 0;
            this.dtgLTUcyclicValue.HideSelection = true;
            this.dtgLTUcyclicValue.LabelTextId = "";
            this.dtgLTUcyclicValue.LeftLabel = 8;
            this.dtgLTUcyclicValue.LeftText = 24;
            this.dtgLTUcyclicValue.LeftUnit = 509;
            this.dtgLTUcyclicValue.Lines = new string[0];
            this.dtgLTUcyclicValue.Location = new System.Drawing.Point(6, 109);
            this.dtgLTUcyclicValue.MaxLength = 32767;
            this.dtgLTUcyclicValue.MaxLimt = "";
            this.dtgLTUcyclicValue.MinLimt = "";
            this.dtgLTUcyclicValue.Multiline = false;
            this.dtgLTUcyclicValue.Name = "dtgLTUcyclicValue";
            this.dtgLTUcyclicValue.ObjectNameDispVal = "";
            this.dtgLTUcyclicValue.ObjectNameText = "";
            this.dtgLTUcyclicValue.ObjectNameUnit = "";
            this.dtgLTUcyclicValue.PasswordChar = '\0';
            this.dtgLTUcyclicValue.ReadOnly = true;
            this.dtgLTUcyclicValue.RegisterStatusText = false;
            this.dtgLTUcyclicValue.RegisterStatusUnit = false;
            this.dtgLTUcyclicValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUcyclicValue.SetIcon = ParameterIcon.None;
            this.dtgLTUcyclicValue.SetPrecision = 0;
            this.dtgLTUcyclicValue.ShowIcon = true;
            this.dtgLTUcyclicValue.Size = new System.Drawing.Size(555, 20);
            this.dtgLTUcyclicValue.SuppressResize = true;
            this.dtgLTUcyclicValue.TabIndex = 2;
            this.dtgLTUcyclicValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUcyclicValue.TextWidth = 479;
            this.dtgLTUcyclicValue.ToolTipIcon = null;
            this.dtgLTUcyclicValue.ToolTipText = "";
            this.dtgLTUcyclicValue.UnitTextId = "";
            this.dtgLTUcyclicValue.UseSystemPasswordChar = false;
            this.dtgLTUcyclicValue.VisibleLabel = false;
            this.dtgLTUcyclicValue.VisibleUnit = true;
            this.dtgLTUcyclicValue.WidthLabel = 158;
            this.dtgLTUcyclicValue.WidthUnit = 45;
            this.dtgLTUcyclicValue.WordWrap = true;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.dtgStatus1);
            this.gbxMain.Controls.Add(this.dtgLTUcyclicValue);
            this.gbxMain.Controls.Add(this.pbxMain);
            this.gbxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxMain.Location = new System.Drawing.Point(0, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(534, 150);
            this.gbxMain.TabIndex = 9;
            this.gbxMain.TabStop = false;
            // 
            // dtgStatus1
            // 
            this.dtgStatus1.CycleTimeStatus = 0;
            this.dtgStatus1.Location = new System.Drawing.Point(439, 107);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new System.Drawing.Size(25, 22);
            this.dtgStatus1.StatusType = enmStatusType.ConfigurationStatus;
            this.dtgStatus1.TabIndex = 5;
            // 
            // DTGDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Name = "DTGDigital";
            this.Size = new System.Drawing.Size(534, 150);
            this.Load += new System.EventHandler(this.DTGDigital_Load);
            this.SizeChanged += new System.EventHandler(this.DTGDigital_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DTGDigital_Paint);
            this.Enter += new System.EventHandler(this.DTGDigital_Enter);
            this.MouseHover += new System.EventHandler(this.DTGDigital_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).EndInit();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region InternalMethods
        /// <summary>
        /// Each Update method routes the incoming string through the matching property setter, so
        /// the setter rules apply: empty limits and range values are ignored, and accepted ones
        /// trigger a repaint or range validation.
        /// </summary>
        internal void UpdateLoValue(string loValue)
        {
            LoValue = loValue;
        }

        internal void UpdateLoLoValue(string loloValue)
        {
            LoLoValue = loloValue;
        }

        internal void UpdateHiValue(string hiValue)
        {
            HiValue = hiValue;
        }

        internal void UpdateHiHiValue(string hihiValue)
        {
            HiHiValue = hihiValue;
        }

        internal void UpdateRegisterStatus(bool registerStatus)
        {
            RegisterStatus = registerStatus;
        }

        /// <summary>
        /// Goes through Value, which copies the culture, reparses and normalises the text, and
        /// repaints at once.
        /// </summary>
        internal void UpdateValue(string value)
        {
            Value = value;
        }

        /// <summary>
        /// DevMinValue and DevMaxValue count their assignments; see blnValidateMinMax for when
        /// validation starts.
        /// </summary>
        internal void UpdateDevMinValue(string devMinValue)
        {
            DevMinValue = devMinValue;
        }

        internal void UpdateDevMaxValue(string devMaxValue)
        {
            DevMaxValue = devMaxValue;
        }

        /// <summary>
        /// Unit expects objReServer to be assigned already, because a non-empty unit is translated
        /// through it.
        /// </summary>
        internal void UpdateUnit(string unit)
        {
            Unit = unit;
        }

        /// <summary>
        /// SVDFormatValue discards what it is given.
        /// </summary>
        internal void UpdateSVDFormatValue(string formatValue)
        {
            SVDFormatValue = formatValue;
        }
        #endregion
        #region PublicProperties

        /// <summary>
        /// Indicates the PLC variable type
        /// It's usefull to display the actual position correctly (it separates between sign and magnitude for the INT variables)
        /// </summary>
        public bool OutputCurrent
		{
			set
			{
                try
                {
                    // Retrieve the variable type to show the text correctly
                    blnOutputVariable = value;
                    // The flag is kept for FormatDisplayValue and PlotValue, and also forwarded to
                    // the cyclic-value control.
                    dtgLTUcyclicValue.OutputCurrent = value;
                }
                catch (ArgumentNullException)
                {
                }
			}
		}

        /// <summary>
        /// ToolTipText to be displayed when hovered over the control
        /// </summary>
        [Category("DTG-Digital")]
        [Browsable(true)]
        public string ToolTipText
        {
            set
            {
                try
                {
                    strTextToolTip = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the status
		/// This object name is used within the DTG to load the corresponding status
		/// from the SVD-file.
        /// </summary>
        [Category("DTG-Digital")]
        [Description("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
        [Browsable(true)]
        public string ObjectNameStatus
		{
			get
			{
				return strObjectNameStatus;
			}
			set
			{
                try
                {
                    strObjectNameStatus = value;
                    // An empty name hides the status icon; a non-empty name shows it and passes
                    // the name on. A non-empty name also makes IRegUnregister.Register and
                    // UnRegister include the status control.
                    if (string.IsNullOrEmpty(strObjectNameStatus))
                        dtgStatus1.Visible = false;
                    else
                    {
                        dtgStatus1.Visible = true;
                        dtgStatus1.ObjectNameStatus = strObjectNameStatus;
                    }
                }
                catch (ArgumentNullException)
                {
                }
			}
		}
        /// <summary>
        /// Sets the Cycle Time for updating the contents of the digital.
        /// </summary>
        [Description("Regulate the update time of the value of the Digital.")]
        [Category("DTG-Digital")]
        [Browsable(true)]        
        public short CycleTimeValue
        {
            get
            {
                return (shCycleTimeValue);
            }
            set
            {
                try
                {
                    // Zero or negative values are not stored, yet every value is still forwarded
                    // to the text, unit and status controls. Example: assigning 0 leaves
                    // shCycleTimeValue unchanged while the three children receive 0.
                    if (value > 0)
                        shCycleTimeValue = value;
                    dtgLTUcyclicValue.CycleTimeText = value;
                    dtgLTUcyclicValue.CycleTimeUnit = value;
                    dtgStatus1.CycleTimeStatus = value;
                    // While a display object name is set, the text cycle time is forced to -1.
                    // ObjectNameDisplay writes the same value, so setting the two properties in
                    // either order ends with -1.
                    if (!string.IsNullOrEmpty(dtgLTUcyclicValue.ObjectNameDispVal))
                    {
                        dtgLTUcyclicValue.CycleTimeText = -1;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets the ObjectName for the Actual Value.
        /// </summary>
        [Description("Value to be plotted")]
        [DefaultValue("")]
        [Bindable(true)]
        [Category("DTG-Digital")]
        public string ObjectNameValue
        {
            get
            {
                return strObjectNameValue;
            }
            set
            {
                try
                {
                    strObjectNameValue = value;
                    // The cyclic-value control receives the name; Invalidate then repaints the
                    // bar.
                    dtgLTUcyclicValue.ObjectNameText = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the minimum value
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [Description("Scale Minimum")]
        [Category("DTG-Digital")]
        [Bindable(true)]
        [DefaultValue("")]
        public string ObjectNameMin
        {
            get
            {
                return strObjectNameMin;
            }
            set
            {
                try
                {
                    // Only stores the name and repaints. The numeric range used for drawing comes
                    // from DevMinValue and DevMaxValue.
                    strObjectNameMin = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the maximum value
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [Bindable(true)]
        [Description("Scale Maximum")]
        [Category("DTG-Digital")]
        public string ObjectNameMax
        {
            get
            {
                return strObjectNameMax;
            }
            set
            {
                try
                {
                    strObjectNameMax = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the limit LoLim
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [DefaultValue("")]
        [Category("DTG-Digital")]
        [Bindable(true)]
        [Description("Lo Limit")]
        public string ObjectNameLoLim
        {
            get
            {
                return strObjectNameLoLim;
            }
            set
            {
                try
                {
                    strObjectNameLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the limit LoLoLim
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [DefaultValue(0)]
        [Description("LoLo Limit")]
        [Category("DTG-Digital")]
        [Bindable(true)]
        public string ObjectNameLoLoLim
        {
            get
            {
                return strObjectNameLoLoLim;
            }
            set
            {
                try
                {
                    strObjectNameLoLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the limit HiHiLim
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [Bindable(true)]
        [Description("HiHi Limit")]
        [Category("DTG-Digital")]
        [DefaultValue(0)]
        public string ObjectNameHiHiLim
        {
            get
            {
                return strObjectNameHiHiLim;
            }
            set
            {
                try
                {
                    strObjectNameHiHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Object name from SVD file for the limit HiLim
        /// This object name is used within the DTG to load the corresponding limit
        /// from the SVD-file.
        /// </summary>
        [DefaultValue(0)]
        [Bindable(true)]
        [Description("Hi Limit")]
        [Category("DTG-Digital")]
        public string ObjectNameHiLim
        {
            get
            {
                return strObjectNameHiLim;
            }
            set
            {
                try
                {
                    strObjectNameHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets the ObjectName for the Unit for the Actual Value.
        /// </summary>
        [DefaultValue("")]
        [Bindable(true)]
        [Category("DTG-Digital")]
        [Description("Unit for the value")]
        public string ObjectNameUnit
        {
            get
            {
                return strObjectNameUnit;
            }
            set
            {
                try
                {
                    strObjectNameUnit = value;
                    dtgLTUcyclicValue.ObjectNameUnit = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets/gets the ToolTipTextID.
        /// The tooltip text would be the ID from the language file used for this component.
        /// </summary>
        [Browsable(true)]
        [Description("ID for a string in a resource file to display the ToolTipText")]
        [Category("DTG-Digital")]
        public string ToolTipTextID
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                try
                {
                    strToolTipTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property enable or disable the CyclicValue
        /// This property sets the boolean variable which tells, whether the
        /// Cyclic value of the Digital component needs to be disabled or enabled.
        /// </summary>
        [Description("This property enable or disable the CyclicValue")]
        [Browsable(true)]
        [Category("DTG-Digital")]
        public bool EnableCycleValue
        {
            get
            {
                return blnCyclicValue;
            }
            set
            {
                try
                {
                    blnCyclicValue = value;
                    // Showing or hiding the cyclic value changes the picture box height, so
                    // ResizeControl runs afterwards. The status icon follows the flag only when no
                    // display object name is set; with one, it stays hidden.
                    dtgLTUcyclicValue.Visible = blnCyclicValue;
                    if (!(string.IsNullOrEmpty(strObjectNameDisplay)))
                        dtgStatus1.Visible = false;
                    else
                        dtgStatus1.Visible = value;
                    ResizeControl();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets/gets the ObjectName for the Display Value from SVD files.
        /// The Actual value displayed would be this value, if this ObjectName for the
        /// Display Value is set.
        /// </summary>
        [Category("DTG-Digital")]
        [Description("Display Value to be plotted. The property ObjectNameValue also must be set to use this")]
        [DefaultValue("")]
        [Bindable(true)]
        public string ObjectNameDisplay
        {
            get
            {
                return strObjectNameDisplay;
            }
            set
            {
                try
                {
                    strObjectNameDisplay = value;
                    dtgLTUcyclicValue.ObjectNameDispVal = value;
                    // A non-empty display name sets the text cycle time to -1 and hides the status
                    // icon. An empty name leaves both as they were.
                    if (!(string.IsNullOrEmpty(value)))
                    {
                        dtgLTUcyclicValue.CycleTimeText = -1;
                        dtgStatus1.Visible = false;
                    }
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets the Status Type for the Digital Display.
        /// The Status Type would be from one of the enumerations, ConfigurationStatus,
        /// CalibrateStatus, DeviationStatus, of the DTGStatus component.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property sets the Status Type ")]
        public enmStatusType StatusType
        {
            set
            {
                try
                {
                    enmStatusType = value;
                    // The status type is passed straight to the status icon control.
                    dtgStatus1.StatusType = enmStatusType;
                }
                catch (ArgumentNullException)
                {
                }
            }
            get
            {
                return (this.enmStatusType);
            }
        }

        /// <summary>
        /// This property gets the Actual Status Value of the Digital Component.
        /// </summary>
        [Description("Get/set the Status value of the actual position")]
        [Category("DTG-Digital")]
        [Browsable(false)]
        public string Status
        {
            get
            {
                return strStatus;
            }
            set
            {
                strStatus = value;
            }
        }
        [Description("Display the successful registration for the BarGraph.")]
        [Browsable(false)]
        [Category("DTG-Digital")]
        public bool RegisterStatus
        {
            set
            {
                try
                {
                    blRegisterStatus = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
            get
            {
                return blRegisterStatus;
            }
        }

        /// <summary>
        /// This property sets the caption of the Digital Display. By default,
        /// it takes the caption from the Resource, or we can set the required
        /// caption from the Design View
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property get/set the actual caption of the Digital.")]
        public string DigitalCaption
        {
            get
            {
                return (gbxMain.Text);
            }
            set
            {
                try
                {
                    gbxMain.Text = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets the Caption ID for the Digital Display.
        /// </summary>
        [Description("ID for a string in a resource file to display the caption of the Digital")]
        [Browsable(true)]
        [Category("DTG-Digital")]
        public string CaptionID
        {
            get
            {
                return strCaptionID;
            }
            set
            {
                try
                {
                    strCaptionID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property gets/sets the actual value to be displayed.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the actual position of the Digital.")]
        public string Value
        {
            get
            {
                return strValue;
            }
            set
            {
                try
                {
                    //The Culture info shall be set (in case it is set from the Design).
                    if (objClass != null)
                        objCurrentCulInfo = objClass.objCurrentCulInfo;
                    // The culture is copied first so that the parse in ValidateValue uses the
                    // registered culture. Refresh repaints synchronously rather than queueing an
                    // invalidate. Example: in a culture with a comma decimal separator, "12,5"
                    // parses to 12.5 and is stored back as "12,5"; "abc" becomes "-/-" and sets
                    // the not-a-number flag.
                    strValue = value;
                    ValidateValue();
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property gets/sets the LoLimit Value
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker LoLim.")]
        public string LoValue
        {
            set
            {
                // Empty input is ignored, so a limit cannot be cleared through this setter;
                // HiValue, LoLoValue and HiHiValue behave the same way.
                if (string.IsNullOrEmpty(value))
                    return;
                strLoValue = value;
                this.Refresh();
            }
            get
            {
                return strLoValue;
            }
        }

        /// <summary>
        /// This property sets the string to be displayed as the unit.
        /// </summary>
        [Category("DTG-Digital")]
        [Description("Get/set the string of the unit display.")]
        [Browsable(false)]
        public string Unit
        {
            get
            {
                return strUnit;
            }
            set
            {
                try
                {
                    //Remove null characters from the unit string
                    strUnit = value;
                    // Null characters are trimmed before the emptiness test. A unit made only of
                    // '\0' characters therefore leaves strUnit empty, skips the lookup, and the
                    // cyclic-value control keeps its previous unit caption.
                    strUnit = strUnit.Trim(new char[] { '\0' });
                    if (!(string.IsNullOrEmpty(strUnit)))
                    {
                        // The trimmed text is used as a resource id and replaced by its
                        // translation. That translation is shown by the cyclic-value control and
                        // drawn by DrawUnit.
                        strUnit = objReServer.GetTextFromResource(strUnit);
                        dtgLTUcyclicValue.CaptionUnit = strUnit;
                    }
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This property sets the HiLimit value.
        /// </summary>
        [Description("Get/set the value of the limit marker HiLim.")]
        [Browsable(false)]
        [Category("DTG-Digital")]
        public string HiValue
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;
                strHiValue = value;
                this.Refresh();
            }
            get
            {
                return strHiValue;
            }
        }

        /// <summary>
        /// This property sets the LoLoLimit Value
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker LoLoLim.")]
        public string LoLoValue
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;
                strLoLoValue = value;
                this.Refresh();
            }
            get
            {
                return strLoLoValue;
            }
        }

        /// <summary>
        /// This property sets the Actual Min Value of the Digital.
        /// </summary>
        [Description("This is the min value (left) for the BarGraph. It is changeable in runtime.")]
        [Browsable(false)]
        [Category("DTG-Digital")]
        public string DevMinValue
        {
            get
            {
                return (strDevMinValue);
            }
            set
            {
                // Exit on null or empty values
                if (string.IsNullOrEmpty(value))
                    return;

                strDevMinValue = value;
                // Example: assigning DevMinValue "50" first only sets the flag. A following
                // DevMaxValue "10" runs ValidateMinMax, finds 50 greater than 10, and turns on the
                // range error.
                if (blnValidateMinMax)
                    ValidateMinMax();
                else
                    blnValidateMinMax = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This property sets the Hi Hi Limit Value
        /// </summary>
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker HiHiLim.")]
        [Browsable(false)]
        public string HiHiValue
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;
                strHiHiValue = value;
                this.Refresh();
            }
            get
            {
                return strHiHiValue;
            }
        }

        /// <summary>
        /// This property sets the Actual Max Value of the Digital.
        /// </summary>
        [Category("DTG-Digital")]
        [Browsable(false)]
        [Description("This is the max value (right) for the BarGraph. It is changeable in runtime.")]
        public string DevMaxValue
        {
            get
            {
                return (strDevMaxValue);
            }
            set
            {
                // Exit on null or empty values
                if (string.IsNullOrEmpty(value))
                    return;

                strDevMaxValue = value;
                if (blnValidateMinMax)
                    ValidateMinMax();
                else
                    blnValidateMinMax = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This property sets the SVD format of the Value
        /// </summary>
        [Description("SVD format of the USERHANDLE_VALUE returns the delivery")]
        [Category("DTG-Digital")]
        [Browsable(false)]
        internal string SVDFormatValue
        {
            get
            {
                // The getter always returns an empty string and the setter discards its value.
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// This property sets the Precision of the ScaleDisplay
        /// </summary>
        [Category("DTG-Digital")]
        [Browsable(true)]
        [Description("Precision for the scale")]
        public int Precision
        {
            get
            {
                // The getter always returns 0 and the setter discards its value.
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Format of the value to be displayed.
        /// </summary>
        [Description("This property get/set the format of the displayed value and unit. _")]
        [Browsable(true)]
        [Category("DTG-Digital")]
        public string FormatValue
        {
            set
            {
            }
            get
            {
                // The getter always returns an empty string and the setter discards its value.
                return string.Empty;
            }
        }
        #endregion
        #region internalProperties

        /// <summary>
        /// This property sets the StatusConnect-Property of the BG.This Property checks whether the Given object
        /// describes a State for this Bar-graph.
        /// </summary>
        [Description("The color change-over into the statusConnect is made by describing an object of the BG")]
        [Browsable(false)]
        [Category("DTG-Digital")]
        internal bool ConnectStatus
        {
            get
            {
                // The getter always returns true and the setter discards its value.
                return true;
            }
            set
            {
            }

        }
        #endregion

        #region InternalVariables

        /// <summary>
        /// Container that owns the tooltip; Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// This property sets the LimitEnable Property of the Digital Component.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property enable or disable the display of the limit items.")]
        public bool VisibleLimit
        {
            get
            {
                // The getter always returns true and the setter discards its value; limit drawing
                // depends only on the limit values.
                return true;
            }
            set
            {
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor for the Digital class. Initializes the component.
        /// </summary>
        public DTGDigital()
        {
            InitializeComponent();
            // The background is set again after InitializeComponent to the same grey as the
            // picture box and the cyclic-value control.
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        }
        #endregion
        #region EventHandlers

        #region Event handler for loading form.
        private void DTGDigital_Load(object sender, EventArgs e)
        {
            // Sizes the picture box once the control loads; later sizes come from SizeChanged
            // through ResizeControl.
            SetMainDrawArea();

        }
        /// <summary>
        /// Event handler for paint event of the control
        /// Refreshes the picture box so that it is painted properly.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGDigital_Paint(object sender, PaintEventArgs e)
        {
            //Refreshing picture box for it to paint properly.
            pbxMain.Refresh();
        }

        /// <summary>
        /// Event handler for the SizeChanged event. This would cause the components to be resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGDigital_SizeChanged(object sender, EventArgs e)
        {
            ResizeControl();
        }

        /// <summary>
        /// Event handler for the Enter event. Sets the tooltip text on the sender.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGDigital_Enter(object sender, EventArgs e)
        {
            // The tooltip is attached to the sender only when text is set, so an empty text leaves
            // any tooltip assigned earlier in place.
            if (!string.IsNullOrEmpty(strTextToolTip))
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
        }

        /// <summary>
        /// Event handler for the MouseHover event. Sets the tooltip text on the sender.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGDigital_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTextToolTip))
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
        }
        #endregion

        #region Event handlers for resize of controls

        /// <summary>
        /// Event handler for drawing the indicator area of the bar, which displays the actual value.
        /// The indicators are the GOOD, BAD, FAILURE and UNCERTAIN rectangles. The above four
        /// related rectangles appear as indicators when respective quality status values are present.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.RectangleF rect = new RectangleF(0,0, pbxMain.Width, pbxMain.Height);
                // High-quality smoothing applies to the outlines, triangles and text that DrawMain
                // draws.
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                
                // Exceptions of the five listed types are logged so painting can continue; any
                // other exception leaves this handler.
                DrawMain(e.Graphics);
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
            }
            catch (DivideByZeroException divBZException)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    divBZException.Message + divBZException.StackTrace);
            }
            catch (IndexOutOfRangeException indexOutOfRangeEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    indexOutOfRangeEx.Message + indexOutOfRangeEx.StackTrace);
            }
            catch (OutOfMemoryException outOfMemEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    outOfMemEx.Message + outOfMemEx.StackTrace);
            }
            catch (InvalidCastException invCastEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    invCastEx.Message + invCastEx.StackTrace);
            }
        }

        private void dtgLTUcyclicValue_TextChanged(object sender, EventArgs e)
        {
            string strTemp = GetLabelTextValue();
            // The text becomes strValue only when it differs, which avoids revalidating and
            // repainting on unchanged text. Empty text arrives as "-/-" and so marks the value as
            // not numeric.
            if (!(strTemp.Equals(strValue)))
            {
                strValue = strTemp;
                ValidateValue();
                this.Refresh();
            }
        }

        #endregion

        #endregion
        #region PrivateMethods
        private void ValidateValue()
        {
            // NumberStyles.Any accepts signs, group separators, currency symbols and exponents by
            // the culture's rules. On success the text is rewritten with the default double
            // format: for example, "1,000.50" in a culture with ',' grouping and '.' decimals
            // becomes "1000.5".
            if (double.TryParse(strValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblValue))
            {
                strValue = dblValue.ToString(objCurrentCulInfo);
                blnNaNValue = false;
            }
            else
            {
                // On failure the placeholder and zero are stored together, so UpdateValues and
                // PlotValue see a consistent non-numeric state.
                strValue = NANVALUE;
                dblValue = 0;
                blnNaNValue = true;
            }
        }

        /// <summary>
        /// This function resizes the whole component so that it covers the whole of the container.
        /// </summary>
        private void ResizeControl()
        {   // main outline
            // The picture box is sized first, because SetImageLTU places the value and status
            // controls relative to its right and bottom edges.
            SetMainDrawArea();
            if (blnCyclicValue)
                SetImageLTU();
            this.Invalidate();
        }

        /// <summary>
        /// Format the value to be displayed in the digital display
        /// </summary>
        /// <param name="value"></param>
        /// <returns>formated value</returns>
        private string FormatDisplayValue(double value)
        {
            string strDisplayValue = string.Empty;
            // Chooses a format by magnitude. 0 gives "0.0000". Magnitudes of at least 10000 or at
            // most 0.0001 use scientific notation, e.g. 12345 gives "1.23E+04". Below that, fewer
            // decimals as the magnitude grows: 5.5 gives "5.5000", 42.1 gives "42.100", 1234.5
            // gives "1234.5". Zero is tested first so it does not fall into the scientific branch.
            double dblTemp = Math.Abs(value);
            if (dblTemp == 0)
                strDisplayValue = value.ToString("0.0000", objCurrentCulInfo.NumberFormat);

            else if ((dblTemp >= 10000) || (dblTemp <= 0.0001))
                strDisplayValue = value.ToString("0.00E+00", objCurrentCulInfo.NumberFormat);

            else if (blnOutputVariable)
                strDisplayValue = value.ToString("000.00", objCurrentCulInfo.NumberFormat);

            else if (dblTemp < 10)
                strDisplayValue = value.ToString("0.0000", objCurrentCulInfo.NumberFormat);

            else if (dblTemp < 100)
                strDisplayValue = value.ToString("00.000", objCurrentCulInfo.NumberFormat);

            else if (dblTemp < 1000)
                strDisplayValue = value.ToString("000.00", objCurrentCulInfo.NumberFormat);

            else if (dblTemp < 10000)
                strDisplayValue = value.ToString("0000.0", objCurrentCulInfo.NumberFormat);

            // With blnOutputVariable set, this overrides every branch above. For example, 3.14159
            // becomes "03.142" and 12345 becomes "12345.000".
            if (blnOutputVariable)
                strDisplayValue = value.ToString("00.000", objCurrentCulInfo.NumberFormat);

            return (strDisplayValue);
        }

        private static bool IsNAN(string value)
        {
            // Plain case-sensitive substring tests, so "NaN" itself matches neither spelling,
            // while any text containing "nan", such as "Banana", counts as not a number.
            if (value.Contains(NANREPRESENTATION1) || value.Contains(NANREPRESENTATION2) || value.Contains(NANVALUE))
                return true;
            else
                return false;
        }

        internal string TextFromResource(string ResourceId)
        {
            string resourceString = string.Empty;
            // Returns an empty string when the id is empty or no resource server has been supplied
            // yet, so callers can run before registration.
            if (!(string.IsNullOrEmpty(ResourceId)))
            {
                if (objReServer != null)
                {
                    resourceString = objReServer.GetTextFromResource(ResourceId);
                }
            }
            return resourceString;
        }

        internal string GetLabelTextValue()
        {
            // Empty text maps to the placeholder so the change handler treats it as not numeric.
            if (!string.IsNullOrEmpty(dtgLTUcyclicValue.DigitalText))
                return dtgLTUcyclicValue.DigitalText;
            else
                return NANVALUE;
        }
        /// <summary>
        /// Sets the parameters for the picture box
        /// </summary>
        private void SetMainDrawArea()
        {
            // Set top left corner of picturebox in control
            pbxMain.Location = new System.Drawing.Point(gbxMain.Left + 2, gbxMain.Top + 13);


            // Set width of picturebox in control
            pbxMain.Width = gbxMain.Width - 20;

            // Set height of picturebox in control
            if (blnCyclicValue)
                pbxMain.Height = gbxMain.Height - LTU_LOCATION_FACTOR;
            else
                pbxMain.Height = gbxMain.Height - 10;

        }

        /// <summary>
        /// Places the cyclic-value control and the status icon below the bar; it runs on resize and
        /// on every paint. Example with the default 534x150 group box: the picture box right edge
        /// is 516 and its bottom 138, so the value control goes to (380, 113) and the 25-pixel
        /// status icon to (345, 113).
        /// </summary>
        private void SetImageLTU()
        {
            // to display the cyclic value, recalculate the dimensions of dtgLTUcyclicValue
            int iLoc = (gbxMain.Width - rectDigital.Right) / 24;
            int iHeight = (int)(rectDigital.Height * 0.6);
            if (iLoc < iHeight)
                iLoc = iHeight;

            // Set width
            dtgLTUcyclicValue.Width = 136;  //GUI Team suggested width
            dtgLTUcyclicValue.TextWidth = 60;
            dtgLTUcyclicValue.WidthUnit = 45;

            dtgLTUcyclicValue.UseSpaceConstraint(true);
            // Set X and Y coordinates of LTU in control

            iLoc = pbxMain.Right - dtgLTUcyclicValue.Width;
            dtgLTUcyclicValue.Location = new System.Drawing.Point(iLoc, pbxMain.Bottom - LTU_LOCATION_FACTOR);

            // The status icon sits 10 pixels left of the value control, on the same row.
            iLoc = iLoc - dtgStatus1.Width - 10;
            dtgStatus1.Location = new System.Drawing.Point(iLoc, pbxMain.Bottom - LTU_LOCATION_FACTOR);

        }
        /// <summary>
        /// Function which draws the outline of the digital bar.
        /// </summary>
        /// <param name="currentGraphics">A Graphics object on which the bar would be drawn.</param>
        private void DrawMain(Graphics currentGraphics)
        {
            try
            {
                // The culture is refreshed from the registration object before UpdateValues parses
                // anything.
                if (objClass != null)
                    objCurrentCulInfo = objClass.objCurrentCulInfo;
                //Initialization of variables.
                SolidBrush currentBrush = new SolidBrush(Color.FromArgb(150, Color.Black));
                // Semi-transparent black pen, two pixels wide, for the outlines.
                Pen currrentPen = new Pen(currentBrush, 2);
                // Light grey that fills both strips before the zone band and the value bar are
                // drawn over them.
                Color clrIndDn = Color.FromArgb(221, 221, 221);
                // The bar keeps a 30-pixel margin on each side of the picture box and takes half
                // its height. Example: a 514x125 picture box gives a bar at (30, 10) measuring
                // 454x62.
                rectDigital = new System.Drawing.Rectangle(30, 10, (pbxMain.Width - 60), (int)(pbxMain.Height * 0.5));
                currentGraphics.DrawRectangle(currrentPen, rectDigital);

                // The child controls are laid out again on every paint.
                if (blnCyclicValue)
                    SetImageLTU();
                // Drawing of outline for digital
                System.Drawing.Rectangle rectBorderIndication = new System.Drawing.Rectangle(
                                                    rectDigital.X + 1,
                                                    rectDigital.Y + 1,
                                                    rectDigital.Width - 2,
                                                    (rectDigital.Height / 9));
                // Upper strip for the zone colour, one ninth of the bar height in integer division
                // (62 gives 6).
                currentGraphics.DrawRectangle(currrentPen, rectBorderIndication);
                System.Drawing.Rectangle rectBorderIndicationDn = new System.Drawing.Rectangle(
                                                    rectDigital.X + 1,
                                                    rectBorderIndication.Bottom + 1,
                                                    rectDigital.Width - 2,
                                                    (rectDigital.Height / 7));
                // The lower strip starts one pixel below the upper one. Its outline is a seventh
                // of the bar height (62 gives 8), while the grey fill below and PlotValue's value
                // bar use a ninth.
                currentGraphics.DrawRectangle(currrentPen, rectBorderIndicationDn);
                SolidBrush currentBrushDN = new SolidBrush(clrIndDn);
                RectangleF rectInsideIndication = new RectangleF(
                                                    rectDigital.X + 1,
                                                    rectDigital.Y + 1,
                                                    rectDigital.Width - 2,
                                                    (rectDigital.Height / 9));
                currentGraphics.FillRectangle(currentBrushDN, rectInsideIndication);
                RectangleF rectInsideIndicationDn = new RectangleF(
                                                    rectDigital.X + 1,
                                                    rectBorderIndication.Bottom + 1,
                                                    rectDigital.Width - 2,
                                                    (rectDigital.Height / 9));
                currentGraphics.FillRectangle(currentBrushDN, rectInsideIndicationDn);

                // Limits, value and range are reparsed here, so the drawing always uses the latest
                // strings; a reversed range is swapped so the arithmetic below sees min before
                // max.
                UpdateValues();

                // Pixels per unit of value. Example: a 454-pixel bar over 0 to 100 gives 4.54, so
                // a value of 20 sits 90.8 pixels from the bar's left edge.
                dblMultiplicationFactor = rectDigital.Width / (dblMaxValue - dblMinValue);
                //If values can be Drawn
                if (!blnMinGTMax)
                {
                    // Both alarm flags start false on each paint and are set only when the limits
                    // are strictly ordered inside the range.
                    blnTripAlarm = false;
                    blnWarningAlarm = false;

                    // Both pairs count only when all five strict inequalities hold; otherwise the
                    // trip pair alone is tried, then the warning pair alone. Example: range 0 to
                    // 100 with LoLo 10, Lo 20, Hi 80 and HiHi 90 sets both flags. With all limits
                    // left at 0, no chain holds and no bands or icons are drawn.
                    if ((dblMinValue < dblLoLoLim) & (dblLoLoLim < dblLoLim) & (dblLoLim < dblHiLim) &
                        (dblHiLim < dblHiHiLim) & (dblHiHiLim < dblMaxValue))
                    {
                        blnTripAlarm = true;
                        blnWarningAlarm = true;
                    }
                    else if ((dblMinValue < dblLoLoLim) & (dblLoLoLim < dblHiHiLim) & (dblHiHiLim < dblMaxValue))
                    {
                        blnTripAlarm = true;
                    }
                    else if ((dblMinValue < dblLoLim) & (dblLoLim < dblHiLim) & (dblHiLim < dblMaxValue))
                    {
                        blnWarningAlarm = true;
                    }
                    // The zone band is drawn only for a numeric value inside the range, and only
                    // when at least one limit pair is valid.
                    if ((dblValue >= dblMinValue) && (dblValue <= dblMaxValue) && (!blnNaNValue) &&
                        (blnTripAlarm || blnWarningAlarm))
                    {
                        //Draw Transition zone
                        DrawLimitIndicator(currentGraphics, currentBrushDN);
                    }

                    //If Alarms are enabled, draw the limit icons (Make LoLim icon order).
                    if (blnWarningAlarm && blnTripAlarm)
                    {
                        //Limit items are warning and trip limits
                        System.Drawing.Color clrLimitIcon = System.Drawing.Color.FromArgb(255, 0, 0);
                        // Trip limits get red markers and warning limits orange ones.
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblLoLoLim);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblHiHiLim);
                        clrLimitIcon = System.Drawing.Color.FromArgb(255, 153, 0);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblLoLim);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblHiLim);
                    }
                    else if (blnWarningAlarm)
                    {
                        System.Drawing.Color clrLimitIcon = System.Drawing.Color.FromArgb(255, 153, 0);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblLoLim);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblHiLim);
                    }
                    else if (blnTripAlarm)
                    {
                        System.Drawing.Color clrLimitIcon = System.Drawing.Color.FromArgb(255, 0, 0);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblLoLoLim);
                        DrawLimitIcon(currentGraphics, currentBrushDN, clrLimitIcon, dblHiHiLim);
                    }
                }
                else
                {
                    // With an invalid range, only the error text replaces the bands and icons; the
                    // value and unit are still drawn below.
                    DrawRangeError(currentGraphics, currentBrushDN);
                }
                // plot values
                PlotValue(currentGraphics, currentBrushDN, rectBorderIndicationDn);
                // draw unit
                DrawUnit(currentGraphics, currentBrushDN);
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// This method shows a warning or a trip warning when the upper or lower limit of the bar is reached.
        /// Shows a red color at the left or right of the bar.
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="brush">Solid brush to fill the rectangle.</param>
        private void DrawLimitIndicator(System.Drawing.Graphics currentGraphics, System.Drawing.SolidBrush brush)
        {
            // Exactly one branch fills the upper strip, chosen by the alarm flags and by which
            // limit band contains dblValue. The colours are red beyond a trip limit, orange
            // between a trip and a warning limit or beyond a warning limit when no trip pair
            // exists, and green between the innermost limits. Each band spans from its lower to
            // its upper limit in pixels. Example with factor 4.54 and limits 10, 20, 80, 90: value
            // 15 fills orange from x 30 + 45.4, for 45.4 pixels.
            try
            {
                System.Drawing.RectangleF indicatorArea = new RectangleF();
                float width = 0;
                float insideArea = 0,
                     leftMost = 0;
                // Below the lower trip limit the band starts one pixel inside the bar's left edge,
                // which is why its width is reduced by one.
                if (blnTripAlarm && (dblValue <= dblLoLoLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                    width = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + 1,
                                                            rectDigital.Y + 1,
                                                            width - 1, (rectDigital.Height / 9));
                    // Clipping keeps the band from running past the bar's right edge.
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (blnTripAlarm && blnWarningAlarm && (dblValue > dblLoLoLim) && (dblValue <= dblLoLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                    insideArea = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor - insideArea);
                    // A negative start offset is clamped to the bar's left edge.
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (blnWarningAlarm && (dblValue > dblLoLim) && (dblValue < dblHiLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(0, 255, 0);
                    insideArea = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor - insideArea);
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (blnTripAlarm && blnWarningAlarm && (dblValue >= dblHiLim) && (dblValue < dblHiHiLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                    insideArea = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor - insideArea);
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (blnTripAlarm && (dblValue >= dblHiHiLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                    insideArea = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblMaxValue - dblMinValue) * dblMultiplicationFactor - insideArea);
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (!blnWarningAlarm && blnTripAlarm && (dblValue > dblLoLoLim) && (dblValue < dblHiHiLim))
                {
                    // With only trip limits valid, values between them get a single green band
                    // from LoLo to HiHi.
                    brush.Color = System.Drawing.Color.FromArgb(0, 255, 0);
                    insideArea = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor - insideArea);
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (!blnTripAlarm && blnWarningAlarm && (dblValue <= dblLoLim))
                {
                    // With only warning limits valid, the outer bands below Lo and above Hi are
                    // orange.
                    brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                    width = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + 1,
                                                            rectDigital.Y + 1,
                                                            width - 1,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
                else if (!blnTripAlarm && blnWarningAlarm && (dblValue >= dblHiLim))
                {
                    brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                    insideArea = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor);
                    width = (float)((dblMaxValue - dblMinValue) * dblMultiplicationFactor - insideArea);
                    leftMost = (insideArea < 0) ? 0 : insideArea;
                    indicatorArea = new System.Drawing.RectangleF(
                                                            rectDigital.X + leftMost,
                                                            rectDigital.Y + 1,
                                                            width,
                                                            (rectDigital.Height / 9));
                    if (indicatorArea.Right > rectDigital.Right)
                        indicatorArea.Width = rectDigital.Width - (indicatorArea.X - rectDigital.X);
                    currentGraphics.FillRectangle(brush, indicatorArea);
                }
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// Method to draw the unit
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="brush">Solid brush to fill the rectangle.</param>
        private void DrawUnit(System.Drawing.Graphics currentGraphics, System.Drawing.SolidBrush brush)
        {
            try
            {
                brush.Color = System.Drawing.Color.FromArgb(51, 51, 51);
                // Font size steps with the integer division of the picture box height by 50. A
                // height of 125 gives 2 and so 8 points; any height under 50 gives 0, and the unit
                // is not drawn.
                float fontSize = (float)(4.0 * (pbxMain.Height / 50));
                if (fontSize <= 0)
                    return;
                System.Drawing.Font currFont = new Font(this.Font.FontFamily, fontSize);
                // The format item has alignment 0 and format D. A string argument ignores the
                // format, so the unit text is drawn unchanged.
                string strUnitToDraw = string.Format(objCurrentCulInfo, "{0,0:D}", strUnit);
                System.Drawing.SizeF currSize = currentGraphics.MeasureString(strUnitToDraw, currFont);
                // Centred horizontally in the picture box and placed an eighth of the way from the
                // bar bottom to the group box bottom, in integer division. Example: bar bottom 72
                // and group box bottom 150 give y = 72 + 78 / 8 = 81.
                currentGraphics.DrawString(strUnitToDraw, currFont, brush,
                    ((pbxMain.Width / 2) - (currSize.Width) / 2),
                    (rectDigital.Bottom + (gbxMain.Bottom - rectDigital.Bottom) / 8));
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// Method to draw the Range Error ie., when Minimum value is greater than Maximum value.
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="brush">Solid brush to fill the rectangle.</param>
        private void DrawRangeError(System.Drawing.Graphics currentGraphics, System.Drawing.SolidBrush brush)
        {
            try
            {
                brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                // Three points per whole 40 pixels of picture box height: 125 gives 9 points, and
                // under 40 nothing is drawn.
                float fontSize = (float)(3 * (pbxMain.Height / 40));
                if (fontSize <= 0)
                    return;
                System.Drawing.Font currFont = new Font(this.Font.FontFamily, fontSize);
                string strRangeError = string.Format(objCurrentCulInfo, "{0,0:D}", strMinGTMax);
                // The error text is drawn just under the bar, 25 pixels in from its left edge.
                currentGraphics.DrawString(strRangeError, currFont, brush,
                                            (rectDigital.X + LTU_LOCATION_FACTOR), (rectDigital.Bottom + 10));
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// Method to draw the current value in the digital bar and also updates the indicator (below the bar)
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="brush">Solid brush to fill the rectangle.</param>
        /// <param name="rectBorderIndicationDn">Rectangle in which the indicator should be drawn.</param>
        private void PlotValue(System.Drawing.Graphics currentGraphics, System.Drawing.SolidBrush brush,
                                System.Drawing.Rectangle rectBorderIndicationDn)
        {
            try
            {
                // The value font is four points per whole ninth of the bar height, so a 62-pixel
                // bar gives 6 * 4 = 24 points.
                brush.Color = System.Drawing.Color.FromArgb(51, 51, 51);
                // Set font for text
                System.Drawing.Font currFont = new Font(this.Font.FontFamily, // Name of a font installed
                                                        (float)(4.0 * (rectDigital.Height / 9))); // Character height
                // Calculate the top of the character string at MaxValue position
                float iTopStringPos = rectBorderIndicationDn.Bottom + (rectDigital.Bottom - rectBorderIndicationDn.Bottom) / 9;
                // The text starts a ninth of the way from the lower strip's bottom to the bar
                // bottom, in integer pixels: 26 and 72 give 26 + 5 = 31.
                if (!blnNaNValue)  // Text for actual position
                {
                    string strDisplayValue = string.Empty;
                    // For a non-integer value the shared formatter decides the text, and its
                    // placeholder result is shown as "?". Otherwise the normalised strValue is
                    // shown as it is.
                    if (objClass != null && objClass.IsNonIntegerValue)
                    {
                        strDisplayValue = DTGHelper.FormatCyclicValue(strValue, objCurrentCulInfo, blnOutputVariable);
                        if (strDisplayValue.Equals(NANVALUE))
                            strDisplayValue = INVALIDNUM;
                    }
                    else
                        strDisplayValue = strValue;
                    System.Drawing.SizeF currSize = currentGraphics.MeasureString(strDisplayValue, currFont);
                    currentGraphics.DrawString(strDisplayValue, currFont, brush,
                                                rectDigital.Left + (rectDigital.Width / 2) - (currSize.Width / 2),
                                                iTopStringPos);
                    // In range, the lower strip is filled from the bar's left edge up to the
                    // value's position; e.g. value 50 with factor 4.54 fills 227 pixels. Out of
                    // range, an arrow shows which side the value has left.
                    if ((dblValue >= dblMinValue) && (dblValue <= dblMaxValue))
                    {
                        // Draw indicator
                        float widthPoints = (float)((dblValue - dblMinValue) * dblMultiplicationFactor);
                        System.Drawing.RectangleF currPointRect = new System.Drawing.RectangleF(
                                                        rectDigital.X,
                                                        rectBorderIndicationDn.Y + 1,
                                                        widthPoints,
                                                        (rectDigital.Height / 9) + 1);
                        currentGraphics.FillRectangle(brush, currPointRect);
                    }
                    else
                        // Draw error rectangles
                        DrawValueOutOfRange(currentGraphics, rectBorderIndicationDn);
                }
                else
                {
                    // Text for non numeric position
                    string strPosition = string.Format(objCurrentCulInfo, "{0,0:D}", INVALIDNUM);
                    // A non-numeric value shows "?" centred at the same position.
                    System.Drawing.SizeF currSize = currentGraphics.MeasureString(strPosition, currFont);
                    currentGraphics.DrawString(strPosition, currFont, brush,
                                                    rectDigital.Left + (rectDigital.Width / 2) - (currSize.Width / 2),
                                                    iTopStringPos);
                }
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// Method to draw indicator values.
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="brush">Solid brush to fill the rectangle.</param>
        /// <param name="iconColor">Color of the indicator.</param>
        /// <param name="limitValue">Point in the bar where the indicator should be shown.</param>
        private void DrawLimitIcon(System.Drawing.Graphics currentGraphics, System.Drawing.SolidBrush brush,
                                    System.Drawing.Color iconColor, double limitValue)
        {
            try
            {
                // Converts the limit to an x position on the bar. A limit outside the range lands
                // off the bar and is skipped by the bounds test.
                float iInDist = (float)((limitValue - dblMinValue) * dblMultiplicationFactor);
                float iEachDist = (float)(rectDigital.X + iInDist);
                iEachDist = (iEachDist < 0) ? 0 : iEachDist;
                if ((iEachDist <= rectDigital.Right) && (iEachDist >= rectDigital.Left))
                {
                    System.Drawing.PointF[] currPoint = new PointF[3];
                    // Downward triangle 12 pixels wide, with its tip 2 pixels above the bar top
                    // and its base 10 pixels above it. Example: limit 20 with factor 4.54 puts the
                    // tip at x 120.8.
                    System.Drawing.PointF leftPoint = new System.Drawing.PointF(iEachDist - 6, rectDigital.Top - 10);
                    System.Drawing.PointF midPoint = new System.Drawing.PointF(iEachDist, rectDigital.Top - 2);
                    System.Drawing.PointF rightPoint = new System.Drawing.PointF(iEachDist + 6, rectDigital.Top - 10);
                    currPoint[0] = leftPoint;
                    currPoint[1] = midPoint;
                    currPoint[2] = rightPoint;

                    brush.Color = iconColor;
                    // The black outline is drawn before the fill in the limit's colour.
                    currentGraphics.DrawPolygon(new Pen(Color.Black), currPoint);
                    currentGraphics.FillPolygon(brush, currPoint);
                }
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
            }
        }

        /// <summary>
        /// Method to inform the user that current value is out of range.
        /// </summary>
        /// <param name="currentGraphics">graphics to be drawn at.</param>
        /// <param name="rectBorderIndicationDn">Rectangle of the indicator below the bar.</param>
        private void DrawValueOutOfRange(System.Drawing.Graphics currentGraphics, System.Drawing.Rectangle rectBorderIndicationDn)
        {
            try
            {
                // The pen width is a quarter of the gap between the lower strip's bottom and the
                // bar height, in integer division: 62 and 26 give 9.
                float indWidth = (rectDigital.Height - rectBorderIndicationDn.Bottom) / 4;
                System.Drawing.Pen redPen = new Pen(Color.Black, indWidth);
                // For the example bar, 26 - (26 - 72) / 2 gives 49, placing the arrow between the
                // lower strip and the bar bottom.
                float selHeight = rectBorderIndicationDn.Bottom - (rectBorderIndicationDn.Bottom - rectDigital.Bottom) / 2;
                System.Drawing.PointF newPos1 = new System.Drawing.PointF();
                System.Drawing.PointF newPos2 = new System.Drawing.PointF();
                redPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
                // The arrow head sits at the end point, so the line points toward newPos2.
                redPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                //To show that the current value is LOWER than lower limit
                if (dblValue < dblMinValue)
                {
                    // Below the minimum the arrow runs leftwards to 20 pixels inside the bar; for
                    // a 454-pixel bar at x 30, it runs from x 78 to 50.
                    newPos1 = new System.Drawing.PointF(
                                                        rectDigital.X + (rectDigital.Width / 4) - 65, selHeight);
                    newPos2 = new System.Drawing.PointF(rectDigital.X + 20, selHeight);
                }
                //To show that the current value is HIGHER than upper limit
                else if (dblValue > dblMaxValue)
                {
                    // Above the maximum it runs rightwards; for the same bar, from 454 - 113 + 80
                    // = 421 to 454.
                    newPos1 = new System.Drawing.PointF(
                                                        rectDigital.Width - (rectDigital.Width / 4) + 80, selHeight);
                    newPos2 = new System.Drawing.PointF(rectDigital.Width, selHeight);
                }
                currentGraphics.DrawLine(redPen, newPos1, newPos2);
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
            }
        }
        /// <summary>
        /// This method registers the control item.
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes objGenCodes = GeneralCodes.ExecSuccessful;
            // The result is preset to the register error code, which is also what the exception
            // path returns.
            objGenCodes = (GeneralCodes)(DTGErrorCodes.ERR_REGISTER_OBJ);
            try
            {
                // Any previous registration object is released first, so repeated calls keep a
                // single objClass.
                if (objClass != null)
                    UnRegister();
                objClass = new ClsDTGDigital();
                // The new object gets a reference to this control before RegisterControlItem runs.
                objClass.SetControlRef = this;
                objGenCodes = objClass.RegisterControlItem(clsAppletItemManager);
                // Tooltip and caption are reloaded after registration; the caption only if
                // blRegisterStatus is true by this point.
                strTextToolTip = TextFromResource(strToolTipTextID);
                if (blRegisterStatus)
                    gbxMain.Text = TextFromResource(strCaptionID);
                return objGenCodes;
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
                return (GeneralCodes)(DTGErrorCodes.ERR_REGISTER_OBJ);
            }
        }

        private GeneralCodes UnRegister()
        {
            // Without a registration object the unregister error code is returned. RegisterStatus
            // is cleared in either case.
            GeneralCodes objGenCodes = (GeneralCodes)(DTGErrorCodes.ERR_UNREGISTER_OBJ);
            if (objClass != null)
            {
                objGenCodes = objClass.UnRegisterControlItem();
                // Once objClass is dropped, the culture and the value format fall back to this
                // control's own settings.
                objClass = null;
            }
            RegisterStatus = false;
            return objGenCodes;
        }

        private void SetToolTip()
        {
            // Each text is empty when its key is missing or no resource server is set.
            strGood = TextFromResource(RES_GOOD);
            strGoodCasNCas = TextFromResource(RES_GOOD_CNC);
            strBad = TextFromResource(RES_BAD);
            strFailure = TextFromResource(RES_FAILURE);
            strUncertain = TextFromResource(RES_UNCERTAIN);
            strMaintanance = TextFromResource(RES_MAINT);
            strOutofScope = TextFromResource(RES_OUT_SCOPE);
            strFuncCheck = TextFromResource(RES_FUNC_CHECK);
        }

        /// <summary>
        /// Update the new values which are changed in SVD file.
        /// </summary>
        private void UpdateValues()
        {
            // Set current LoLoLim from string object values.
            double.TryParse(strLoLoValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblLoLoLim);
            // Each failed parse writes 0 into its field, so a limit string that was never set
            // counts as 0.
            double.TryParse(strLoValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblLoLim);
            double.TryParse(strHiValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblHiLim);
            double.TryParse(strHiHiValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblHiHiLim);
            double.TryParse(strValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblValue);
            double.TryParse(strDevMaxValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMaxValue);
            double.TryParse(strDevMinValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMinValue);
            // A reversed range is swapped only for drawing; blnMinGTMax from ValidateMinMax still
            // decides whether the range error is shown. Example: min "100" and max "0" draw over 0
            // to 100.
            if (dblMaxValue < dblMinValue)
            {
                double dblTemp = dblMaxValue;
                dblMaxValue = dblMinValue;
                dblMinValue = dblTemp;
            }
        }

        private void ValidateMinMax()
        {
            double dblMaxVal = 0.0;
            double dblMinVal = 0.0;
            double.TryParse(strDevMaxValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMaxVal);
            double.TryParse(strDevMinValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMinVal);

            // Equal bounds are rejected as well, with their own message: min 5 and max 5 set the
            // flag and load the RES_MINEQMAX text. Unparsable strings count as 0.
            if (dblMinVal > dblMaxVal)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINGTMAX);
            }
            else if (dblMinVal == dblMaxVal)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINEQMAX);
            }
            else
            {
                blnMinGTMax = false;
                strMinGTMax = string.Empty;
            }
        }
        #endregion
        #region IRegUnregister Members

        bool IRegUnregister.CommitParameterChange()
        {
            // Parameter changes are accepted without any action.
            return (true);
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Always reports ErrorInProcessing.
            return DataState.ErrorInProcessing;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // Needs a registered objClass; without one, the NullReferenceException is logged
                // and false is returned. The country code read through its applet reference
                // becomes the new culture, built without user overrides so that number formats
                // keep the culture's defaults.
                GeneralCodes objGenCodes = objClass.objMyAppletRef.GetUIntValue(objClass.intPrivCountryCodeHdl,
                                 ref objClass.intCountryCode);
                if (objGenCodes == GeneralCodes.ExecSuccessful)
                {
                    objClass.objCurrentCulInfo = new System.Globalization.CultureInfo(objClass.intCountryCode, false);
                    objDebugger.DTGDebugMessage(this.Name, Severity.Informational, "Registeration to CountryCode-appletItem done");
                }
                else
                    objDebugger.DTGDebugMessage(this.Name, Severity.Informational,
                        "Error in getting value from CountryCode-appletItem.");
                // Caption, tooltip and status texts are reloaded even when reading the country
                // code fails.
                if (blRegisterStatus)
                    gbxMain.Text = TextFromResource(strCaptionID);
                strTextToolTip = TextFromResource(strToolTipTextID);
                SetToolTip();
                return true;
            }
            catch (NullReferenceException nullRefEx)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    nullRefEx.Message + nullRefEx.StackTrace);
                return false;
            }
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // Unregisters the child held in objCycleValue first, which after Register is the
            // cyclic-value control. Then it unregisters the status control when a status name is
            // set, and finally this control.
            if (objCycleValue != null)
                objCycleValue.UnRegister();
            if (!(string.IsNullOrEmpty(strObjectNameStatus)))
            {
                objCycleValue = dtgStatus1;
                objCycleValue.UnRegister();
            }
            return UnRegister();
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Order matters: the resource server must be in place before SetToolTip and the child
            // registrations, and objClass is created last, by Register.
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            // The manager reference is replaced on every registration.
            objDlg.AppletItemMngRef = clsAppletItemManager;
            objReServer = Parent;
            SetToolTip();
            // The handler is added on each call to this method.
            dtgLTUcyclicValue.TextChanged += new EventHandler(dtgLTUcyclicValue_TextChanged);

            // The status control is registered only when ObjectNameStatus is set.
            if (!(string.IsNullOrEmpty(strObjectNameStatus)))
            {
                objCycleValue = dtgStatus1;
                objCycleValue.Register(clsAppletItemManager, Parent);
            }
            objCycleValue = dtgLTUcyclicValue;
            // The child's result is replaced by this control's Register result, which is what the
            // caller receives.
            GeneralCodes objGenCodes = objCycleValue.Register(clsAppletItemManager, Parent);
            objGenCodes = Register(clsAppletItemManager);
            return objGenCodes;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return (true);
        }
        #endregion
    }
}
