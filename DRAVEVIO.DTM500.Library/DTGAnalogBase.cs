namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Analog gauge control showing a value with its warning and alarm limits.
    /// </summary>
    public sealed class DTGAnalogBase : System.Windows.Forms.UserControl
    {

        #region Constants

        /// <summary>
        /// Total steps in 11
        /// </summary>
        private const int LARGE_STEPS = 11;

        /// <summary>
        /// MSmall steps in 10
        /// </summary>
        private const int SMALL_STEPS = 10;

        /// <summary>
        /// Start angle
        /// </summary>
        private const int START_ANGLE = 135;

        /// <summary>
        /// End Angle
        /// </summary>
        private const int END_ANGLE = 405;

        /// <summary>
        /// The minimum size of the control
        /// </summary>
        private const int MIN_SIZE = 50;

        /// <summary>
        /// Angle width
        /// </summary>
        private const float ANGLE_WIDTH = 2.7f;

        /// <summary>
        /// Percentage factor
        /// </summary>
        private const float RECT_SIZE = 0.85f;

        /// <summary>
        /// Bitmap size factor
        /// </summary>
        private const int RECT_SIZE_FACTOR = 15;

        /// <summary>
        /// Factor for Draw Rectangle
        /// </summary>
        private const int DRAW_RATIO_FACTOR = 80;

        /// <summary>
        /// Line width
        /// </summary>
        private const float ARC_FACTOR = 3.8f;

        /// <summary>
        /// Angle limits
        /// </summary>
        private const float MIN_ANGLE_LIMIT = 0.1f;

        /// <summary>
        /// Icon width
        /// </summary>
        private const int LIMIT_ICON_WIDTH = 4;

        /// <summary>
        /// Icon height
        /// </summary>
        private const int LIMIT_ICON_HEIGHT = 20;

        /// <summary>
        /// Size factor
        /// </summary>
        private const float SIZE_FACTOR = 0.5f;

        /// <summary>
        /// Large steps factor
        /// </summary>
        private const int LARGE_STEP_FACTOR = 13;

        /// <summary>
        /// Small factor
        /// </summary>
        private const int SMALL_STEP_FACTOR = 22;

        /// <summary>
        /// Inner rectangle factor
        /// </summary>
        private const int INNER_RECT_SIZE_FACTOR = 8;

        /// <summary>
        /// Inner rectangle axis factor
        /// </summary>
        private const int INNER_RECT_AXIS_FACTOR = 4;

        /// <summary>
        /// size of value
        /// </summary>
        private const int VALUE_MAX_SIZE = 7;
        
        /// <summary>
        /// central ellipse factor
        /// </summary>
        private const int CENT_ELLIPSE_SIZE_FACTOR = 5;    

        /// <summary>
        /// Zoom window title.
        /// </summary>
        private const string ZOOM_CAPTION = "DTGAnalog_RUnit";

        /// <summary>
        /// Upper range in the zoom window.
        /// </summary>
        private const string ZOOM_UPPER_RANGE = "DTGAnalog_URange";

        /// <summary>
        /// Lower range in the zoom window.
        /// </summary>
        private const string ZOOM_LOWER_RANGE = "DTGAnalog_LRange";

        /// <summary>
        /// Ok button in the zoom window.
        /// </summary>
        private const string ZOOM_OK = "DTGAnalog_OK";

        /// <summary>
        /// Cancel button in the zoom window.
        /// </summary>
        private const string ZOOM_CANCEL = "DTGAnalog_Cancel";

        /// <summary>
        /// Explains that Min has a higher value than Max
        /// </summary>
        private const string INVALID_MIN_MAX = "MINGTMAX";

        /// <summary>
        /// Explains that Min has the same value than Max
        /// </summary>
        private const string MINEQMAX = "MINEQMAX";

        #endregion

        #region Variables

        #region Controls

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Represents the PictureBox for Zoom Off.
        /// </summary>
        private System.Windows.Forms.PictureBox picZoomOff;

        /// <summary>
        /// Represents the PictureBox for Zoom On.
        /// </summary>
        private System.Windows.Forms.PictureBox picZoomOn;

        /// <summary>
        /// Represents the ToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;

        #endregion

        /// <summary>
        /// The name of the tooltip.
        /// </summary>
        private string strToolTipTextID;

        /// <summary>
        /// Represents the cycle time.
        /// </summary>
        private int intCycleTimeValue;

        /// <summary>
        /// Indicates if zoom is present or not.
        /// </summary>
        private bool blZoomState;

        /// <summary>
        /// Represents if a connection is available.
        /// </summary>
        private bool blConnectStatus;

        /// <summary>
        /// Stores the reference of the applets class.
        /// </summary>
        internal ClsDTGAnalog objClass;

        /// <summary>
        /// Represents the interface IResource.
        /// </summary>
        internal IResource objParent;

        /// <summary>
        /// Stores tempory value.
        /// </summary>
        /// <remarks>Tempory value is used for deference the values.</remarks>
        private double dblTemp;

        /// <summary>
        /// Represents the value in the text string.
        /// </summary>
        private string strVal;

        /// <summary>
        /// Represents the center of the needle.
        /// </summary>
        private PointF ptNeedleCenter;

        /// <summary>
        /// Starting angle.
        /// </summary>
        private float fltStartAngle;

        /// <summary>
        /// End angle.
        /// </summary>
        private float fltEndAngle;

        /// <summary>
        /// Represents the brush for the needle.
        /// </summary>
        private SolidBrush sbBrushInner;

        /// <summary>
        /// Represents the color of the pen.
        /// </summary>
        private Pen penOuter;

        /// <summary>
        /// Represents the color inner rectangle.
        /// </summary>
        private Color cInner;

        /// <summary>
        /// Represents the color of outer rectangle.
        /// </summary>
        private Color cOuter;

        /// <summary>
        /// Represents the color of border.
        /// </summary>
        private Color cBorder;

        /// <summary>
        /// Represents the color red.
        /// </summary>
        private Color cRed;

        /// <summary>
        /// Represents the color orange.
        /// </summary>
        private Color cOrange;

        /// <summary>
        /// Represents the color green.
        /// </summary>
        private Color cGreen;

        /// <summary>
        /// Stores the inner pen.
        /// </summary>
        private Pen penInner;

        /// <summary>
        /// Inner rectangle variable.
        /// </summary>
        private RectangleF rectInner;

        /// <summary>
        /// Represents the low_low limit.
        /// </summary>
        private double dblLoLo;

        /// <summary>
        /// Represents the low limit.
        /// </summary>
        private double dblLo;

        /// <summary>
        /// Represents the high limit.
        /// </summary>
        private double dblHi;

        /// <summary>
        /// Represents the high_high limit.
        /// </summary>
        private double dblHiHi;

        /// <summary>
        /// Represents the lower range limit.
        /// </summary>
        private double dblMinRange;

        /// <summary>
        /// Represents the value shown in the instrument.
        /// </summary>
        private double dblValue;

        /// <summary>
        /// Represents the maximum upper range in the zoom window.
        /// </summary>
        private double dblZoomMaxRange;

        /// <summary>
        /// Represents the minimum lower range in the zoom window.
        /// </summary>
        private double dblZoomMinRange;

        /// <summary>
        /// Represents the tempory variable.
        /// </summary>
        private double dblTempMinRange;

        /// <summary>
        /// Represents the sweep angle for limits.
        /// </summary>
        private float fltLimitsSweepAngle;

        /// <summary>
        /// Represents the starting angle for limits .
        /// </summary>
        private float fltLimitsStartAngle;

        /// <summary>
        /// Represents the width of each scale.
        /// </summary>
        private float fltWidth;

        /// <summary>
        /// Represents the calculated radius.
        /// </summary>
        private float fltRadius;

        /// <summary>
        /// Represents the color of the pen.
        /// </summary>
        private Pen penLimits;

        /// <summary>
        /// Center value in X.
        /// </summary>
        private float fltCentrePointX;

        /// <summary>
        /// Center value in Y.
        /// </summary>
        private float fltCentrePointY;

        /// <summary>
        /// Represents a brush.
        /// </summary>
        private SolidBrush sbBr;

        /// <summary>
        /// Represents the value in X.
        /// </summary>
        private float fltXpoint;

        /// <summary>
        /// Represents the value in Y.
        /// </summary>
        private float fltYpoint;

        /// <summary>
        /// Represents the factor of scaling.
        /// </summary>
        private float fltScaleFactor;

        /// <summary>
        /// Represents the scale size X.
        /// </summary>
        private float fltValuesSizeX;

        /// <summary>
        /// Represents a solid brush for drawing warning and alarm limit icon.
        /// </summary>
        private SolidBrush sbLimits;

        /// <summary>
        /// Stores Boolean value for invalid min and max.
        /// </summary>
        internal bool blnInvalidMinMax;

        /// <summary>
        /// Array that stores the formatted values.
        /// </summary>
        private string[] arrFormattedValue;

        /// <summary>
        /// Used to check whether the scale values are repeating.
        /// </summary>
        private bool blnScaleRepeat;

        /// <summary>
        /// Used to check whether the warning states are alarmed.
        /// </summary>
        private bool blnWarningAlarm;

        /// <summary>
        /// Used to check whether the trip states are alarmed.
        /// </summary>
        private bool blnTripAlarm;

        /// <summary>
        /// Message shown when the range limits are invalid.
        /// </summary>
        private string strInvalidMinMax = string.Empty;

        /// <summary>
        /// Object name of the min value attribute.
        /// </summary>
        private string strObjectNameMin = string.Empty;

        /// <summary>
        /// Object name of the max value attribute.
        /// </summary>
        private string strObjectNameMax = string.Empty;

        /// <summary>
        /// Object name of the Lo limit attribute.
        /// </summary>
        private string strObjectNameLoLim = string.Empty;

        /// <summary>
        /// Object name of the LoLo limit attribute.
        /// </summary>
        private string strObjectNameLoLoLim = string.Empty;

        /// <summary>
        /// Object name of the Hi limit attribute.
        /// </summary>
        private string strObjectNameHILim = string.Empty;

        /// <summary>
        /// Object name of the HiHi limit attribute.
        /// </summary>
        private string strObjectNameHiHiLim = string.Empty;

        /// <summary>
        /// Object name of the value attribute.
        /// </summary>
        private string strObjectNameValue = string.Empty;

        /// <summary>
        /// Object name of the display attribute.
        /// </summary>
        private string strObjectNameDisplay = string.Empty;

        /// <summary>
        /// Object name of the unit attribute.
        /// </summary>
        private string strObjectNameUnit = string.Empty;

        /// <summary>
        /// Low limit as string.
        /// </summary>
        private string strLoValue = string.Empty;

        /// <summary>
        /// High limit as string.
        /// </summary>
        private string strHiValue = string.Empty;

        /// <summary>
        /// Low low limit as string.
        /// </summary>
        private string strLoLoValue = string.Empty;

        /// <summary>
        /// High high limit as string.
        /// </summary>
        private string strHiHiValue = string.Empty;

        /// <summary>
        /// Value as string.
        /// </summary>
        private string strValue = string.Empty;

        /// <summary>
        /// Unit as string.
        /// </summary>
        private string strUnit = string.Empty;

        /// <summary>
        /// Minimum scale value in zoom mode.
        /// </summary>
        private string strZoomMinValue = string.Empty;

        /// <summary>
        /// Maximum scale value in zoom mode.
        /// </summary>
        private string strZoomMaxValue = string.Empty;

        /// <summary>
        /// Minimum scale value.
        /// </summary>
        private string strDevMinValue = "0";

        /// <summary>
        /// Maximum scale value.
        /// </summary>
        private string strDevMaxValue = "100";

        /// <summary>
        /// Label text value.
        /// </summary>
        private string strLTUvalue = string.Empty;

        /// <summary>
        /// Indicates whether the limits are shown.
        /// </summary>
        private bool blVisibleLimit = true;

        /// <summary>
        /// The zoom window.
        /// </summary>
        private FormZoom fZoom = new FormZoom();

        /// <summary>
        /// Main drawing rectangle.
        /// </summary>
        private RectangleF rectMain = default(RectangleF);

        /// <summary>
        /// Ratio used to scale the drawing.
        /// </summary>
        private float fltDrawRatio = 1f;

        /// <summary>
        /// Represents the upper range limit.
        /// </summary>
        private double dblMaxRange = 100;

        /// <summary>
        /// Represents the tempory upper range.
        /// </summary>
        private double dblTempMaxRange = 100;

        /// <summary>
        /// Number of decimal places of the scale values.
        /// </summary>
        private int intPrecision = 1;

        /// <summary>
        /// Culture of the engineering values.
        /// </summary>
        private CultureInfo objEngCulture = new CultureInfo(1033);
        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the 
        /// System.Windows.Forms.UserControl and optionally releases the
        /// managed resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; it owns the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTGAnalogBase));
            this.picZoomOff = new System.Windows.Forms.PictureBox();
            this.picZoomOn = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picZoomOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoomOn)).BeginInit();
            this.SuspendLayout();
            // 
            // picZoomOff
            // 
            this.picZoomOff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picZoomOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picZoomOff.Image = ((System.Drawing.Image)(resources.GetObject("picZoomOff.Image")));
            this.picZoomOff.Location = new System.Drawing.Point(167, 3);
            this.picZoomOff.Name = "picZoomOff";
            this.picZoomOff.Size = new System.Drawing.Size(30, 30);
            this.picZoomOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picZoomOff.TabIndex = 4;
            this.picZoomOff.TabStop = false;
            this.picZoomOff.Click += new System.EventHandler(this.picZoomOff_Click);
            this.picZoomOff.MouseHover += new System.EventHandler(this.picZoomOff_MouseHover);
            // 
            // picZoomOn
            // 
            this.picZoomOn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picZoomOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picZoomOn.Image = ((System.Drawing.Image)(resources.GetObject("picZoomOn.Image")));
            this.picZoomOn.Location = new System.Drawing.Point(167, 3);
            this.picZoomOn.Name = "picZoomOn";
            this.picZoomOn.Size = new System.Drawing.Size(30, 30);
            this.picZoomOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picZoomOn.TabIndex = 5;
            this.picZoomOn.TabStop = false;
            this.picZoomOn.Click += new System.EventHandler(this.picZoomOn_Click);
            this.picZoomOn.MouseHover += new System.EventHandler(this.picZoomOn_MouseHover);
            // 
            // DTGAnalogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picZoomOn);
            this.Controls.Add(this.picZoomOff);
            this.Name = "DTGAnalogBase";
            this.Size = new System.Drawing.Size(200, 200);
            this.Resize += new System.EventHandler(this.DTGAnalog_Resize);
            this.MouseEnter += new System.EventHandler(this.DTGAnalog_MouseEnter);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DTGAnalog_Paint);
            this.MouseHover += new System.EventHandler(this.DTGAnalog_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.picZoomOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoomOn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Methods

        #region Update Functions

        /// <summary>
        /// This function is used to update LO Value.
        /// </summary>
        /// <param name="valueLo">Value in String</param>
        internal void UpdateLoValue(string valueLo)
        {
            LOValue = valueLo;
        }

        /// <summary>
        /// This function is used to update LoLo Value.
        /// </summary>
        /// <param name="valueLoLo">Value in String</param>
        internal void UpdateLoLoValue(string valueLoLo)
        {
            LoLoValue = valueLoLo;
        }

        /// <summary>
        /// This function is used to update HI Value.
        /// </summary>
        /// <param name="valueHi">Value in String</param>
        internal void UpdateHiValue(string valueHi)
        {
            HIValue = valueHi;
        }

        /// <summary>
        /// This function is used to update HiHi Value
        /// </summary>
        /// <param name="valueHiHi">Value in String</param>
        internal void UpdateHiHiValue(string valueHiHi)
        {
            HiHiValue = valueHiHi;
        }

        /// <summary>
        /// This function is used to update Value.
        /// </summary>
        /// <param name="valueString">Value in String</param>
        internal void UpdateValue(string valueString)
        {
            Value = valueString;
        }

        /// <summary>
        /// This function is used to update Unit.
        /// </summary>
        /// <param name="valueUnit">Value in String</param>
        internal void UpdateUnit(string valueUnit)
        {
            Unit = valueUnit;
        }

        /// <summary>
        /// This function is used to update deviation Max Value.
        /// </summary>
        /// <param name="valueDevMax">Value in String</param>
        internal void UpdateDevMaxValue(string valueDevMax)
        {
            DevMaxValue = valueDevMax;
        }

        /// <summary>
        /// This function is used to update deviation Min Value.
        /// </summary>
        /// <param name="valueDevMin">Value in String</param>
        internal void UpdateDevMinValue(string valueDevMin)
        {
            DevMinValue = valueDevMin;
        }

        /// <summary>
        /// This function is used to update Connect Status value.
        /// </summary>
        /// <param name="valueConnectStatus">Value in Boolean</param>
        internal void UpdateConnectStatus(bool valueConnectStatus)
        {
            ConnectStatus = valueConnectStatus;
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DTGAnalog class
        /// </summary>
        public DTGAnalogBase()
        {
            InitializeComponent();
            // The styles redraw on resize and paint into an off-screen buffer in user code,
            // avoiding flicker from the frequent Refresh calls.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            /// Set the background color
            BackColor = Color.FromArgb(240, 240, 240);

            /// Color of different elements of the control
            cRed = Color.FromArgb(255, 0, 0);
            cOrange = Color.FromArgb(255, 153, 0);
            cGreen = Color.FromArgb(0, 255, 0);
            cBorder = Color.FromArgb(51, 51, 51);
            cInner = Color.FromArgb(234, 234, 234);
            cOuter = Color.FromArgb(221, 221, 221);
            // The semi-transparent black (alpha 100) of this brush gives the inner ring a soft
            // grey edge.
            sbBrushInner = new SolidBrush(Color.FromArgb(100, Color.Black));

            /// Pen for drawing the inner rectangle
            penInner = new Pen(sbBrushInner, 2);

            /// Pen for drawing the outer rectangle
            penOuter = new Pen(cBorder, 2);

            /// Angle to draw from 
            fltStartAngle = START_ANGLE;
            fltEndAngle = END_ANGLE;

            /// Initially Set the Zoom Off Mode
            this.picZoomOff.SendToBack();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This value is used to show or hide the limits.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog")]
        public bool VisibleLimit
        {
            get
            {
                return blVisibleLimit;
            }

            set
            {
                try
                {
                    blVisibleLimit = value;
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }

        /// <summary>
        /// This value is the new minimum scale value entered by the user.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string ZoomMinValue
        {
            get
            {
                return strZoomMinValue;
            }

            set
            {
                // Empty or null strings are ignored here, so clearing a zoom bound through this
                // property is not possible.
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMinValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
            }
        }


        /// <summary>
        /// This value is the new maximum scale value entered by the user.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string ZoomMaxValue
        {
            get
            {
                return strZoomMaxValue;
            }

            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMaxValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// This value is the minimum deviation value for the control.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string DevMinValue
        {
            get
            {
                return strDevMinValue;
            }

            set
            {
                try
                {
                    strDevMinValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is the low value for the gauge.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string LOValue
        {
            get
            {
                return strLoValue;
            }

            set
            {
                try
                {
                    strLoValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is the high value for the gauge.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string HIValue
        {
            get
            {
                return strHiValue;
            }

            set
            {
                try
                {
                    strHiValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is the low low value for the gauge.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string LoLoValue
        {
            get
            {
                return strLoLoValue;
            }

            set
            {
                try
                {
                    strLoLoValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is the high high value for the gauge.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string HiHiValue
        {
            get
            {
                return strHiHiValue;
            }

            set
            {
                try
                {
                    strHiHiValue = value;

                    /// Redraw the control
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is Unit for the gauge value.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                    strUnit = value;

                    /// triming the unit value
                    strUnit = strUnit.Trim(new char[] { '\0' });

                    if (!string.IsNullOrEmpty(strUnit))
                        strUnit = objParent.GetTextFromResource(strUnit);
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is Value attribute for the gauge value.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                    // Values set before registration are ignored, because parsing needs the
                    // applet's current culture.
                    if (objClass != null)
                    {
                        /// Update with invalid text if string value is empty or string is 
                        /// unable to parse in double value
                        if (double.TryParse(value, NumberStyles.Any,
                                 objClass.objCurrentCultureInfo, out dblTemp))
                        {
                            // The stored text is the value re-formatted in the current culture, so
                            // later parses in the same culture round-trip it.
                            strValue = dblTemp.ToString(objClass.objCurrentCultureInfo);

                            /// Redraw the contorl.
                            this.Refresh();
                        }
                        else
                        {
                            // Unparsable or empty input is stored as "-/-" without a refresh; the
                            // marker shows on the next paint.
                            strValue = "-/-";
                        }
                    }
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is tooltip text.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the value attribute. This value refers 
        /// to the object name defined in engine 
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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

                    /// Redraw the contorl.
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the display attribute. This value refers 
        /// to the object name defined in engine 
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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

                    /// Redraw the contorl.
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the unit attribute. This value refers 
        /// to the object name defined in engine 
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Specifies the cycle time for the reading from AppletItem manager. 
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-int")]
        public int CycleTimeValue
        {
            get
            {
                return intCycleTimeValue;
            }

            set
            {
                try
                {
                    // Zero and negative cycle times are ignored, keeping the previous value.
                    if (value > 0)
                    {
                        intCycleTimeValue = value;
                    }
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the min value attribute. This value 
        /// refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                    strObjectNameMin = value;
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the max value attribute. This value 
        /// refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for the Lo Limit attribute. This value 
        /// refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for LoLo Limit attribute. This value 
        /// refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for Hi Limit attribute. This value 
        /// refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string ObjectNameHiLim
        {
            get
            {
                return strObjectNameHILim;
            }

            set
            {
                try
                {
                    strObjectNameHILim = value;
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the object name for Hi Hi Limit attribute. 
        /// This value refers to the object name defined in engine.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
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
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// This value is the maximum scale value.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog-String")]
        public string DevMaxValue
        {
            get
            {
                return strDevMaxValue;
            }

            set
            {
                try
                {
                    strDevMaxValue = value;

                    /// Redraw the control.
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Specifies whether the control is connected with the server.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog")]
        internal bool ConnectStatus
        {
            get
            {
                return blConnectStatus;
            }

            set
            {
                try
                {
                    blConnectStatus = value;
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Indicates the zoom mode.
        /// </summary>
        [Browsable(false)]
        [Category("DTG-Analog")]
        [Description("AnaLog")]
        internal bool ZoomState
        {
            get
            {
                return blZoomState;
            }

            set
            {
                try
                {
                    blZoomState = value;

                    // Entering zoom computes the new range first, then shows the zoom-off button.
                    // Leaving zoom only swaps the buttons; the next paint reads the device range
                    // again.
                    if (blZoomState)
                    {
                        /// Calculate the new low and high range values
                        CalculateZoom();

                        /// Display Zoom PictureBox
                        this.picZoomOn.Visible = false;
                        this.picZoomOff.Visible = true;
                    }
                    else
                    {
                        /// Display Zoom PictureBox
                        this.picZoomOn.Visible = true;
                        this.picZoomOff.Visible = false;
                    }
                }
                catch (ArgumentNullException)
                {
                    /// Do nothing
                }
            }
        }


        /// <summary>
        /// Specifies the number of decimal places used to display the numbers.
        /// </summary>
        [Category("DTG-Analog")]
        [Description("Precision of the values")]
        [Browsable(true)]
        public int Precision
        {
            get
            {
                /// Default value 
                return 0;
            }

            set
            {
                /// Not been used in Analog
            }
        }

        #endregion

        #region Assign and Unassign values to Applet

        /// <summary>
        /// Creates link to AppletItemManager which is provided by DTMApplet.
        /// and  also Creates instance of class
        /// </summary>
        /// <param name="clsAppletItemManager">
        /// AppletItemManager Reference
        /// </param>
        /// <returns>
        /// Returns General status of AppletItemManager
        /// </returns>
        public GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes genResult = GeneralCodes.NotStarted;
            // When already registered, the new manager is handed to the old instance before it is
            // unregistered and replaced, so the teardown runs against that manager.
            if (objClass != null)
            {
                /// Release the previous registration
                objClass.SetAppletItem(clsAppletItemManager);
                UnRegister();
            }

            /// Creating a new instance for the reference
            objClass = new ClsDTGAnalog();

            /// Passing the Control reference to AppletItemManager Class
            objClass.SetControlRef = this;

            /// Passing the Label text to AppletItemManager Class
            objClass.SetLabelTextValue(strLTUvalue);

            /// Register control and initialize AppletItemManager Class
            genResult = objClass.RegisterControlItem(clsAppletItemManager);

            return genResult;
        }


        /// <summary>
        /// Reset the AppletItemManager and free all resource. 
        /// </summary>
        /// <returns>Returns General status of AppletItemManager</returns>
        public GeneralCodes UnRegister()
        {
            GeneralCodes genResult = GeneralCodes.NotStarted;

            /// If not started, it doesn't work correctly
            if (objClass != null)
            {
                /// Unassigning all letiables with AppletitemManager object in ClsDTGAnalog
                genResult = objClass.UnRegisterControlItem();

                /// Free the resource. 
                objClass = null;
            }
            /// Initially set to not registered
            ConnectStatus = false;
            return genResult;
        }


        /// <summary>
        /// Loads a string available in a control resource.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns>Returns the requested string</returns>
        public string LoadResString(string resourceName)
        {
            string resString = string.Empty;

            try
            {
                /// Check that the IResource reference and the resource name 
                /// are available
                if (objParent != null && resourceName != null)
                {
                    /// Assign the resource string
                    resString = objParent.GetTextFromResource(resourceName);
                }
            }
            catch (NullReferenceException nrexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,nrexc.Message + nrexc.StackTrace);
            }

            /// Resource string value
            return resString;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Sets the label text value.
        /// </summary>
        internal void SetLabelTextValue(string value)
        {
            strLTUvalue = value;
        }

        /// <summary>
        /// This function is used to draw the ellipse body
        /// </summary>
        /// <param name="gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawBody(Graphics gr, RectangleF rc)
        {
            // The gradient uses the same colour at both ends, so the fill is effectively flat.
            LinearGradientBrush brush = new LinearGradientBrush(rc, cOuter, cOuter, 90);

            if (gr != null)
            {
                gr.FillEllipse(brush, rc);
                gr.DrawEllipse(penOuter, rc);
            }

            // The inner circle is inset by 4 * ratio on each side. At ratio 2.125 that is 8.5 px,
            // so the width shrinks by 17 px. The needle's length comes from this rectangle.
            rectInner = rc;

            rectInner.X += INNER_RECT_AXIS_FACTOR * fltDrawRatio;
            rectInner.Y += INNER_RECT_AXIS_FACTOR * fltDrawRatio;
            rectInner.Width -= INNER_RECT_SIZE_FACTOR * fltDrawRatio;
            rectInner.Height -= INNER_RECT_SIZE_FACTOR * fltDrawRatio;

            LinearGradientBrush lbrush = new LinearGradientBrush(rectInner, cInner, cInner, 90);

            if (gr != null)
            {
                gr.FillEllipse(lbrush, rectInner);
                gr.DrawEllipse(penInner, rectInner);
            }
        }

        /// <summary>
        /// This function is used to draw the value lines
        /// </summary>
        /// <param name="gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawLimitsAndDivisions(Graphics gr, RectangleF rc)
        {
            float fltIncrement = 0;
            float fltStartRadian = 0;

            float fltNoDivisions = LARGE_STEPS;
            float fltNoOfSmallDivisions = SMALL_STEPS;
            float fltValuesOffsetY = 10;

            /// Calling for update the value
            UpdateValues();

            fltCentrePointX = this.ptNeedleCenter.X;
            fltCentrePointY = this.ptNeedleCenter.Y;
            fltWidth = rc.Width;

            // Degrees per small step, converted to radians: 270 degrees of sweep over (11 - 1) *
            // 10 = 100 small steps gives 2.7 degrees each, so large ticks fall every 27 degrees.
            fltIncrement = GetRadian((fltEndAngle - fltStartAngle) / ((fltNoDivisions - 1) * fltNoOfSmallDivisions));
            fltStartRadian = GetRadian(fltStartAngle);

            fltRadius = fltWidth / 2;

            double dblRangeStep = dblMinRange;
            // Scale factor is 100 / range, so ANGLE_WIDTH * fltScaleFactor = 270 / range degrees
            // per unit. For range 0..100 that is 2.7 degrees per unit; for 0..200 it is 1.35. When
            // min equals max this float division yields infinity instead of throwing.
            fltScaleFactor = SMALL_STEPS / (float)((dblMaxRange - dblMinRange) / 10);

            if (sbBr != null)
                sbBr.Dispose();
            sbBr = new SolidBrush(cBorder);
            GraphicsPath path = new GraphicsPath();
            Pen pen = new Pen(sbBr, 1);

            // Value distance between two large ticks, for example 10 for the range 0..100.
            // GetScaleValues and the middle label use it.
            float fltDivision = (float)((dblMaxRange - dblMinRange) / (SMALL_STEPS));

            PointF ptStartPoint = new PointF(0, 0);
            PointF ptEndPoint = new PointF(0, 0);
            Font fnt;

            /// Shows the message for invalid range limits
            if (blnInvalidMinMax)
            {
                DrawInvalidMinMax(gr);
            }
            else
            {
                /// Draws WARNING and ALARM showing colors
                if (!blZoomState)
                {
                    blnWarningAlarm = false;
                    blnTripAlarm = false;

                    // All four limits are used only when they are strictly ordered inside the
                    // range, for example 0 < 10 < 20 < 80 < 90 < 100. They also require a
                    // connection and visible limits. Equal or unordered limits fall through to the
                    // trip-only or warning-only checks below.
                    if ((dblMinRange < dblLoLo && dblLoLo < dblLo && dblLo < dblHi &&
                        dblHi < dblHiHi && dblHiHi < dblMaxRange) &&
                        blConnectStatus && (blVisibleLimit))
                    {
                        blnWarningAlarm = true;
                        blnTripAlarm = true;
                    }
                    else if ((dblMinRange < dblLoLo && dblLoLo < dblHiHi
                                 && dblHiHi < dblMaxRange) && blConnectStatus
                                 && (blVisibleLimit))
                    {
                        blnTripAlarm = true;
                    }
                    else if ((dblMinRange < dblLo && dblLo < dblHi &&
                                 dblHi < dblMaxRange) && blConnectStatus
                                 && (blVisibleLimit))
                    {
                        blnWarningAlarm = true;
                    }
                }

                // An icon is drawn only for a limit that lies on the scale, ends included, so it
                // never lands outside the 270 degree arc.
                if (blnWarningAlarm && blnTripAlarm)
                {
                    if (dblMinRange <= dblLoLo && dblMaxRange >= dblLoLo)
                    {
                        DrawLimitIcon(gr, cRed, dblLoLo);
                    }

                    if (dblMinRange <= dblLo && dblMaxRange >= dblLo)
                    {
                        DrawLimitIcon(gr, cOrange, dblLo);
                    }

                    if (dblMinRange <= dblHi && dblMaxRange >= dblHi)
                    {
                        DrawLimitIcon(gr, cOrange, dblHi);
                    }

                    if (dblMinRange <= dblHiHi && dblMaxRange >= dblHiHi)
                    {
                        DrawLimitIcon(gr, cRed, dblHiHi);
                    }
                }
                else if (blnWarningAlarm)
                {
                    if (dblMinRange <= dblLo && dblMaxRange >= dblLo)
                    {
                        DrawLimitIcon(gr, cOrange, dblLo);
                    }

                    if (dblMinRange <= dblHi && dblMaxRange >= dblHi)
                    {
                        DrawLimitIcon(gr, cOrange, dblHi);
                    }
                }
                else if (blnTripAlarm)
                {
                    if (dblMinRange <= dblLoLo && dblMaxRange >= dblLoLo)
                    {
                        DrawLimitIcon(gr, cRed, dblLoLo);
                    }

                    if (dblMinRange <= dblHiHi && dblMaxRange >= dblHiHi)
                    {
                        DrawLimitIcon(gr, cRed, dblHiHi);
                    }
                }

                // "-/-" is the marker the Value setter stores for unparsable input; in that case
                // no coloured arc is drawn, and DrawNeedle shows "?" instead.
                if (!strValue.Equals("-/-"))
                {
                    /* Draw lines with color red, yellow,green depending on the value */

                    if (dblMinRange <= dblValue && dblValue <= dblMaxRange)
                    {
                        // The arc rectangle is shrunk by about 2.11 * fltDrawRatio on each side
                        // (ratio + ratio / 0.9). With a 200 px control that is about 4.5 px, which
                        // keeps the thick arc pen inside the outer ring.
                        rc.Inflate(-fltDrawRatio - fltDrawRatio / 0.9f, -fltDrawRatio - fltDrawRatio / 0.9f);

                        /* Draw the arc of the range the value lies in */
                        if (blnTripAlarm && blnWarningAlarm)
                        {
                            // The arc drawn is the whole band containing the value, not just up to
                            // the value. The tests run from the outer bands inward, so a value on
                            // a boundary such as exactly LoLo gets the red outer band.
                            if (dblValue <= dblLoLo && dblValue >= dblMinRange)
                            {
                                DrawMin_LoLo(gr, rc);
                            }
                            else if (dblValue <= dblLo)
                            {
                                DrawLoLo_Lo(gr, rc);
                            }
                            else if (dblValue >= dblHiHi && dblValue <= dblMaxRange)
                            {
                                DrawHiHi_Max(gr, rc);
                            }
                            else if (dblValue >= dblHi)
                            {
                                DrawHi_HiHi(gr, rc);
                            }
                            else
                            {
                                DrawLo_Hi(gr, rc);
                            }
                        }
                        else if (blnTripAlarm)
                        {
                            if (dblValue <= dblLoLo && dblValue >= dblMinRange)
                            {
                                DrawMin_LoLo(gr, rc);
                            }
                            else if (dblValue >= dblHiHi && dblValue <= dblMaxRange)
                            {
                                DrawHiHi_Max(gr, rc);
                            }
                            else
                            {
                                DrawLoLo_HiHi(gr, rc);
                            }
                        }
                        else if (blnWarningAlarm)
                        {
                            if (dblValue <= dblLo && dblValue >= dblMinRange)
                            {
                                DrawMin_Lo(gr, rc);
                            }
                            else if (dblValue >= dblHi && dblValue <= dblMaxRange)
                            {
                                DrawHi_Max(gr, rc);
                            }
                            else
                            {
                                DrawLo_Hi(gr, rc);
                            }
                        }
                    }
                }
            }

            /* To display the units */
            DrawUnits(gr, strUnit);

            // The label font scales with fltDrawRatio, so labels keep their proportion to the dial
            // at any size.
            fnt = new Font("Microsoft Sans Serif", 3 * fltDrawRatio);

            // Precision must be computed before GetScaleValues and FormatDisplayValue, which both
            // read intPrecision.
            CalculatePrecision();

            /* To get all the scale values */
            GetScaleValues(fltDivision);

            for (int i = 0; i < fltNoDivisions; i++)
            {
                strVal = string.Empty;

                /* Draw the Large line */
                ptStartPoint.X = (float)(fltCentrePointX + fltRadius * Math.Cos(fltStartRadian));
                ptStartPoint.Y = (float)(fltCentrePointY + fltRadius * Math.Sin(fltStartRadian));

                ptEndPoint.X = (float)(fltCentrePointX + (fltRadius - (fltWidth / LARGE_STEP_FACTOR)) * Math.Cos(fltStartRadian));
                ptEndPoint.Y = (float)(fltCentrePointY + (fltRadius - (fltWidth / LARGE_STEP_FACTOR)) * Math.Sin(fltStartRadian));

                // For an invalid range only the first and last large ticks are drawn, marking the
                // two ends of the dial.
                if (!blnInvalidMinMax)
                    gr.DrawLine(pen, ptStartPoint, ptEndPoint);
                else if (i == 0 || (i == fltNoDivisions - 1))
                    gr.DrawLine(pen, ptStartPoint, ptEndPoint);

                if (dblMaxRange >= dblMinRange)
                {
                    /* Get the formatted scale value and display */
                    if (blnScaleRepeat)
                    {
                        if (i == 0)
                            strVal = FormatDisplayValue(dblMinRange, 12);
                        else if (i == fltNoDivisions - 1)
                            strVal = FormatDisplayValue(dblMaxRange, 12);
                        else if (i == 5)
                        {
                            // The middle label is skipped when max equals half of max (max is 0)
                            // or when min equals half of max.
                            if (dblMaxRange != dblMaxRange / 2 && dblMinRange != dblMaxRange / 2)
                            {
                                strVal = FormatDisplayValue(dblMinRange + fltDivision * i, 12);
                            }
                        }
                    }
                    else
                        strVal = arrFormattedValue[i];

                    /* To check that the values are visible when scale width is large */
                    CalculateValuePositionAndSize(strVal);

                    float igfltInX = (float)(fltCentrePointX + (fltRadius - fltValuesSizeX * fltDrawRatio) * Math.Cos(fltStartRadian));
                    float igfltYPos = (float)(fltCentrePointY + (fltRadius - fltValuesOffsetY * fltDrawRatio) * Math.Sin(fltStartRadian));

                    /* Position of the middle scale value */
                    if (i == 5)
                    {
                        igfltYPos = (float)(fltCentrePointX + (fltRadius - 8.8f * fltDrawRatio) * Math.Sin(fltStartRadian));
                    }

                    /* Position of the values beside the middle value */
                    if (i == 4 || i == 6)
                    {
                        igfltYPos = (float)(fltCentrePointX + (fltRadius - 10.2f * fltDrawRatio) * Math.Sin(fltStartRadian));
                    }

                    /* Move to center of the string */
                    SizeF sz = gr.MeasureString(strVal, fnt);

                    /* Draw the scale value */
                    if (!string.IsNullOrEmpty(strVal))
                    {
                        if (!blnInvalidMinMax)
                        {
                            gr.DrawString(strVal, fnt, sbBr, igfltInX - ((float)(sz.Width * SIZE_FACTOR)), igfltYPos - ((float)(sz.Height * SIZE_FACTOR)));
                        }
                        else if (blnInvalidMinMax && (i == 0 || (i == (fltNoDivisions - 1))))
                        {
                            gr.DrawString(strVal, fnt, sbBr, igfltInX - ((float)(sz.Width * SIZE_FACTOR)), igfltYPos - ((float)(sz.Height * SIZE_FACTOR)));
                        }
                    }

                    dblRangeStep = dblRangeStep + ((dblMaxRange - dblMinRange) / (fltNoDivisions - 1));
                }

                /**
                 * Incrementing the angle after taking the coordinates of the line to be drawn to center
                 */
                if (i == fltNoDivisions - 1)
                    break;

                /* To draw the small line */
                if (fltNoDivisions <= 0)
                {
                    fltStartRadian = fltStartRadian + fltIncrement;
                }
                else
                {
                    // The angle is advanced through all 10 small steps even though only the fifth
                    // tick is drawn, so the next large tick lands exactly 27 degrees on.
                    for (int j = 1; j <= fltNoOfSmallDivisions; j++)
                    {
                        /**
                         * Only the middle small line of each large division is drawn.
                         */
                        fltStartRadian = fltStartRadian + fltIncrement;

                        if (j == 5)
                        {
                            ptStartPoint.X = (float)(fltCentrePointX + fltRadius * Math.Cos(fltStartRadian));
                            ptStartPoint.Y = (float)(fltCentrePointY + fltRadius * Math.Sin(fltStartRadian));

                            // Middle small ticks are width / SMALL_STEP_FACTOR (22) long, shorter
                            // than the width / LARGE_STEP_FACTOR (13) large ticks.
                            ptEndPoint.X = (float)(fltCentrePointX + (fltRadius - (fltWidth / SMALL_STEP_FACTOR)) * Math.Cos(fltStartRadian));
                            ptEndPoint.Y = (float)(fltCentrePointY + (fltRadius - (fltWidth / SMALL_STEP_FACTOR)) * Math.Sin(fltStartRadian));
                            if (!(blnInvalidMinMax))
                                gr.DrawLine(pen, ptStartPoint, ptEndPoint);
                        }
                    }
                }
            }
            gr.FillPath(sbBr, path);
            pen.Dispose();
            path.Dispose();
            fnt.Dispose();
        }

        /// <summary>
        /// Calculates the precision used to display the values.
        /// </summary>
        private void CalculatePrecision()
        {
            // Precision comes from the value of one large step as written in invariant text. For
            // example, range 0..1 gives "0.1" and precision 1; range 0..3 gives "0.3" and
            // precision 1.
            float divStepValue = (float)((dblMaxRange - dblMinRange) / SMALL_STEPS);

            string strDivStepValue = divStepValue.ToString(
                                        CultureInfo.InvariantCulture);

            // Float text switches to exponent form for very small or large steps. For example, a
            // step of 1E-05 splits into "1" and "-05"; the sign is removed and precision becomes
            // 5. A '+' exponent is handled the same way, so the exponent digits become the
            // precision.
            if (strDivStepValue.Contains("E"))
            {
                string[] arrDivStepValue = strDivStepValue.Split('E');

                if (strDivStepValue.IndexOf('+') != -1)
                    arrDivStepValue[1] = arrDivStepValue[1].Remove(0, 1);
                else if (strDivStepValue.IndexOf('-') != -1)
                    arrDivStepValue[1] = arrDivStepValue[1].Remove(0, 1);

                // This reads objClass, so the control must be registered before it paints.
                intPrecision = Convert.ToInt32(
                    arrDivStepValue[1].ToString(objClass.objCurrentCultureInfo),
                                        objClass.objCurrentCultureInfo);
            }
            else
            {
                if (strDivStepValue.IndexOf('.') > 0)
                    intPrecision = strDivStepValue.Length
                                    - strDivStepValue.IndexOf('.') - 1;
                else
                    intPrecision = 0;
            }

            int maxValuePrecision = 0;
            int minValuePrecision = 0;

            string strMaxValue = Convert.ToString(
                                    dblMaxRange, CultureInfo.InvariantCulture);
            string strMinValue = Convert.ToString(
                                    dblMinRange, CultureInfo.InvariantCulture);

            // The range ends can raise the precision. For example, min 0.25 gives 2 decimals even
            // if the step needs only 1, so the end labels are not rounded.
            if (strMaxValue.IndexOf('.') > 0)
                maxValuePrecision = strMaxValue.Length
                                    - strMaxValue.IndexOf('.') - 1;

            if (strMinValue.IndexOf('.') > 0)
                minValuePrecision = strMinValue.Length
                                    - strMinValue.IndexOf('.') - 1;

            if (maxValuePrecision > intPrecision)
                intPrecision = maxValuePrecision;

            if (minValuePrecision > intPrecision)
                intPrecision = minValuePrecision;
        }
        /// <summary>
        /// Gets all the values.
        /// </summary>
        /// <param name="scaleDivision">Represents the step.</param>
        private void GetScaleValues(float scaleDivision)
        {
            double scaleValue = 0;

            blnScaleRepeat = false;
            string strFormattedPreviousValue = string.Empty;

            // The array always holds exactly LARGE_STEPS labels, one per large tick, indexed by
            // the tick loop in DrawLimitsAndDivisions.
            arrFormattedValue = new string[LARGE_STEPS];

            for (int i = 0; i < LARGE_STEPS; i++)
            {
                scaleValue = dblMinRange + scaleDivision * i;
                string strFormattedValue = string.Empty;

                // The end labels format the exact min and max instead of min + step * 10, which
                // avoids float rounding in the step (stored as float) showing up on the end label.
                if (i == 0)
                    strFormattedValue = FormatDisplayValue(dblMinRange,
                                        VALUE_MAX_SIZE);
                else if (i == SMALL_STEPS)
                    strFormattedValue = FormatDisplayValue(dblMaxRange,
                                        VALUE_MAX_SIZE);
                else
                    strFormattedValue = FormatDisplayValue(scaleValue,
                                        VALUE_MAX_SIZE);

                arrFormattedValue[i] = strFormattedValue;

                // Any two equal neighbours, for example "1.0e4" twice after exponent formatting,
                // set the repeat flag that switches to the reduced label set.
                if (i > 0 && (strFormattedPreviousValue == strFormattedValue))
                    blnScaleRepeat = true;

                strFormattedPreviousValue = strFormattedValue;
            }
        }
      
        /// <summary>
        /// function to check if the numeric values exceed the screensize and
        /// divide the potential maximum value with 10^x.
        /// </summary>
        /// <param name="value">The value to be formatted.</param>
        /// <param name="maxLength">The maximum length available for display.</param>
        /// <returns>The formatted string value.</returns>
        private string FormatDisplayValue(double value, int maxLength)
        {
            // Builds a fixed-point format such as "{0:f2}" from intPrecision. This reads objClass,
            // so it also requires a registered control.
            string strFormat = "{0:f" + intPrecision.ToString(
                                    objClass.objCurrentCultureInfo) + "}";

            /// Used to store formatted string
            string result = string.Format(objClass.objCurrentCultureInfo, 
                                    strFormat, value);

            /// Used to check whether the value is exponential or not
            bool blnHasExp = false;

            // Values above 9999.9 in magnitude, or text longer than maxLength, switch to exponent
            // form. For example, 12345 becomes "1.2e4".
            if (Math.Abs(value) > 9999.9 || Math.Abs(value) < 0 ||
                result.Length > maxLength)
            {
                strFormat = "{0:0.0e0}";
                result = string.Format(objClass.objCurrentCultureInfo, 
                                       strFormat, value);
                blnHasExp = true;
            }

            // Negative values are allowed maxLength characters and others only maxLength - 1.
            // Exponent results are then re-formatted with 0, 1 or 2 mantissa decimals matching
            // intPrecision, capped at 2.
            if ((result.Contains("-") && result.Length > maxLength) ||
                (!result.Contains("-") && result.Length > maxLength - 1) ||
                blnHasExp)
            {
                if (intPrecision == 0)
                    strFormat = "{0:0e0}";
                else if (intPrecision == 1)
                    strFormat = "{0:0.0e0}";
                else
                    strFormat = "{0:0.00e0}";

                result = string.Format(
                            objClass.objCurrentCultureInfo, strFormat, value);
            }

            return result;
        }

       /// <summary>
        /// This function is used to update the values
        /// </summary>
        private void UpdateValues()
        {
            /* Convert string to double and update the values. */
            double.TryParse(strLoLoValue, NumberStyles.Any, 
                    objClass.objCurrentCultureInfo, out dblLoLo);
            
            double.TryParse(strLoValue, NumberStyles.Any, 
                    objClass.objCurrentCultureInfo, out dblLo);

            double.TryParse(strHiValue, NumberStyles.Any, 
                    objClass.objCurrentCultureInfo, out dblHi);

            double.TryParse(strHiHiValue, NumberStyles.Any, 
                    objClass.objCurrentCultureInfo, out dblHiHi);

            double.TryParse(strValue, NumberStyles.Any, 
                    objClass.objCurrentCultureInfo, out dblValue);

            // In zoom mode the scale comes from the zoom strings. The device range goes into the
            // temp fields used by the percent labels and is ordered so that max is the larger.
            if (blZoomState)
            {
                double.TryParse(strZoomMaxValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblMaxRange);
                
                double.TryParse(strZoomMinValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblMinRange);
                
                // In zoom mode the invalid-range flag is not re-evaluated and keeps the state from
                // the last unzoomed paint.
                double.TryParse(strDevMaxValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblTempMaxRange);
                
                double.TryParse(strDevMinValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblTempMinRange);

                if (dblTempMaxRange < dblTempMinRange)
                {
                    double dblTemp = dblTempMaxRange;
                    dblTempMaxRange = dblTempMinRange;
                    dblTempMinRange = dblTemp;
                }
            }
            else
            {
                double.TryParse(strDevMaxValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblMaxRange);
                double.TryParse(strDevMinValue, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo, out dblMinRange);

                // Reversed device limits are swapped so drawing still runs min to max, but the
                // range is flagged and a resource message is loaded for display.
                if (dblMaxRange < dblMinRange)
                {
                    double dblTemp = dblMaxRange;
                    dblMaxRange = dblMinRange;
                    dblMinRange = dblTemp;

                    blnInvalidMinMax = true;
                    strInvalidMinMax = LoadResString(INVALID_MIN_MAX);
                }
                else if (dblMaxRange == dblMinRange)
                {
                    blnInvalidMinMax = true;
                    strInvalidMinMax = LoadResString(MINEQMAX);
                }
                else
                {
                    blnInvalidMinMax = false;
                    strInvalidMinMax = string.Empty;
                }
            }
        }

        /// <summary>
        /// This function is used to calculate the dimensions for drawing Control
        /// </summary>
        private void CalculateDimensions()
        {
            // Integer division: a 200 px wide control gives an offset of 13, not 13.33. The Y
            // offset also uses the width, so the dial keeps a square margin.
            float fltLoactionX = this.Size.Width / RECT_SIZE_FACTOR;
            float fltLocationY = this.Size.Width / RECT_SIZE_FACTOR;
            // The dial uses 85% of the client size. For 200 x 200 that is 170 px, and the draw
            // ratio is 170 / 80 = 2.125. All fonts, pens and insets scale by this ratio.
            float fltWidth = (float)this.Size.Width * RECT_SIZE;
            float fltHeight = (float)this.Size.Height * RECT_SIZE;

            this.fltDrawRatio = Math.Min(fltWidth, fltHeight) / DRAW_RATIO_FACTOR;

            // Guards the case where the ratio is exactly 0, which happens for a zero-size control,
            // so fonts and pens never get size 0.
            if (fltDrawRatio == 0)
                fltDrawRatio = 1;

            rectMain.X = fltLoactionX;
            rectMain.Y = fltLocationY;
            rectMain.Width = fltWidth;
            rectMain.Height = fltHeight;

            // The rectangle is made square using the smaller side, so ellipses are circles.
            if (fltWidth < fltHeight)
                rectMain.Height = fltWidth;
            else if (fltWidth > fltHeight)
                rectMain.Width = fltHeight;

            // Clamps to MIN_SIZE after squaring. Both sides get the same clamp, so the rectangle
            // stays square.
            if (rectMain.Width < MIN_SIZE)
                rectMain.Width = MIN_SIZE;

            if (rectMain.Height < MIN_SIZE)
                rectMain.Height = MIN_SIZE;

            // The needle centre is the centre of rectMain, and every polar calculation in the
            // other methods uses it.
            this.ptNeedleCenter.X = this.rectMain.X + (this.rectMain.Width / 2);
            this.ptNeedleCenter.Y = this.rectMain.Y + (this.rectMain.Height / 2);
        }

        /// <summary>
        /// This function is used to draw the Needle.
        /// </summary>
        /// <param name="gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawNeedle(Graphics gr, RectangleF rc)
        {
            float fltAngle;
            SolidBrush sbBrush = new SolidBrush(cBorder);
            float fltRadius = rc.Width / 2;
            // Maps the value linearly onto the 270 degree sweep. For example, range 0..200 and
            // value 50 gives 25%, then 67.5 degrees, then 202.5 degrees absolute.
            float fltOffSet = (float)(dblMaxRange - dblMinRange);

            fltOffSet = (float)((100 * (dblValue - dblMinRange)) / fltOffSet);

            fltOffSet = ((fltEndAngle - fltStartAngle) * fltOffSet) / 100;
            fltOffSet = fltOffSet + fltStartAngle;
            fltAngle = GetRadian(fltOffSet);

            PointF ptStartPoint = new PointF(0, 0);
            PointF ptEndPoint = new PointF(0, 0);

            ptStartPoint.X = this.ptNeedleCenter.X;
            ptStartPoint.Y = this.ptNeedleCenter.Y;

            if (!strValue.Equals("-/-"))
            {
                // Below-range and above-range values draw only the hub and an arrow mark; the
                // needle is not drawn, so it never points off the scale.
                if (dblValue < dblMinRange)
                {
                    if (gr != null)
                    {
                        gr.FillEllipse(sbBrush, this.ptNeedleCenter.X - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                            this.ptNeedleCenter.Y - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                                            fltRadius / CENT_ELLIPSE_SIZE_FACTOR,
                                            fltRadius / CENT_ELLIPSE_SIZE_FACTOR);

                        DrawMinOutOfRange(gr);
                    }
                }
                else if (dblValue > dblMaxRange)
                {
                    if (gr != null)
                    {
                        gr.FillEllipse(sbBrush, this.ptNeedleCenter.X - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                                        this.ptNeedleCenter.Y - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                                        fltRadius / CENT_ELLIPSE_SIZE_FACTOR,
                                        fltRadius / CENT_ELLIPSE_SIZE_FACTOR);

                        DrawMaxOutOfRange(gr);
                    }
                }
                else
                {
                    fltAngle = GetRadian(fltOffSet);
                    ptEndPoint.X = (float)(this.ptNeedleCenter.X + fltRadius * Math.Cos(fltAngle));
                    ptEndPoint.Y = (float)(this.ptNeedleCenter.Y + fltRadius * Math.Sin(fltAngle));

                    // The needle pen width is size / 20. For a 160 px inner circle that gives 8
                    // px, so it scales with the dial.
                    float fltDivider = Math.Min(rc.Width, rc.Height) / 200;
                    Pen pen = new Pen(cBorder, fltDivider * 10);

                    pen.EndCap = LineCap.RoundAnchor;
                    // An arrow cap is set on the start of the line. The line is drawn from the tip
                    // to the centre, so the arrow sits at the tip.
                    pen.CustomStartCap = new AdjustableArrowCap(1, 3);

                    if (gr != null)
                    {
                        gr.DrawLine(pen, ptEndPoint, ptStartPoint);
                    }
                }
            }
            else
            {
                if (gr != null)
                {
                    gr.FillEllipse(sbBrush,
                                this.ptNeedleCenter.X - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                                this.ptNeedleCenter.Y - fltRadius / (2 * CENT_ELLIPSE_SIZE_FACTOR),
                                fltRadius / CENT_ELLIPSE_SIZE_FACTOR,
                                fltRadius / CENT_ELLIPSE_SIZE_FACTOR);
                    DrawInvalidSymbol(gr);
                }
            }
        }

        /// <summary>
        /// This function is used to get the Radin from the value.
        /// </summary>
        /// <param name="val">Value in Float</param>
        /// <returns>Value in radin of float type</returns>
        private static float GetRadian(float val)
        {
            // Converts degrees to radians for Math.Cos and Math.Sin. For example, 270 degrees
            // becomes about 4.712.
            return (float)(val * Math.PI / 180);
        }

        /// <summary>
        /// This function is used to draw the Lolo and Min value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawMin_LoLo(Graphics Gr, RectangleF rc)
        {
            // A new pen is created on every call; its width scales with the draw ratio (3.8 *
            // 2.125 is about 8 px at 200 px).
            penLimits = new Pen(cRed, fltDrawRatio * ARC_FACTOR);

            // The sweep is measured from the dial start. For example, range 0..100 and LoLo 10
            // give 27 degrees. It is clamped to MIN_ANGLE_LIMIT so a band of zero or negative
            // width still draws as a sliver.
            fltLimitsSweepAngle = (float)(dblLoLo - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor);
            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the LoLo and Lo value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawLoLo_Lo(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cOrange, fltDrawRatio * ARC_FACTOR);

            // Each band starts at its lower limit converted with the same 270 / range degrees per
            // unit as GetAngle, so the bands line up with the ticks and icons.
            fltLimitsStartAngle = (float)((dblLoLo - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblLo - dblLoLo) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the Lo and Min
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawMin_Lo(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cOrange, fltDrawRatio * ARC_FACTOR);

            fltLimitsSweepAngle = (float)(dblLo - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor);
            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the Hi and Max value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawHi_Max(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cOrange, fltDrawRatio * ARC_FACTOR);

            fltLimitsStartAngle = (float)((dblHi - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblMaxRange - dblHi) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the Hi and HiHi value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawHi_HiHi(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cOrange, fltDrawRatio * ARC_FACTOR);

            fltLimitsStartAngle = (float)((dblHi - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblHiHi - dblHi) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the HiHi and Max value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawHiHi_Max(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cRed, fltDrawRatio * ARC_FACTOR);

            fltLimitsStartAngle = (float)((dblHiHi - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblMaxRange - dblHiHi) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the Lo and Hi value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawLo_Hi(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cGreen, fltDrawRatio * ARC_FACTOR);

            fltLimitsStartAngle = (float)((dblLo - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblHi - dblLo) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the LoLo and HiHi value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="rc">Rectangle</param>
        private void DrawLoLo_HiHi(Graphics Gr, RectangleF rc)
        {
            penLimits = new Pen(cGreen, fltDrawRatio * ARC_FACTOR);

            fltLimitsStartAngle = (float)((dblLoLo - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);

            fltLimitsSweepAngle = (float)((dblHiHi - dblLoLo) * (ANGLE_WIDTH * fltScaleFactor));

            if (fltLimitsSweepAngle < MIN_ANGLE_LIMIT)
                fltLimitsSweepAngle = MIN_ANGLE_LIMIT;

            Gr.DrawArc(penLimits, rc, fltLimitsStartAngle, fltLimitsSweepAngle);
        }

        /// <summary>
        /// This function is used to draw the Limit icons 
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="clr">Color</param>
        /// <param name="limitValue">Limit Value</param>
        private void DrawLimitIcon(Graphics Gr, Color clr, double limitValue)
        {
            float angle1;
            float angle2;
            float triAngle;

            PointF centerPoint = new PointF(0, 0);
            PointF point1 = new PointF(0, 0);
            PointF point2 = new PointF(0, 0);

            fltCentrePointX = this.ptNeedleCenter.X;
            fltCentrePointY = this.ptNeedleCenter.Y;

            // The icon is a triangle with its tip on the rim at the limit's angle. Its base lies
            // outside the rim at radius + width / 20, spanning plus and minus 4 degrees.
            triAngle = GetAngle(limitValue);
            angle1 = GetRadian(triAngle - LIMIT_ICON_WIDTH);
            angle2 = GetRadian(triAngle + LIMIT_ICON_WIDTH);

            centerPoint.X = (float)(fltCentrePointX + fltRadius * Math.Cos(GetRadian(triAngle)));
            centerPoint.Y = (float)(fltCentrePointY + fltRadius * Math.Sin(GetRadian(triAngle)));

            point1.X = (float)(fltCentrePointX + (fltRadius + fltWidth / LIMIT_ICON_HEIGHT) * Math.Cos(angle2));
            point2.X = (float)(fltCentrePointX + (fltRadius + fltWidth / LIMIT_ICON_HEIGHT) * Math.Cos(angle1));

            point1.Y = (float)(fltCentrePointY + (fltRadius + fltWidth / LIMIT_ICON_HEIGHT) * Math.Sin(angle2));
            point2.Y = (float)(fltCentrePointY + (fltRadius + fltWidth / LIMIT_ICON_HEIGHT) * Math.Sin(angle1));

            // The array size 4 - 1 = 3 follows from LIMIT_ICON_WIDTH, so changing that constant
            // also changes this size; the three assignments below need at least 3.
            PointF[] aPoints = new PointF[LIMIT_ICON_WIDTH - 1];

            sbLimits = new SolidBrush(clr);

            aPoints[0] = centerPoint;
            aPoints[1] = point1;
            aPoints[2] = point2;

            // The outline is drawn before the fill, so the fill covers the inner half of the
            // border line.
            Gr.DrawPolygon(new Pen(cBorder), aPoints);
            Gr.FillPolygon(sbLimits, aPoints);
        }

        /// <summary>
        /// This function is used to get the angle.
        /// </summary>
        /// <param name="value">Value in double</param>
        /// <returns>Angle value</returns>
        private float GetAngle(double value)
        {
            /* scalefactor value varries with the range ,calculate sweep angle accordingly */
            return (float)((value - dblMinRange) * (ANGLE_WIDTH * fltScaleFactor)
                                                        + fltStartAngle);
        }

        /// <summary>
        /// This function is used to draw the invalid symbol?
        /// </summary>
        /// <param name="Gr">Graphics</param>
        private void DrawInvalidSymbol(Graphics Gr)
        {
            Font fntButton;

            // The "?" is drawn at 270 degrees (straight up in screen coordinates), above the hub.
            // It uses sbBr, which DrawLimitsAndDivisions sets earlier in the same paint.
            fntButton = new Font(this.Font.FontFamily, 12 * fltDrawRatio);

            string strText = "?";

            SizeF sz = Gr.MeasureString(strText, fntButton);

            fltXpoint = (float)(fltCentrePointX + (fltRadius - 20 * fltDrawRatio) * Math.Cos(GetRadian(270)));
            fltYpoint = (float)(fltCentrePointY + (fltRadius - 28 * fltDrawRatio) * Math.Sin(GetRadian(270)));

            Gr.DrawString(strText, fntButton, sbBr, fltXpoint - ((float)(sz.Width * SIZE_FACTOR)), fltYpoint - ((float)(sz.Height * SIZE_FACTOR)));
        }

        /// <summary>
        /// This function is used to draw the unit string inside the circle
        /// </summary>
        /// <param name="Gr">Graphics</param>
        /// <param name="unit">Unit in string</param>
        private void DrawUnits(Graphics Gr, string unit)
        {
            Font fntUnitButton;
            SizeF sz;

            fntUnitButton = new Font(this.Font.FontFamily, 4 * fltDrawRatio);

            // The unit is placed near 100 degrees, just below the centre, with a separate inset
            // for X and Y.
            fltXpoint = (float)(fltCentrePointX + (fltRadius - 35 * fltDrawRatio) * Math.Cos(GetRadian(100)));
            fltYpoint = (float)(fltCentrePointY + (fltRadius - 12 * fltDrawRatio) * Math.Sin(GetRadian(100)));
            sz = Gr.MeasureString(unit, fntUnitButton);
            SizeF szTemp = sz;

            // Wider unit text gets a smaller font and a deeper X inset. The widths are measured at
            // the default 4 * ratio font, so these thresholds are in pixels at the current size.
            if (sz.Width >= 60 && sz.Width < 70)
            {
                fntUnitButton = new Font(this.Font.FontFamily, 3.5f * fltDrawRatio);
                szTemp = Gr.MeasureString(unit, fntUnitButton);
                fltXpoint = (float)(fltCentrePointX + (fltRadius - 45 * fltDrawRatio) * Math.Cos(GetRadian(100)));
            }

            if (sz.Width >= 70 && sz.Width < 80)
            {
                fntUnitButton = new Font(this.Font.FontFamily, 3 * fltDrawRatio);
                szTemp = Gr.MeasureString(unit, fntUnitButton);
                fltXpoint = (float)(fltCentrePointX + (fltRadius - 45 * fltDrawRatio) * Math.Cos(GetRadian(100)));
            }
            else if (sz.Width >= 80 && sz.Width < 100)
            {
                fntUnitButton = new Font(this.Font.FontFamily, 2.5f * fltDrawRatio);
                szTemp = Gr.MeasureString(unit, fntUnitButton);
                fltXpoint = (float)(fltCentrePointX + (fltRadius - 45 * fltDrawRatio) * Math.Cos(GetRadian(100)));
            }
            else if (sz.Width >= 100)
            {
                // Text 100 px or wider is cut to VALUE_MAX_SIZE characters plus "...". For
                // example, "kilopascal" becomes "kilopas...".
                if (unit.Length > VALUE_MAX_SIZE)
                {
                    unit = unit.Remove(VALUE_MAX_SIZE);
                    unit += "...";
                }
                fntUnitButton = new Font(this.Font.FontFamily, 2.5f * fltDrawRatio);
                szTemp = Gr.MeasureString(unit, fntUnitButton);
                fltXpoint = (float)(fltCentrePointX + (fltRadius - 35 * fltDrawRatio) * Math.Cos(GetRadian(100)));
            }

            Gr.DrawString(unit, fntUnitButton, sbBr, fltXpoint - ((float)(szTemp.Width * SIZE_FACTOR)), fltYpoint - ((float)(szTemp.Height * SIZE_FACTOR)));
        }
        
        /// <summary>
        /// This function is used to draw the % and minimum and maximum values
        /// according to the user modifications
        /// </summary>
        /// <param name="gr">Graphics</param>
        private void DrawPercentValues(Graphics gr)
        {
            Font fntPercentButton = new Font(this.Font.FontFamily,
                                        4 * fltDrawRatio);

            /// Brush of % Symbol, Split Rate, Min and Max valuse
            SolidBrush percentBrush = new SolidBrush(Color.DeepPink);

            // The "%" sign sits at 90 degrees, just below the hub, to show that the two numbers
            // beside it are percentages.
            SizeF sz = gr.MeasureString("%", fntPercentButton);

            fltXpoint = (float)(fltCentrePointX + (fltRadius - 8 * fltDrawRatio)
                                * Math.Cos(GetRadian(90)));
            
            fltYpoint = (float)(fltCentrePointY + (fltRadius - 7 * fltDrawRatio)
                                * Math.Sin(GetRadian(90)));
            
            gr.DrawString("%", fntPercentButton, percentBrush, fltXpoint
                                - ((float)(sz.Width * SIZE_FACTOR)), fltYpoint
                                - ((float)(sz.Height * SIZE_FACTOR)));

            // The zoom bounds are expressed as percent of the device range. For example, a device
            // range of 0..200 zoomed to 50..150 gives 25 and 75.
            double dblMin = (dblZoomMinRange - dblTempMinRange)
                            / (dblTempMaxRange - dblTempMinRange) * 100;
            double dblMax = (dblMaxRange - dblTempMinRange)
                            / (dblTempMaxRange - dblTempMinRange) * 100;

            Font fntValuesButton = new Font(this.Font.FontFamily,
                                            3.1f * fltDrawRatio);

            string strFormat = "f" 
                                + intPrecision.ToString(
                                        objClass.objCurrentCultureInfo);

            string strText = string.Empty;
            
            /* check if the numeric values exceed the screensize */
            strText = FormatDisplayValue(dblMin, 12);
                     
            sz = gr.MeasureString(strText, fntValuesButton);
            
            fltXpoint = (float)(fltCentrePointX
                        + (fltRadius - 12 * fltDrawRatio)
                        * Math.Cos(GetRadian(125)));
            
            fltYpoint = (float)(fltCentrePointY
                        + (fltRadius - 7 * fltDrawRatio)
                        * Math.Sin(GetRadian(125)));
            
            gr.DrawString(strText, fntValuesButton, percentBrush, 
                        fltXpoint - ((float)(sz.Width * SIZE_FACTOR)),
                        fltYpoint - ((float)(sz.Height * SIZE_FACTOR)));

            Font fntUpperRangeButton = new Font(this.Font.FontFamily,
                                                3.1f * fltDrawRatio);

            string strMax = string.Empty;

            /* check if the numeric values exceed the screensize */
            strMax = FormatDisplayValue(dblMax, 12);

            SizeF sz1 = gr.MeasureString(strMax, fntUpperRangeButton);
            
            fltXpoint = (float)(fltCentrePointX + (fltRadius - 12 * fltDrawRatio)
                        * Math.Cos(GetRadian(55)));
            
            fltYpoint = (float)(fltCentrePointY + (fltRadius - 7 * fltDrawRatio)
                        * Math.Sin(GetRadian(55)));
            
            gr.DrawString(strMax, fntUpperRangeButton, percentBrush, 
                        fltXpoint - ((float)(sz1.Width * SIZE_FACTOR)),
                        fltYpoint - ((float)(sz1.Height * SIZE_FACTOR)));
        }

        /// <summary>
        /// This function is used to display the invalid range message
        /// </summary>
        /// <param name="Gr">Graphics</param>
        private void DrawInvalidMinMax(Graphics Gr)
        {
            Font fntPercentButton = new Font(this.Font.FontFamily, 
                                                4 * fltDrawRatio);

            SolidBrush percentBrush = new SolidBrush(Color.Red);
            string strText;

            strText = strInvalidMinMax;

            // The message is centred horizontally at 90 degrees and lifted 25 * ratio inward from
            // the rim, placing it in the lower half of the dial.
            SizeF sz = Gr.MeasureString(strText, fntPercentButton);

            fltXpoint = (float)(fltCentrePointX + (fltRadius - 10 * fltDrawRatio) * 
                            Math.Cos(GetRadian(90)));
                        
            fltYpoint = (float)(fltCentrePointY + (fltRadius - 25 * fltDrawRatio) * 
                            Math.Sin(GetRadian(90)));
            
            Gr.DrawString(strText, fntPercentButton, percentBrush, 
                            fltXpoint - ((float)(sz.Width * SIZE_FACTOR)),
                            fltYpoint - ((float)(sz.Height * SIZE_FACTOR)));

        }

        /// <summary>
        /// This function is used to display the invalid symbol for _min value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        private void DrawMinOutOfRange(Graphics Gr)
        {
            PointF ptStartPoint = new PointF(0, 0);
            PointF ptEndPoint = new PointF(0, 0);

            // The arrow runs on a circle of radius - width / 2.8, from 100 to 150 degrees. Its
            // head lies at the start point, pointing toward the low end of the scale.
            ptEndPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.8) *
                        Math.Cos(GetRadian(END_ANGLE - 255)));

            ptEndPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.8) *
                        Math.Sin(GetRadian(END_ANGLE - 255)));
            
            ptStartPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.8) *
                        Math.Cos(GetRadian(END_ANGLE - 305)));

            ptStartPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.8) *
                        Math.Sin(GetRadian(END_ANGLE - 305)));

            Pen pen = new Pen(this.cBorder, fltDrawRatio * 3);
            pen.EndCap = LineCap.Flat;
            pen.StartCap = LineCap.ArrowAnchor;

            Gr.DrawLine(pen, ptStartPoint, ptEndPoint);

            // The thin line runs from the centre along the start angle, showing the direction of
            // the scale minimum.
            ptEndPoint.X = (float)(fltCentrePointX + Math.Cos(GetRadian(fltStartAngle)));
            ptEndPoint.Y = (float)(fltCentrePointY + Math.Sin(GetRadian(fltStartAngle)));

            ptStartPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.5) *
                                Math.Cos(GetRadian(fltStartAngle)));

            ptStartPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.5) * 
                                Math.Sin(GetRadian(fltStartAngle)));

            pen = new Pen(this.cBorder, fltDrawRatio * 0.5f);

            Gr.DrawLine(pen, ptStartPoint, ptEndPoint);
        }

        /// <summary>
        /// This function is used to display the invalid symbol for Max value
        /// </summary>
        /// <param name="Gr">Graphics</param>
        private void DrawMaxOutOfRange(Graphics Gr)
        {
            PointF ptStartPoint = new PointF(0, 0);
            PointF ptEndPoint = new PointF(0, 0);

            // The mirrored arrow runs from 80 to 30 degrees, pointing toward the high end; the
            // thin line runs along 45 degrees, the end angle 405 taken modulo 360.
            ptEndPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.8) *
                            Math.Cos(GetRadian(30)));

            ptEndPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.8) * 
                            Math.Sin(GetRadian(30)));
            
            ptStartPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.8) *
                            Math.Cos(GetRadian(80)));

            ptStartPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.8) *
                            Math.Sin(GetRadian(80)));

            Pen pen = new Pen(this.cBorder, fltDrawRatio * 3);
            pen.EndCap = LineCap.Flat;
            pen.StartCap = LineCap.ArrowAnchor;

            Gr.DrawLine(pen, ptStartPoint, ptEndPoint);

            ptEndPoint.X = (float)(fltCentrePointX + Math.Cos(GetRadian(45)));
            ptEndPoint.Y = (float)(fltCentrePointY + Math.Sin(GetRadian(45)));
            
            ptStartPoint.X = (float)(fltCentrePointX + (fltRadius - fltWidth / 2.5) *
                            Math.Cos(GetRadian(45)));

            ptStartPoint.Y = (float)(fltCentrePointY + (fltRadius - fltWidth / 2.5) *
                            Math.Sin(GetRadian(45)));

            pen = new Pen(this.cBorder, fltDrawRatio * 0.5f);

            Gr.DrawLine(pen, ptStartPoint, ptEndPoint);
        }

        /// <summary>
        /// This function is used to caluclate the value position and size
        /// </summary>
        /// <param name="value">Value in string</param>
        private void CalculateValuePositionAndSize(string value)
        {
            // Later checks overwrite earlier ones, so any label of 6 or more characters ends with
            // 16. For example, "123.45" gives 16 and "12.5" gives 13.
            if (value.Length >= 9)
            {
                this.fltValuesSizeX = 19;
            }
            if (value.Length >= 7)
            {
                this.fltValuesSizeX = 17;
            }
            if (value.Length >= 6)
            {
                this.fltValuesSizeX = 16;
            }
            else if (value.Length >= 5)
            {
                this.fltValuesSizeX = 15;
            }
            else if (value.Length >= 4)
            {
                this.fltValuesSizeX = 13;
            }
            else
            {
                this.fltValuesSizeX = 11;
            }
        }

        /// <summary>
        /// This function is used to calculate the Zoom value.
        /// </summary>
        private void CalculateZoom()
        {
            // The current range is saved as the device range before the zoom values replace it;
            // the percent labels compare against it.
            dblTempMaxRange = dblMaxRange;
            dblTempMinRange = dblMinRange;

            /* Checking the value from FormZoom and assigning it to dblZoomMaxRange */
            if (fZoom != null)
            {
                // Empty dialog text leaves the previous zoom bound unchanged; unparsable text
                // becomes 0 through TryParse.
                if (!string.IsNullOrEmpty(fZoom.UpperRange))
                {
                    double.TryParse(fZoom.UpperRange, NumberStyles.Any, 
                        objClass.objCurrentCultureInfo.NumberFormat, 
                        out dblZoomMaxRange);
                }

                /* Checking the value from FormZoom and assigning it to dblZoomMinRange */
                if (!string.IsNullOrEmpty(fZoom.LowerRange))
                {
                    double.TryParse(fZoom.LowerRange, NumberStyles.Any,
                        objClass.objCurrentCultureInfo.NumberFormat,
                        out dblZoomMinRange);
                }

                /* Assigning the minrange and maxrange with zoom value */
                ZoomMaxValue = dblZoomMaxRange.ToString(
                                objClass.objCurrentCultureInfo.NumberFormat);

                ZoomMinValue = dblZoomMinRange.ToString(
                                objClass.objCurrentCultureInfo.NumberFormat);
            }
        }
        /// <summary>
        /// Assigns the engineering values of Min,Max limits,Display Attributes
        /// to Current Culture Values.
        /// </summary>
        internal void AssignRangeValues()
        {
            double dblTempValue;
            /* Assign the min value from Parameter to DevMinValue */
            if (double.TryParse(strObjectNameMin, NumberStyles.Any,
                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strDevMinValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }
            /* Assign the max value from Parameter to DevMaxValue */

            if (double.TryParse(strObjectNameMax, NumberStyles.Any,
                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strDevMaxValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }

            /* Assign the lolo limit from Parameter to strLoLoValue */
            if (double.TryParse(strObjectNameLoLoLim, NumberStyles.Any, 
                                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strLoLoValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }

            /* Assign the lo limit from Parameter to strLoValue */
            if (double.TryParse(strObjectNameLoLim, NumberStyles.Any,
                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strLoValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }
            
             /* Assign the hi limit from Parameter to strHiValue */
            if (double.TryParse(strObjectNameHILim, NumberStyles.Any, 
                                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strHiValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }

            /* Assign the hihi limit from Parameter to strHiHiValue */
            if (double.TryParse(strObjectNameHiHiLim, NumberStyles.Any, 
                                this.objEngCulture.NumberFormat, out dblTempValue))
            {
                strHiHiValue = dblTempValue.ToString(objClass.objCurrentCultureInfo);
            }
          
        }

        /// <summary>
        /// Sets the string text from resource.
        /// </summary>
        internal void LoadStrings()
        {
            // Localised captions for the zoom dialog come from the parent resource provider;
            // missing resources give empty text from LoadResString.
            if (fZoom != null)
            {
                fZoom.Text = LoadResString(ZOOM_CAPTION);
                fZoom.lblHiScale.Text = LoadResString(ZOOM_UPPER_RANGE);
                fZoom.lblLoScale.Text = LoadResString(ZOOM_LOWER_RANGE);
                fZoom.cmdOK.Text = LoadResString(ZOOM_OK);
                fZoom.cmdCancel.Text = LoadResString(ZOOM_CANCEL);
            }
        }
        #endregion

        #region Event Functions
        
        /// <summary>
        /// This Function is used to draw the contents of Control
        /// </summary>
        /// <param name="sender">Reference to .</param>
        /// <param name="e">Paint event handler e.</param>
        private void DTGAnalog_Paint(object sender, PaintEventArgs e)
        {
            // Draw order matters: CalculateDimensions sets rectMain and fltDrawRatio. DrawBody
            // derives rectInner, which DrawNeedle receives. DrawLimitsAndDivisions sets fltRadius,
            // fltWidth, the centre fields, fltScaleFactor and sbBr, which the needle, out-of-range
            // marks, invalid symbol and percent labels read afterwards. Reordering these calls
            // draws with stale or default geometry.
            try
            {
                // Anti-aliasing is set before any drawing so the arcs, needle and ellipses are all
                // smoothed alike.
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                this.CalculateDimensions();
                this.DrawBody(e.Graphics, this.rectMain);
                this.DrawLimitsAndDivisions(e.Graphics, this.rectMain);
                this.DrawNeedle(e.Graphics, this.rectInner);

                // Percent labels are drawn only in zoom mode, because they rely on dblTempMinRange
                // and dblTempMaxRange, which UpdateValues fills only while zoomed.
                if (blZoomState)
                    this.DrawPercentValues(e.Graphics);
            }
            catch (NullReferenceException nrexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,nrexc.Message + nrexc.StackTrace);
            }
            catch (DivideByZeroException dbzexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,dbzexc.Message + dbzexc.StackTrace);
            }
            catch (IndexOutOfRangeException ioorexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,ioorexc.Message + ioorexc.StackTrace);
            }
            catch (OutOfMemoryException oomexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,oomexc.Message + oomexc.StackTrace);
            }
            catch (InvalidCastException icexc)
            {
                objDebugger.DTGTraceMessage(
                           this.Name,Severity.Error,icexc.Message + icexc.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to resize the Control and it's contents
        /// </summary>
        /// <param name="sender">Reference to object.</param>
        /// <param name="e">Event argument e.</param>
        private void DTGAnalog_Resize(object sender, EventArgs e)
        {
            this.CalculateDimensions();

            /* Maintain the height as equal to width */
            this.Height = this.Width;

            /* Set the Size in terms of size of the Graphics against ZoomPictures */
            this.picZoomOff.Size = new Size(
                        Convert.ToInt32(this.Width / 6.6),
                        Convert.ToInt32(this.Height / 6.6));

            this.picZoomOff.Location = new Point(this.Width - this.picZoomOff.Width, 5);

            /* Set the Size in terms of size of the Graphics against ZoomPictures */
            this.picZoomOn.Size = new Size(
                        Convert.ToInt32(this.Width / 6.6),
                        Convert.ToInt32(this.Height / 6.6));

            this.picZoomOn.Location = new Point(this.Width - this.picZoomOn.Width, 5);

            this.Invalidate();
        }


        /// <summary>
        /// Event raised to display the tooltip.
        /// </summary>
        /// <param name="sender">Reference to object.</param>
        /// <param name="e">EventArgs.</param>
        private void DTGAnalog_MouseEnter(object sender, EventArgs e)
        {
            // Forwards MouseEnter to the hover handling so the tooltip is set as soon as the
            // pointer enters.
            this.OnMouseHover(e);
        }

        /// <summary>
        /// This Function is used to Unzoom the Control and it's contents
        /// </summary>
        /// <param name="sender">Reference to object .</param>
        /// <param name="e">Event e.</param>
        private void picZoomOff_Click(object sender, EventArgs e)
        {
            // The dialog is closed before leaving zoom, then the button pair is swapped so only
            // the zoom-on button shows.
            fZoom.Close();
            ZoomState = false;

            /// Display Zoom Off PictureBox
            this.picZoomOn.Visible = true;
            this.picZoomOff.Visible = false;

            this.Refresh();
        }

        /// <summary>
        /// This Function is used to Zoom the Control and it's contents
        /// </summary>
        /// <param name="sender">Reference to object.</param>
        /// <param name="e">Event Args e.</param>
        private void picZoomOn_Click(object sender, EventArgs e)
        {
            // Any earlier dialog is closed and a new one built, so it always opens with fresh
            // captions and the current range.
            if (fZoom != null)
            {
                fZoom.Close();
            }

            fZoom = new FormZoom();

            LoadStrings();

            fZoom.SetControlRef = this;

            // The dialog is pre-filled with the range now on screen, which may already be a zoomed
            // range.
            fZoom.txtHiScale.Text = Convert.ToString(dblMaxRange, 
                        objClass.objCurrentCultureInfo);

            fZoom.txtLoScale.Text = Convert.ToString(dblMinRange, 
                        objClass.objCurrentCultureInfo);

            // The dialog is modal and keeps a reference back to this control through
            // SetControlRef.
            fZoom.ShowDialog();
        }

        /// <summary>
        /// This event is used to display a tooltip when the mouse hovers over
        /// the control
        /// </summary>
        /// <param name="sender">Reference to object.</param>
        /// <param name="e">EventArgs</param>
        private void DTGAnalog_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip((Control)sender, this.LoadResString(strToolTipTextID));
        }

        /// <summary>
        /// This event is used to display the tooltip when the Mouse Hovers 
        /// over PictureBox Zoom Off.
        /// </summary>
        /// <param name="sender">Reference to Zoom Off PictureBox.</param>
        /// <param name="e">EventArgs.</param>
        private void picZoomOff_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip((Control)sender, this.LoadResString("ZoomOff"));
        }

        /// <summary>
        /// This event is used to display the tooltip when the mouse hovers 
        /// over the PictureBox Zoom On.
        /// </summary>
        /// <param name="sender">Reference to Zoom On PictureBox.</param>
        /// <param name="e">EventArgs.</param>
        private void picZoomOn_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip((Control)sender, this.LoadResString("ZoomOn"));
        }

        #endregion

        #region Delegate

        /// <summary>
        /// Represents the boolean value.
        /// </summary>
        /// <param name="value">Boolean value for invision.</param>
        internal delegate void SetAnalogBaseBoolValue(bool value);

        /// <summary>
        /// Represents the string value.
        /// </summary>
        /// <param name="valueString">String value for invision.</param>
        internal delegate void SetAnalogBaseStringValue(string valueString);

        #endregion

        /// <summary>
        /// Reference to the DTGDebuggerInstance.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger =
        DTGDebuggerHelper.GetInstance;
   }
}
