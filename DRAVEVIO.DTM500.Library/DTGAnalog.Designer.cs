using System;
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class DTGAnalog : System.Windows.Forms.UserControl, IRegUnregister
    {

        #region Component Designer generated code
        
        //Required by the Component Designer
        private System.ComponentModel.IContainer components = null;
         

		/// <summary>
		/// Constructor
		/// </summary>
        public DTGAnalog()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

            //Code added to initialize the initial size of DTGAnalog usercontrol
            ControlResize();

            EnableCycleValue = blnCycleValue;
            gbAnalog.Controls.Add(StatusImage);
            StatusImage.Location = new System.Drawing.Point(20, 40);
            StatusImage.Size = new System.Drawing.Size(24, 24);
            StatusImage.TabIndex = 1;
            StatusImage.TabStop = false;
            StatusImage.Visible = false;
            dtgLTUcycleValue.TextWidth = 60;
            dtgLTUcycleValue.WidthUnit = 45;
            dtgLTUcycleValue.UseSpaceConstraint(true);
        }
        #region Private variables
        
		// Enable display of cycle value (unit will be (±) with percent)
        private Boolean blnCycleValue = true;
        private String strCaption;
        private enmStatusType enmStatusType;
        private String strObjectNameStatus = String.Empty;        
        #endregion       
        #endregion
        #region Implementation of Class events

		/// <summary>
		/// Code to for resize event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gbAnalog_Resize(object sender, System.EventArgs e)
		{
			ControlResize();
		}

        private String strStatus = String.Empty;
		/// <summary>
		/// Code added to handle Value textchange
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dtgLTUcycleValue_TextChanged(System.Object sender, System.EventArgs e)
		{                     
			dtgAnalogBase1.Value = GetLabelTextValue();                                   
		}
        #endregion

        #region Private methods
        /// <summary>
        /// Method that re-sizes the DTGAnalog user control based 
        /// on the values of EnableCycleValue property
        /// </summary>
        private void ControlResize()
        {
            dtgAnalogBase1.Top = 20;
            dtgAnalogBase1.Left = 10;                                             
            if(blnCycleValue) //check if cycle value is enabled or not
            {            
				dtgAnalogBase1.Width = this.Width - 30;

                int xPos = dtgAnalogBase1.Right - dtgLTUcycleValue.Width;
                dtgLTUcycleValue.Location = new System.Drawing.Point(xPos, (dtgAnalogBase1.Bottom + 5));
                if (StatusImage != null)
                {
                    xPos = xPos - (StatusImage.Width) - 5;
                    StatusImage.Location = new System.Drawing.Point(xPos, (dtgAnalogBase1.Bottom + 5));
                }

                gbAnalog.Height = dtgAnalogBase1.Height + dtgLTUcycleValue.Height + 45;                                     
            }
            else
            {               
                dtgLTUcycleValue.Visible = false;
                dtgAnalogBase1.Width = gbAnalog.Width - 20;
                this.Width = dtgAnalogBase1.Width + 20;                                                                               
                gbAnalog.Height = dtgAnalogBase1.Height + 45;
            }                          
            this.Height = gbAnalog.Height;
            gbAnalog.Width = this.Width;
        }     
          
        /// <summary>
        /// Method that retrieves the value from the DTGLabelTextUnit control()
        /// </summary>
        internal String GetLabelTextValue()
        {
            if (!String.IsNullOrEmpty(dtgLTUcycleValue.Text))
            {
                return dtgLTUcycleValue.Text;
            }
            else
            {
                return NANVALUE;
            }
        }
        /// <summary>
        /// Method that sets the value to the DTGLabelTextUnit control()
        /// </summary>
        private void SetLabelTextValue()
        {
            if (!String.IsNullOrEmpty(dtgLTUcycleValue.Text))
            {
                dtgAnalogBase1.SetLabelTextValue(dtgLTUcycleValue.Text);
            }
            else
            {
                dtgAnalogBase1.SetLabelTextValue(NANVALUE);
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Method to set the Output Type as Current or %
        /// </summary>
        public Boolean OutputCurrent
        {
            set
            {
                try
                {
                    this.dtgLTUcycleValue.OutputCurrent = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Property that displays/hides the control limit lines 
        /// </summary>
        [Category("DTG-Analog")]
        [Description("Display of the limit lines")]
        [Browsable(true)]
        public Boolean VisibleLimit
        {
            get
            {
                return dtgAnalogBase1.VisibleLimit;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.VisibleLimit = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the Zoom Min value of the Display value
        /// </summary>
        [Browsable(true)]
        [Category("DTG-Analog")]
        [Description("Zoom Min Value")]
        public String ZoomMinValue
        {
            get
            {
                return dtgAnalogBase1.ZoomMinValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ZoomMinValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the Zoom Max value of the Display value
        /// </summary>
        [Description("Zoom Max Value")]
        [Category("DTG-Analog")]
        [Browsable(true)]
        public String ZoomMaxValue
        {
            get
            {
                return dtgAnalogBase1.ZoomMaxValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ZoomMaxValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the Minimum Value
        /// </summary>
        [Category("DTG-Analog")]
        [Description("Min value")]
        [Browsable(false)]
        public String DevMinValue
        {
            get
            {
                return dtgAnalogBase1.DevMinValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.DevMinValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the Low value to display on screen
        /// </summary>
        [Browsable(false)]
        [Description("Lo value to show")]
        [Category("DTG-Analog")]
        public String LoValue
        {
            get
            {
                return dtgAnalogBase1.LOValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.LOValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the High Value to display on screen
        /// </summary>
        [Description("Hi value to show")]
        [Browsable(false)]
        [Category("DTG-Analog")]
        public String HiValue
        {
            get
            {
                return dtgAnalogBase1.HIValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.HIValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the Low Low value to display on screen
        /// </summary>
        [Browsable(false)]
        [Description("LoLo value to show")]
        [Category("DTG-Analog")]
        public String LoLoValue
        {
            get
            {
                return dtgAnalogBase1.LoLoValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.LoLoValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to set the HiHi value to display on screen
        /// </summary>
        [Description("HiHi value to show")]
        [Browsable(false)]
        [Category("DTG-Analog")]
        public String HiHiValue
        {
            get
            {
                return dtgAnalogBase1.HiHiValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.HiHiValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property that sets the Unit on the user control
        /// </summary>
        [Browsable(false)]
        [Description("Unit to show")]
        [Category("DTG-Analog")]
        public String Unit
        {
            get
            {
                return dtgAnalogBase1.Unit;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.Unit = value;

                    dtgLTUcycleValue.ObjectNameUnit = dtgAnalogBase1.Unit;
                    dtgLTUcycleValue.CaptionUnit = dtgAnalogBase1.Unit;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        
        /// <summary>
        /// Property that sets the Value on the user control
        /// </summary>
        [Browsable(false)]
        [Description("Value to show")]
        [Category("DTG-Analog")]        
        public String Value
        {
            get
            {
                return dtgAnalogBase1.Value;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.Value = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        
        /// <summary>
        /// Property to set the tooltip for the control
        /// </summary>
        [Description("Tooltip for the control")]
        [Browsable(true)]
        [Category("DTG-Analog")]
        public String ToolTipTextID
        {
            get
            {                
                return  dtgAnalogBase1.ToolTipTextID;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ToolTipTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem
        /// </summary>        
        [Description("Object of value")]
        [Browsable(true)]
        [Category("DTG-Analog")]        
        public String ObjectNameValue
        {
            get
            {
                return dtgAnalogBase1.ObjectNameValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameValue = value;
                    dtgLTUcycleValue.ObjectNameText = value;
                }
                catch (ArgumentNullException)
                {
                }                
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem(CalculatedValue+Unit)
        /// </summary>      
        [Category("DTG-Analog")]
        [Description("Object of Calculated value")]
        [Browsable(true)]
        public String ObjectNameDisplay
        {
            get
            {
                return dtgAnalogBase1.ObjectNameDisplay;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameDisplay = value;
                    dtgLTUcycleValue.ObjectNameDispVal = value;                    

                    if (!String.IsNullOrEmpty(value))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;
                        if (StatusImage != null)
                            StatusImage.Visible = false;
                    }
                }
                catch (ArgumentNullException)
                {
                }                
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem
        /// </summary>       
        [Category("DTG-Analog")]
        [Browsable(true)]
        [Description("Object of Unit value")]
        public String ObjectNameUnit
        {
            get
            {
                return dtgAnalogBase1.ObjectNameUnit;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameUnit = value;
                }
                catch (ArgumentNullException)
                {
                }               
            }
        }

        /// <summary>
        /// Property that sets the Cycle Time Value on the user control
        /// </summary>      
        [Description("Cycle time to read the values")]
        [Category("DTG-Analog")]
        [Browsable(true)]
        public int CycleTimeValue
        {
            get
            {
                return dtgAnalogBase1.CycleTimeValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.CycleTimeValue = value;

                    dtgLTUcycleValue.CycleTimeText = (short)value;
                    dtgLTUcycleValue.CycleTimeUnit = (short)value;
                    StatusImage.CycleTimeStatus = (short)value;
                    if (!string.IsNullOrEmpty(dtgLTUcycleValue.ObjectNameDispVal))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem
        /// </summary>                
        [Category("DTG-Analog")]
        [Browsable(true)]
        [Description("Object of Min value")]
        public String ObjectNameMin
        {
            get
            {
                return dtgAnalogBase1.ObjectNameMin;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameMin = value;
                }
                catch (ArgumentNullException)
                {
                }                
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem
        /// </summary>                        
        [Description("Object of Max value")]
        [Browsable(true)]
        [Category("DTG-Analog")]
        public String ObjectNameMax
        {
            get
            {
                return dtgAnalogBase1.ObjectNameMax;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameMax = value;
                }
                catch (ArgumentNullException)
                {
                }                
            }
        }

        /// <summary>
        /// Property that sets the value of Object-AppErrorItem
        /// </summary>                
        [Description("Object of Lo limit")]
        [Browsable(true)]
        [Category("DTG-Analog")]
        public String ObjectNameLoLim
        {
            get
            {
                return dtgAnalogBase1.ObjectNameLoLim;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.ObjectNameLoLim = value;
                }
                catch (ArgumentNullException)
                {
                }                
            }
        }

        /// <summary>
		/// Property that sets the value of Object-AppErrorItem
		/// </summary>                
        [Browsable(true)]
		[Category("DTG-Analog")]
        [Description("Object of LoLo limit")]
		public String ObjectNameLoLoLim
		{
			get
			{
				return dtgAnalogBase1.ObjectNameLoLoLim;
			}
			set
			{
				try
                {
                    dtgAnalogBase1.ObjectNameLoLoLim = value;
                }
                catch (ArgumentNullException)
                {
                }				
			}
		}

        /// <summary>
		/// Property that sets the value of Object-AppErrorItem
		/// </summary>                
        [Description("Object of Hi limit")]
        [Category("DTG-Analog")]
        [Browsable(true)]
		public String ObjectNameHiLim
		{
			get
			{
				return dtgAnalogBase1.ObjectNameHiLim;
			}
			set
			{
				try
                {
                    dtgAnalogBase1.ObjectNameHiLim = value;
                }
                catch (ArgumentNullException)
                {
                }				
			}
		}

        /// <summary>
		/// Property that sets the value of Object-AppErrorItem
		/// </summary>                
        [Description("Object of HiHi limit")]
        [Browsable(true)]
		[Category("DTG-Analog")]
		public String ObjectNameHiHiLim
		{
			get
			{
				return dtgAnalogBase1.ObjectNameHiHiLim;
			}
			set
			{
				try
                {
                    dtgAnalogBase1.ObjectNameHiHiLim = value;
                }
                catch (ArgumentNullException)
                {
                }				
			}
        }

        /// <summary>
        /// Property that sets the displayed caption
        /// </summary>
        [Browsable(true)]
        [Description("CaptionId")]
        [Category("DTG-Analog")]
        public String CaptionId
        {
            get
            {
                return strCaption;
            }
            set
            {
                try
                {                   
                    strCaption = value;    
                    gbAnalog.Text = strCaption;
                }
                catch (ArgumentNullException)
                {
                }       
            }
        }

        /// <summary>
        /// Property to set the Maximum Value
        /// </summary>
        [Description("Max limit")]
        [Browsable(false)]
        [Category("DTG-Analog")]
        public String DevMaxValue
        {
            get
            {
                return dtgAnalogBase1.DevMaxValue;
            }
            set
            {
                try
                {                    
                    dtgAnalogBase1.DevMaxValue = value;                    
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Property to show the Cycle Value(percentage unit + sign)
        /// </summary>
        [Category("DTG-Analog")]
        [Browsable(true)]
        [Description("Enable Cycle Value")]
        public Boolean EnableCycleValue
        {
            get
            {
                return blnCycleValue;
            }
            set
            {
                try
                {                    
					blnCycleValue = value;
					dtgLTUcycleValue.Visible = value;

                    if (!string.IsNullOrEmpty(this.ObjectNameDisplay) && StatusImage != null)
                    {                        
                        StatusImage.Visible = false;
                    }
                    else if (StatusImage != null)
                    {                        
                        StatusImage.Visible = true;
                    }

                    ControlResize();
                }
                catch (ArgumentNullException)
                {
                }              
            }
        }

        /// <summary>
        /// Property to set and get the Status
        /// </summary>
        [Description("Get/set the Status value")]
        [Category("DTG-Analog")]
        [Browsable(false)]
        public String Status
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

        /// <summary>
        /// Property to get or set the objectnamestatus
        /// </summary>        
        [Category("DTG-Analog")]
        [Description("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
        [Browsable(true)]
        public String ObjectNameStatus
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
                    if (string.IsNullOrEmpty(strObjectNameStatus))
                    {
                        StatusImage.Visible = false;
                    }
                    else
                    {
                        StatusImage.Visible = true;
                        StatusImage.ObjectNameStatus = strObjectNameStatus;
                    }  
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
       

        /// <summary>
        /// Property to get or set the status type
        /// </summary>
        [Browsable(true)]
        [Description("Status type enabled")]
        [Category("DTG-Analog")]
        public enmStatusType StatusType
        {
            get
            {
                return this.enmStatusType;
            }
            set
            {
                try
                {
                    this.enmStatusType = value;
                    StatusImage.StatusType = this.enmStatusType;                 
                }
                catch (ArgumentNullException)
                {
                }
            }        
        }

        /// <summary>
        /// Property to set or get the decimal places for the values
        /// </summary>
        [Description("Precision of the values")]
        [Browsable(true)]
        [Category("DTG-Analog")]
        public int Precision
        {
            get
            {
                return 0;
            }
            set
            {                     
            }
        }
        #endregion
        #region Public SetStringValue method
        /// <summary>
        /// Delegate for SetStringValue function
        /// </summary>
        /// <param name="valueString"></param>
        internal delegate void SetAnalogStringValue(String valueString);
        #endregion
        #region IDataObject implementation

        /// <summary>
        /// Commits any pending modification and brings the UI "on-line"
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Returns true if the UI has been modified.
        /// </summary>
        /// <returns></returns>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.NoChanges;
        }

        /// <summary>
        /// Discards pending modification (not yet committed DataChanged. Brings the UI "off-line".
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        #endregion
        #region Localization and Registration support
        /// <summary>
        /// Called by ParentContainer itself when language changes. Re-reads the resource strings and updates the UI.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            GeneralCodes enmErrCode = dtgAnalogBase1.objClass.objAppletRef.GetUIntValue(dtgAnalogBase1.objClass.intPrivCountryCodeHdl,
                                    ref dtgAnalogBase1.objClass.intCountryCode);
            if (enmErrCode == 0)
            {
                dtgAnalogBase1.objClass.objCurrentCultureInfo = new System.Globalization.CultureInfo(dtgAnalogBase1.objClass.intCountryCode, false);
                DTGAnalogBase.objDebugger.DTGDebugMessage(Name, Severity.Info, "Registeration to CountryCode-appletItem done");

            }
            else
                DTGAnalogBase.objDebugger.DTGDebugMessage(Name, Severity.Info, "Error in getting value from CountryCode-appletItem.");

            //Code added to to load the strings in localization(which is used for range checks).
            dtgAnalogBase1.LoadStrings();
            return true;
        }
        /// <summary>
        /// Called by appletitem manager (from SVD file)
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            dtgAnalogBase1.objParent = Parent;
			objCycleValue = dtgLTUcycleValue;
            GeneralCodes enmErrCode = objCycleValue.Register(clsAppletItemManager, Parent);
            SetLabelTextValue();

            enmErrCode = dtgAnalogBase1.Register(clsAppletItemManager);
            dtgAnalogBase1.objClass.SetAnalogRef=this;
            dtgAnalogBase1.objClass.RegisterConnectStatus();            
            if(! string.IsNullOrEmpty(strObjectNameStatus))
            {
                ((IRegUnregister)StatusImage).Register(clsAppletItemManager , Parent);
            }

            dtgLTUcycleValue.TextChanged += new EventHandler(this.dtgLTUcycleValue_TextChanged);
            return enmErrCode;
        }
        /// <summary>
        /// Called by appletitem manager (from SVD file).
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (this.objCycleValue != null) this.objCycleValue.UnRegister();

            GeneralCodes enmErrCode = dtgAnalogBase1.UnRegister();
            if (!string.IsNullOrEmpty(strObjectNameStatus))
            {
                ((IRegUnregister)StatusImage).UnRegister();
            }
            return enmErrCode;                                
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (!(!disposing || components == null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         
        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbAnalog = new System.Windows.Forms.GroupBox();
            this.dtgAnalogBase1 = new DRAVEVIO.DTM500.Library.DTGAnalogBase();
            this.dtgLTUcycleValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.gbAnalog.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAnalog
            // 
            this.gbAnalog.Controls.Add(this.dtgAnalogBase1);
            this.gbAnalog.Controls.Add(this.dtgLTUcycleValue);
            this.gbAnalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAnalog.Location = new System.Drawing.Point(0, 0);
            this.gbAnalog.Name = "gbAnalog";
            this.gbAnalog.Size = new System.Drawing.Size(247, 252);
            this.gbAnalog.TabIndex = 0;
            this.gbAnalog.TabStop = false;
            this.gbAnalog.Resize += new System.EventHandler(this.gbAnalog_Resize);
            // 
            // dtgAnalogBase1
            // 
            this.dtgAnalogBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgAnalogBase1.CycleTimeValue = 0;
            this.dtgAnalogBase1.DevMaxValue = "10";
            this.dtgAnalogBase1.DevMinValue = "";
            this.dtgAnalogBase1.HiHiValue = "";
            this.dtgAnalogBase1.HIValue = "";
            this.dtgAnalogBase1.Location = new System.Drawing.Point(6, 13);
            this.dtgAnalogBase1.LoLoValue = "";
            this.dtgAnalogBase1.LOValue = "";
            this.dtgAnalogBase1.Name = "dtgAnalogBase1";
            this.dtgAnalogBase1.ObjectNameDisplay = "";
            this.dtgAnalogBase1.ObjectNameHiHiLim = "";
            this.dtgAnalogBase1.ObjectNameHiLim = "";
            this.dtgAnalogBase1.ObjectNameLoLim = "";
            this.dtgAnalogBase1.ObjectNameLoLoLim = "";
            this.dtgAnalogBase1.ObjectNameMax = "";
            this.dtgAnalogBase1.ObjectNameMin = "";
            this.dtgAnalogBase1.ObjectNameUnit = "";
            this.dtgAnalogBase1.ObjectNameValue = "";
            this.dtgAnalogBase1.Precision = 0;
            this.dtgAnalogBase1.Size = new System.Drawing.Size(203, 203);
            this.dtgAnalogBase1.TabIndex = 12;
            this.dtgAnalogBase1.ToolTipTextID = null;
            this.dtgAnalogBase1.Unit = "";
            this.dtgAnalogBase1.Value = "";
            this.dtgAnalogBase1.VisibleLimit = true;
            this.dtgAnalogBase1.ZoomMaxValue = "";
            this.dtgAnalogBase1.ZoomMinValue = "";
            // 
            // dtgLTUcycleValue
            // 
            this.dtgLTUcycleValue.AcceptsReturn = false;
            this.dtgLTUcycleValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUcycleValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUcycleValue.AutoSize = true;
            this.dtgLTUcycleValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgLTUcycleValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUcycleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUcycleValue.CaptionLabel = null;
            this.dtgLTUcycleValue.CaptionUnit = null;
            this.dtgLTUcycleValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUcycleValue.CycleTimeText = ((short)(0));
            this.dtgLTUcycleValue.CycleTimeUnit = ((short)(2));
            this.dtgLTUcycleValue.HideSelection = true;
            this.dtgLTUcycleValue.LabelTextId = "";
            this.dtgLTUcycleValue.LeftLabel = 8;
            this.dtgLTUcycleValue.LeftText = 24;
            this.dtgLTUcycleValue.LeftUnit = 243;
            this.dtgLTUcycleValue.Lines = new string[0];
            this.dtgLTUcycleValue.Location = new System.Drawing.Point(6, 223);
            this.dtgLTUcycleValue.MaxLength = 32767;
            this.dtgLTUcycleValue.MaxLimt = "";
            this.dtgLTUcycleValue.MinLimt = "";
            this.dtgLTUcycleValue.Multiline = false;
            this.dtgLTUcycleValue.Name = "dtgLTUcycleValue";
            this.dtgLTUcycleValue.ObjectNameDispVal = "";
            this.dtgLTUcycleValue.ObjectNameText = "";
            this.dtgLTUcycleValue.ObjectNameUnit = "";
            this.dtgLTUcycleValue.PasswordChar = '\0';
            this.dtgLTUcycleValue.ReadOnly = true;
            this.dtgLTUcycleValue.RegisterStatusText = false;
            this.dtgLTUcycleValue.RegisterStatusUnit = false;
            this.dtgLTUcycleValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUcycleValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUcycleValue.SetPrecision = 0;
            this.dtgLTUcycleValue.ShowIcon = true;
            this.dtgLTUcycleValue.Size = new System.Drawing.Size(280, 20);
            this.dtgLTUcycleValue.SuppressResize = true;
            this.dtgLTUcycleValue.TabIndex = 2;
            this.dtgLTUcycleValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUcycleValue.TextWidth = 213;
            this.dtgLTUcycleValue.ToolTipIcon = null;
            this.dtgLTUcycleValue.ToolTipText = "";
            this.dtgLTUcycleValue.UnitTextId = "";
            this.dtgLTUcycleValue.UseSystemPasswordChar = false;
            this.dtgLTUcycleValue.VisibleLabel = false;
            this.dtgLTUcycleValue.VisibleUnit = true;
            this.dtgLTUcycleValue.WidthLabel = 72;
            this.dtgLTUcycleValue.WidthUnit = 36;
            this.dtgLTUcycleValue.WordWrap = true;
            // 
            // DTGAnalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAnalog);
            this.Name = "DTGAnalog";
            this.Size = new System.Drawing.Size(247, 252);
            this.gbAnalog.ResumeLayout(false);
            this.gbAnalog.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Private Fields

        private const int MIN_DIFF_LEFT_RIGHT = 10;
        private const int MIN_DIFF_TOP_BOTTOM = 20;
        private const int MIN_DIFF_REF_VALUE = 30;
        internal const String NANVALUE = "-/-";
        private IRegUnregister objCycleValue = null;

        internal IDlg objDlg = null;
        private System.Windows.Forms.GroupBox gbAnalog;
        private DTGLabelTextUnit dtgLTUcycleValue;
        private DTGAnalogBase dtgAnalogBase1;
        internal DTGStatus StatusImage = new DTGStatus();       
        #endregion

        internal void UpdateUnit(String unit)
        {
            this.Unit = unit;
        }  
       
    }
}
