/*
 * Hosts up to four buttons (Close, Ok, Cancel, Apply) in a fixed-height strip, creating or
 * removing each one on demand and right-aligning the visible ones. Each ShowButtonN setter,
 * SetButtonForEasySetup and every resize of the control run ResizeStausBarControl. That method
 * counts the shown buttons, adds or drops button controls, places them from the right edge via
 * SetButtonDimension and refreshes their captions. Captions are resource keys that RefreshStrings
 * resolves through the IResource parent stored by Register and cleared by UnRegister. Clicks on
 * the inner buttons are re-raised as Button1Click to Button4Click with this control as sender.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// ToolboxBitmap looks up the named embedded bitmap in the assembly that contains resFinder.
    /// </summary>
    [ToolboxBitmap(typeof(resFinder), "DRAVEVIO.DTM500.Library.DTGIcon.bmp")]
    public sealed class DTGButtonControl : UserControl, IRegUnregister
    {
        #region Constants

        /// <summary>
        /// Pixel sizes used by SetButtonDimension: a 10 px margin at the right edge, 4 px between
        /// buttons, and 16 px between the two rightmost buttons in Easy Setup mode.
        /// </summary>
        private const int Btn_Right_Space = 10;
        private const short Min_ButtonSpaceWidth = 4;
        private const short Spl_ButtonSpaceWidth = 16;
        private const short Top_Space = 5;
        private const short Btn_Height = 23;
        private const short Btn_Width = 80;

        #endregion

        #region Components

        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Variable Declaration
        /// <summary>
        /// Default captions are resource keys; they are shown raw until a parent from Register
        /// translates them.
        /// </summary>
        private string strBtn1Txt = "DTGBUTTONCONTROL_CLOSE";
        private string strBtn2Txt = "DTGBUTTONCONTROL_OK";
        private string strBtn3Txt = "DTGBUTTONCONTROL_CANCEL";
        private string strBtn4Txt = "DTGBUTTONCONTROL_APPLY";
        private Label label1;
        /// <summary>
        /// All four visibility flags start false, so no button exists until a ShowButtonN property
        /// is set.
        /// </summary>
        private bool blnBtn2 = false;
        private bool blnBtn1 = false;
        private bool blnBtn3 = false;
        private bool blnBtn4 = false;
        private Button btn1;
        private Button btn2;
        private Button btn4;
        private Button btn3;
        /// <summary>
        /// Set only by SetButtonForEasySetup and never cleared in this class, so the wider
        /// right-hand gap stays once requested.
        /// </summary>
        private bool blnFromEasySetup = false;
        /// <summary>
        /// Set by Register and cleared by UnRegister; null means captions cannot be translated.
        /// </summary>
        private IResource objParent;
        #endregion

        #region Constructor
        public DTGButtonControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Text to be displayed on the 1st button(Close)
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public string Button1Text
        {
            get { return strBtn1Txt; }
            set
            {
                // The key is stored even if the button is hidden, so it is used when the button is
                // created later.
                strBtn1Txt = value;
                if (btn1 != null)
                {
                    // Without a registered parent the raw key is shown as the caption.
                    if (objParent != null)
                        btn1.Text = objParent.GetTextFromResource(strBtn1Txt);
                    else btn1.Text = strBtn1Txt;
                }
            }
        }

        /// <summary>
        /// Text to be displayed on the 3rd button(Cancel)
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public string Button3Text
        {
            get { return strBtn3Txt; }
            set
            {
                strBtn3Txt = value;
                if (btn3 != null)
                {
                    if (objParent != null)
                        btn3.Text = objParent.GetTextFromResource(strBtn3Txt);
                    else btn3.Text = strBtn3Txt;
                }
            }
        }

        /// <summary>
        /// Text to be displayed on the 4th button(Apply)
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public string Button4Text
        {
            get { return strBtn4Txt; }
            set
            {
                strBtn4Txt = value;
                if (btn4 != null)
                {
                    if (objParent != null)
                        btn4.Text = objParent.GetTextFromResource(strBtn4Txt);
                    else btn4.Text = strBtn4Txt;
                }
            }
        }

        /// <summary>
        /// Text to be displayed on the 2nd button(Ok)
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public string Button2Text
        {
            get { return strBtn2Txt; }
            set
            {
                strBtn2Txt = value;
                if (btn2 != null)
                {
                    if (objParent != null)
                        btn2.Text = objParent.GetTextFromResource(strBtn2Txt);
                    else btn2.Text = strBtn2Txt;
                }
            }
        }

        /// <summary>
        /// Show Ok Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool ShowButton2
        {
            get { return blnBtn2; }
            set
            {
                blnBtn2 = value;
                // Re-runs the layout at once, so the button is created or removed and the others
                // shift to fill the row.
                ResizeStausBarControl();
            }
        }

        /// <summary>
        /// Show Close Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool ShowButton1
        {
            get { return blnBtn1; }
            set
            {
                blnBtn1 = value;
                ResizeStausBarControl();
            }
        }

        /// <summary>
        /// Show Cancel Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool ShowButton3
        {
            get { return blnBtn3; }
            set
            {
                blnBtn3 = value;
                ResizeStausBarControl();
            }
        }

        /// <summary>
        /// Show Apply Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool ShowButton4
        {
            get { return blnBtn4; }
            set
            {
                blnBtn4 = value;
                ResizeStausBarControl();
            }
        }

        /// <summary>
        /// Method to change the button control dimension in {Easy Setup}
        /// </summary>
        public void SetButtonForEasySetup()
        {
            blnFromEasySetup = true;
            // Re-lays out the visible buttons with the Easy Setup spacing.
            ResizeStausBarControl();
        }

        /// <summary>
        /// Enable or Disable Close Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool Button1Enabled
        {
            get
            {
                // A hidden button has no control, so it reads as disabled.
                if (btn1 != null)
                {
                    return btn1.Enabled;
                }
                return false;
            }
            set
            {
                // The value is dropped when the button is hidden; a button created later by
                // AddButton starts with the Button default of enabled.
                if (btn1 != null)
                {
                    btn1.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Enable or Disable Ok Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool Button2Enabled
        {
            get
            {
                if (btn2 != null)
                {
                    return btn2.Enabled;
                }
                return false;
            }
            set
            {
                if (btn2 != null)
                {
                    btn2.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Enable or Disable Cancel Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool Button3Enabled
        {
            get
            {
                if (btn3 != null)
                {
                    return btn3.Enabled;
                }
                return false;
            }
            set
            {
                if (btn3 != null)
                {
                    btn3.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Enable or Disable Apply Button
        /// </summary>
        [System.ComponentModel.Category("DTM Buttons")]
        public bool Button4Enabled
        {
            get
            {
                if (btn4 != null)
                {
                    return btn4.Enabled;
                }
                return false;
            }
            set
            {
                if (btn4 != null)
                {
                    btn4.Enabled = value;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// intNoBtn is the button's slot counted from the right edge (1 is rightmost); the left
        /// edge is the control width minus the widths and gaps of that many slots and the right
        /// margin.
        /// </summary>
        private void SetButtonDimension(ref Button btnObj, int intNoBtn)
        {
            // The hidden label1 sits at Top_Space, so it serves as the shared top for every
            // button.
            btnObj.Top = label1.Top;
            btnObj.Width = Btn_Width;
            if (blnFromEasySetup)
            {
                // Worked example with Width 824 in Easy Setup: slot 1 gives 824 - (80 + 10) = 734,
                // slot 2 gives 824 - (160 + 26) = 638, slot 3 gives 824 - (240 + 30) = 554,
                // leaving 16 px between slots 1 and 2 and 4 px elsewhere.
                int intRightGap = Btn_Right_Space;
                if (intNoBtn == 2)
                    intRightGap += Spl_ButtonSpaceWidth;
                else if (intNoBtn > 2)
                    intRightGap += (intNoBtn - 2) * Min_ButtonSpaceWidth + Spl_ButtonSpaceWidth;
                // Widths and the right-hand gap are recomputed on every call, so the row follows
                // changes to Width.
                btnObj.Left = this.Width - (intNoBtn * Btn_Width + intRightGap);
            }
            else btnObj.Left = this.Width - (intNoBtn * Btn_Width + (intNoBtn - 1) * Min_ButtonSpaceWidth + Btn_Right_Space);
        }

        /// <summary>
        /// Creates the button through the ref field so the caller's field holds it; the initial
        /// Location is a placeholder that SetButtonDimension overwrites right after.
        /// </summary>
        private void AddButton(ref Button objButton, string sBtnName, int iIndex, string sBtnText)
        {
            try
            {
                objButton = new Button();
                objButton.Location = new System.Drawing.Point(352, 8);
                objButton.Name = sBtnName;
                objButton.Size = new System.Drawing.Size(Btn_Width, Btn_Height);
                objButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                // TabIndex follows the button number, so tabbing runs Close, Ok, Cancel, Apply.
                objButton.TabIndex = iIndex;
                objButton.Text = sBtnText;
                // AutoEllipsis truncates long translated captions to fit the fixed 80 px width.
                objButton.AutoEllipsis = true;
                objButton.UseVisualStyleBackColor = true;
                this.Controls.Add(objButton);
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Exception occured: " + ex.Message);
            }
        }

        private void RemoveButton(ref Button objButton)
        {
            try
            {
                if (objButton != null)
                {
                    this.Controls.Remove(objButton);
                    // Clearing the field through ref makes ResizeStausBarControl create a new
                    // button and attach a new Click handler the next time this button is shown.
                    objButton = null;
                }
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Exception occured: " + ex.Message);
            }
        }

        /// <summary>
        /// Counts the visible buttons; this is the slot of the leftmost one.
        /// </summary>
        private int CheckStdBts()
        {
            int iButtonCount = 0;
            if (blnBtn2) iButtonCount++;
            if (blnBtn1) iButtonCount++;
            if (blnBtn4) iButtonCount++;
            if (blnBtn3) iButtonCount++;
            return iButtonCount;
        }

        private void ResizeStausBarControl()
        {
            try
            {
                // intRemBtn starts at the visible count and goes down by one per shown button, so
                // buttons are laid out left to right in the order 1, 2, 3, 4. With only buttons 2
                // and 4 shown, button 2 gets slot 2 and button 4 gets slot 1.
                int intRemBtn = CheckStdBts();
                if (blnBtn1)
                {
                    if (btn1 == null)
                    {
                        AddButton(ref btn1, "btn1", 1, strBtn1Txt);
                        // The Click handler is attached only when the button is first created, so
                        // repeated layouts do not add duplicate handlers.
                        btn1.Click += new EventHandler(Button1_Click);
                    }
                    SetButtonDimension(ref btn1, intRemBtn);
                    intRemBtn--;
                }
                else
                {
                    RemoveButton(ref btn1);
                }
                if (blnBtn2)
                {
                    if (btn2 == null)
                    {
                        AddButton(ref btn2, "btn2", 2, strBtn2Txt);
                        btn2.Click += new EventHandler(Button2_Click);
                    }
                    SetButtonDimension(ref btn2, intRemBtn);
                    intRemBtn--;
                }
                else
                {
                    RemoveButton(ref btn2);
                }
                if (blnBtn3)
                {
                    if (btn3 == null)
                    {
                        AddButton(ref btn3, "btn3", 3, strBtn3Txt);
                        btn3.Click += new EventHandler(Button3_Click);
                    }
                    SetButtonDimension(ref btn3, intRemBtn);
                    intRemBtn--;
                }
                else
                {
                    RemoveButton(ref btn3);
                }
                if (blnBtn4)
                {
                    if (btn4 == null)
                    {
                        AddButton(ref btn4, "btn4", 4, strBtn4Txt);
                        btn4.Click += new EventHandler(Button4_Click);
                    }
                    // Button 4 is handled last and is the rightmost visible button, so no
                    // decrement follows it.
                    SetButtonDimension(ref btn4, intRemBtn);
                }
                else
                {
                    RemoveButton(ref btn4);
                }
                // Newly created buttons carry raw keys until this call translates them.
                RefreshStrings();
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        void Button2_Click(object sender, EventArgs e)
        {
            // called from button
            OnButton2Clicked(e);
        }

        void Button3_Click(object sender, EventArgs e)
        {
            // called from button
            OnButton3Clicked(e);
        }

        void Button4_Click(object sender, EventArgs e)
        {
            // called from button
            OnButton4Clicked(e);
        }

        void Button1_Click(object sender, EventArgs e)
        {
            // called from button
            OnButton1Clicked(e);
        }
        #endregion Methods

        #region Event Declarations
        /// <summary>Event called when Ok button is clicked.</summary>
        public event EventHandler Button2Click;
        /// <summary>Event called when Close button is clicked.</summary>
        public event EventHandler Button1Click;
        /// <summary>Event called when Cancel button is clicked.</summary>
        public event EventHandler Button3Click;
        /// <summary>Event called when Apply button is clicked.</summary>
        public event EventHandler Button4Click;
        #endregion Event Declarations
        #region Button Clicks
        /// <summary>
        /// Re-raises the inner click with this control as sender; nothing happens when no handler
        /// is subscribed.
        /// </summary>
        private void OnButton2Clicked(EventArgs e)
        {
            if (Button2Click != null)
                Button2Click(this, e);
        }

        private void OnButton1Clicked(EventArgs e)
        {
            if (Button1Click != null)
                Button1Click(this, e);
        }

        private void OnButton3Clicked(EventArgs e)
        {
            if (Button3Click != null)
                Button3Click(this, e);
        }

        private void OnButton4Clicked(EventArgs e)
        {
            if (Button4Click != null)
                Button4Click(this, e);
        }

        /// <summary>
        /// Button positions depend on Width, so the row is re-laid out on every resize; the height
        /// is then forced back to 33 px whatever size was requested.
        /// </summary>
        private void ButtonControl_Resize(object sender, EventArgs e)
        {
            ResizeStausBarControl();
            this.Height = 33;
        }
        #endregion Button Clicks

        #region Designer generated code

        /// <summary>
        /// Disposing of the control and disposing the components inside it.
        /// </summary>
        /// <param name="disposing"></param>
        /// <remarks></remarks>
        protected override void Dispose(bool disposing)
        {
            // Child buttons are in Controls, so base.Dispose disposes them along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(Btn_Right_Space, Top_Space);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 0;
            this.label1.Visible = false;
            // 
            // DTGButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Name = "DTGButtonControl";
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Size = new System.Drawing.Size(824, 33);
            this.Resize += new System.EventHandler(this.ButtonControl_Resize);
            this.ResumeLayout(false);
        }
        #endregion
        #region IRegUnregister
        /// <summary>
        /// The control holds no parameter data, so there is nothing to commit and success is
        /// reported.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Always reports DataState.Lo, whatever the buttons show.
            return DataState.Lo;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Re-translates the captions of the buttons that exist, e.g. after the resource language
        /// changes.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            RefreshStrings();
            return true;
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            objParent = Parent;

            // Tag must be the string "2" to match, since Equals compares the object; a boxed
            // integer 2 does not. In that case the parent is kept but captions are not refreshed
            // now.
            if (this.Tag != null && this.Tag.Equals("2"))
            {
                return GeneralCodes.OK;
            }

            RefreshStrings();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Hidden buttons have null fields and are skipped; their keys are translated when
        /// ResizeStausBarControl creates them.
        /// </summary>
        private void RefreshStrings()
        {
            if (btn1 != null) btn1.Text = objParent.GetTextFromResource(strBtn1Txt);
            if (btn2 != null) btn2.Text = objParent.GetTextFromResource(strBtn2Txt);
            if (btn3 != null) btn3.Text = objParent.GetTextFromResource(strBtn3Txt);
            if (btn4 != null) btn4.Text = objParent.GetTextFromResource(strBtn4Txt);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // After this, the Button1Text to Button4Text setters show raw keys.
            objParent = null;
            return GeneralCodes.OK;
        }
        #endregion
    }
}
