/*
 * Builds a composite input control that shows a caption label, a status icon, a text box and a
 * unit label in one row and presents them as a single text box. The layout lives in the intLeft*
 * and intWidth* fields. ControlResize derives those fields from the control width while
 * SuppressResize is false, the Left and Width setters adjust them only while it is true, and
 * UpdateControls copies them onto the child controls. Most text-box members forward straight to
 * the inner TextBox, and its events are re-raised as this control's own. Read-only mode hides the
 * text box behind a label that mirrors its text, masked or reformatted as configured. Icons are
 * loaded through a resource server that is created on first use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Defines a class of intermediatetextbox control on the desing-time and on the run-time.
    /// </summary>
    [ToolboxBitmap(typeof(global::resFinder), "DTG.DTGIntermediateTextBox.bmp")]
    public partial class DTGIntermediateTextBox : UserControl
    {
        #region "Constants"

        /// <summary>
        /// Minimum part widths and the top offset. The constructor starts from these minimums.
        /// ControlResize gives each part its minimum plus a share of any extra width, in the ratio
        /// 45:60:15 for label, text and unit.
        /// </summary>
        private const int TOPSPACE     = 0;
        private const int MIN_WIDTH_LBL = 45;
        private const int MIN_WIDTH_UNT = 15;
        private const int MIN_WIDTH_TXT = 60;
        /// <summary>
        /// Icon width and height. SetIconToPictureBox also requests icons at PIC_WIDTH by
        /// PIC_WIDTH, so 16 by 16 pixels.
        /// </summary>
        private const int PIC_WIDTH     = 16;
        private const int LEFT_SPACE    = 0;
        private const int RIGHT_SPACE   = 0;

        /// <summary>
        /// MID_SPACE is the gap between label and icon and between text box and unit; MID_PIC is
        /// the gap after the icon. The constructor, the setters and ControlResize lay the parts
        /// out with these two names.
        /// </summary>
        private const int MID_SPACE = 6;
        private const int MID_PIC   = 8;
        #endregion

        #region Intialize Components

        /// <summary>
        /// Child parts. lblLabel and lblUnit are set to null while hidden and rebuilt by AddLabel
        /// and AddUnit, so every use checks them for null. The layout code treats null as an absent
        /// part.
        /// </summary>
        private TextBox        txtCtrl;
        private PictureBox     picIconBox;
        private Label          lblLabel;
        private Label          lblUnit;
        /// <summary>
        /// Shared by all hover handlers. SetToolTip is called on each hover, so the shown text
        /// follows the current captions and tooltip strings.
        /// </summary>
        private ToolTip        toolTip;
        #endregion

        #region "Internal Members"

        /// <summary>
        /// Protected flags for derived types. blnNonInteger switches ValueConversion from
        /// pass-through to cyclic formatting. This class never assigns it, so it stays false unless
        /// a derived type sets it.
        /// </summary>
        protected bool   blnNonInteger;
        /// <summary>
        /// Backing store for SetPrecision, kept as given with no range check.
        /// </summary>
        protected int    intPrecision;
        /// <summary>
        /// Created on first use by CreateInstance and reused for every later icon lookup.
        /// </summary>
        private   IResourceServer rServer;

        /// <summary>
        /// Cached colours. clrBackColor is refreshed from the text box when it becomes visible
        /// again. clrForeColor holds the last ForeColor assigned, so it is kept across the swap
        /// between text box and read-only label.
        /// </summary>
        private Color                 clrBackColor;  
        private Color                 clrForeColor;

        /// <summary>
        /// blnVisibleLabel and blnVisibleUnit track the VisibleLabel and VisibleUnit settings;
        /// after a change through those setters they match whether lblLabel and lblUnit exist.
        /// blnEditable is false while the read-only label replaces the text box.
        /// </summary>
        private bool                  blnVisibleLabel;
        private bool                  blnVisibleUnit;
        private bool                  blnEditable;
        /// <summary>
        /// Alignments are stored here so AddLabel, AddUnit and the caption setters can reapply them
        /// to freshly created labels.
        /// </summary>
        private ContentAlignment      objLblTextAlign;
        private ContentAlignment      objUntTextAlign;
                                      
        /// <summary>
        /// Layout state in pixels from the control's left edge: each part's left position and
        /// width. ControlResize and the Left/Width setters compute these, and only UpdateControls
        /// applies them to the child controls. The icon's position is kept directly in
        /// picIconBox.Left instead.
        /// </summary>
        private int                   intTextWidth;
        private int                   intWidthUnit;
        private int                   intWidthLblLabel;
        private int                   intLeftUnit;
        private int                   intLeftLblLabel;
        private int                   intLeftText;

        /// <summary>
        /// strTextToolTip is shown over the text box and labels, strIcnToolTip over the icon. The
        /// label and icon hover handlers fall back to other behaviour when these are null or empty.
        /// </summary>
        private string                strTextToolTip;
        private string                strIcnToolTip;

        /// <summary>
        /// Captions are kept apart from the label controls, so text set while a label is hidden
        /// appears once AddLabel or AddUnit rebuilds it.
        /// </summary>
        private string       strCaptionLabel;
        private string       strCaptionUnit;
        /// <summary>
        /// When false, ControlResize recomputes the layout from the control width on every resize,
        /// and the Left and Width setters do nothing. When true, resizing leaves the layout alone
        /// and those setters adjust it by hand.
        /// </summary>
        private bool         blnSupressResize;
        /// <summary>
        /// Last icon applied by SetIconToPictureBox. It stays unchanged while ShowIcon is false.
        /// </summary>
        private ParameterIcon enmParameterIcon;
        /// <summary>
        /// Non-null only while read-only. The label then stands in the text box's place and the
        /// text box is hidden.
        /// </summary>
        private Label        lblTextRO = null;

        /// <summary>
        /// blnSpaceConstraint makes read-only text go through ValueConversion. blnOutputVariable is
        /// passed on to DTGHelper.FormatCyclicValue.
        /// </summary>
        private bool     blnSpaceConstraint = false;
        private bool     blnOutputVariable = false;

        /// <summary>
        /// Culture handed to FormatCyclicValue; it can be replaced through SetCurrentCulture.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = new CultureInfo("en-US");
        /// <summary>
        /// When false, SetIconToPictureBox clears the picture instead of loading an icon.
        /// </summary>
        private bool               blnShowIcon    = true;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer parts, then sets the default state: both labels visible, editable,
        /// labels aligned middle-left, and the parts packed at their minimum widths.
        /// </summary>
        public DTGIntermediateTextBox()
        {
            InitializeComponent();
            // An empty ContextMenu takes the place of the text box's built-in edit menu.
            // textBoxCtrl_MouseDown also keeps right-button presses from being forwarded.
            txtCtrl.ContextMenu = new ContextMenu();
            // Height follows the single-line text box, which is the same rule UpdateControls
            // keeps.
            this.Height = txtCtrl.Size.Height;
            picIconBox.SizeMode = PictureBoxSizeMode.Zoom;

            // lblTextRO is still null at this point, so the colours are taken from the text box.
            if (lblTextRO != null)
            {
                clrBackColor = lblTextRO.BackColor;
                clrForeColor = lblTextRO.ForeColor;
            }
            else
            {
                clrBackColor = txtCtrl.BackColor;
                clrForeColor = txtCtrl.ForeColor;
            }

            blnVisibleLabel  = true;
            blnVisibleUnit   = true;
            blnEditable      = true;
            // Going through the properties also pushes the alignment onto the designer-created
            // labels.
            AlignmentLabel   = ContentAlignment.MiddleLeft;
            AlignmentUnit    = ContentAlignment.MiddleLeft;

            picIconBox.Width     = PIC_WIDTH;
            intTextWidth         = MIN_WIDTH_TXT;
            intWidthLblLabel     = MIN_WIDTH_LBL;
            intWidthUnit         = MIN_WIDTH_UNT;
            // Packs the parts from the left using the minimums, with intLeftLblLabel still 0. The
            // icon lands at 0 + 6 + 45 = 51, the text at 51 + 8 + 16 = 75, the unit at 75 + 6 + 60
            // = 141, and the width is 141 + 6 + 15 = 162. These match the designer's child
            // positions.
            picIconBox.Left      = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
            intLeftText          = picIconBox.Left + MID_PIC + picIconBox.Width;
            intLeftUnit          = intLeftText + MID_SPACE + intTextWidth;
            // This width change raises Resize while SuppressResize is still false, so the
            // handler's ControlResize call recomputes the layout proportionally from 162 pixels.
            this.Width           = intLeftUnit + MID_SPACE + intWidthUnit;// 6 for Spacing of width
            SuppressResize       = false;

            // No icon is shown until SetIcon is assigned; the picture box starts empty.
            enmParameterIcon     = ParameterIcon.None;
        }
        #endregion

        #region "Properties"

        #region "New-Properties"

        /// <summary>
        /// Gets or sets the precision of the Text inserted in the TextBox the Control
        /// </summary>
        [Category("DTM-SetPrecision"),
        Browsable(true),]
        public int SetPrecision
        {
            get
            {
                return intPrecision;
            }
            set
            {
                try
                {
                    intPrecision = value;
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets weather to allow the User-Control Resizing in a fixed size parameters.
        /// </summary>
        [Category("DTM-Text"),
        Description("User to determine weather all the controls will resize automatically with the User-Control Resizing.")]
        public bool SuppressResize
        {
            get
            {
                return blnSupressResize;
            }
            set
            {
                try
                {
                    // Changing the flag alone does not redo the layout. The next resize, or the
                    // next Left or Width assignment, acts under the new mode.
                    blnSupressResize = value;
                }
                catch(ArgumentNullException)
                {}
            }
        }

        /// <summary>
        /// Gets or sets the ToolTip text of the TextBox and the labels
        /// </summary>
        [Category("DTM-Text"),
        Description("Gets or sets the ToolTip Text for the Textbox and the Labels")]
        public string ToolTipText
        {
            get
            {
                return strTextToolTip;
            }
            set
            {
                try
                {
                    // Stored only. textBoxCtrl_MouseHover and the label hover handlers read it on
                    // each hover.
                    strTextToolTip = value;
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the ToolTip text of the picture in picturebox
        /// </summary>
        [Category("DTM-Text"),
        Description("Gets or sets the ToolTip Text for the picture box")]
        public string ToolTipIcon
        {
            get
            {
                return strIcnToolTip;
            }
            set
            {
                try
                {
                    // Read by picIconBox_MouseHover each time the pointer rests on the icon.
                    strIcnToolTip = value;
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the Left Property of the Label-Unit control.
        /// </summary>
        [Category("DTM-Unit"),
        Description("Gets or sets the Left Property of the Label-Unit control.")]
        public int LeftUnit
        {
            get
            {
                return intLeftUnit;
            }
            set
            {
                try
                {
                    // Takes effect only in manual layout mode. Otherwise the value is dropped and
                    // the layout stays as ControlResize left it.
                    if(blnSupressResize)
                    {
                        int preLeft  = intLeftUnit;
                        // The new left must be more than 6 pixels past the text box's left edge,
                        // and the unit label must exist. The control widens by the shift: moving
                        // the unit from 141 to 160 adds 19 pixels of width.
                        int minLeft = (intLeftText + 6);
                        if(lblUnit != null && value > minLeft)
                        {
                            intLeftUnit = value;
                            this.Width += (value - preLeft);
                        }
                        // Runs whether or not the value was accepted, so the child positions match
                        // the fields afterwards.
                        UpdateControls();
                    }
                }
                catch(ArgumentNullException)
                {}
            }
        }

        /// <summary>
        /// Gets or sets the Left Property of the Tag-Label control
        /// </summary>
        [Category("DTM-Tag"),
        Description("Gets or Sets the Left Property of the Tag-Label control ")]
        public int LeftLabel
        {
            get
            {
                return intLeftLblLabel;
            }
            set
            {
                try
                {
                    if(blnSupressResize)
                    {
                        int preLeft  = intLeftLblLabel;
                        if(lblLabel != null)
                        {
                            // Values of 0 or less clamp to 0. Every part right of the label shifts
                            // by the same amount, and the control width grows by it. Moving a
                            // 45-pixel label from 0 to 10 puts the icon at 61 and the text at 85.
                            if(value > 0)
                                intLeftLblLabel = value;
                            else
                                intLeftLblLabel = 0;
                            this.Width         += (intLeftLblLabel - preLeft);
                            picIconBox.Left     = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                            intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                            // The unit is placed only when it exists; a hidden unit keeps its old
                            // position until the next recompute.
                            if(lblUnit != null)
                                intLeftUnit = (intLeftText + intTextWidth + MID_SPACE);
                        }
                        UpdateControls();
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the Left Property of the TextBox control.
        /// </summary>
        [Category("DTM-Text"),
        Description("Gets or Sets the Left Property of the TextBox control ")]
        public int LeftText
        {
            get
            {
                return intLeftText;
            }
            set
            {
                try
                {
                    if(blnSupressResize)
                    {
                        int preLeft  = intLeftText;
                        
                        int temp_value ;

                        // temp_value is where the text box sits when packed right after the label
                        // and icon. With the label at 0 and 45 wide that is 0 + 6 + 45 + 16 + 8 =
                        // 75. Without a visible label, any value above 0 passes.
                        if (blnVisibleLabel)
                        {
                            temp_value = intLeftLblLabel
                                        + MID_SPACE + intWidthLblLabel
                                        + picIconBox.Width
                                        + MID_PIC ;
                        }
                        else
                            temp_value = 0 ;

                        // Only a move past that packed position is accepted. The icon moves by the
                        // same amount and the label is placed back in front of it, so label, icon
                        // and text move together. Moving the text from 75 to 90 shifts all three
                        // by 15 and widens the control by 15.
                        if(value > temp_value)
                        {
                            this.Width         += (value - preLeft);
                            intLeftText         = value;
                            picIconBox.Left    += (value - preLeft);
                            intLeftLblLabel     = picIconBox.Left - MID_SPACE - intWidthLblLabel;
                            // The unit follows only while VisibleUnit is on.
                            if(blnVisibleUnit)
                                intLeftUnit = intLeftText + intTextWidth + MID_SPACE;
                        }
                        UpdateControls();
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }
            

        /// <summary>
        /// Gets or sets the Width of the Tag-Label in the Control
        /// </summary>
        [Category("DTM-Tag"),
        Description("Gets or sets the Width of the Tag-Label in the Control")]
        public int WidthLabel
        {
            get
            {
                return intWidthLblLabel;
            }
            set
            {
                try
                {
                    // No lower bound is applied here, unlike TextWidth. The change in width is
                    // added to the control width, and the icon, text and unit are repacked behind
                    // the label. Widening a label at 0 from 45 to 60 moves the text from 75 to 90
                    // and grows the control by 15.
                    if (blnSupressResize)
                    {
                        if (lblLabel != null)
                        {
                            int iPre = intWidthLblLabel;
                            intWidthLblLabel = value;
                            this.Width += intWidthLblLabel - iPre;
                            picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                            intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                            // intLeftUnit is recomputed even when the unit label is hidden;
                            // UpdateControls applies it only while lblUnit exists.
                            intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                            UpdateControls();
                        }
                    }
                }
                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the Width of the Label-Unit in the Control
        /// </summary>
        [Category("DTM-Unit"),
        Description("Gets or sets the Width of the Label-Unit in the Control")]
        public int WidthUnit
        {
            get
            {
                return intWidthUnit;
            }
            set
            {
                try
                {
                    // Requires the unit label. The change in unit width is added to the control
                    // width, and the icon and text are repacked from the label. When there is no
                    // label and VisibleLabel is off, the icon goes to 0.
                    if(blnSupressResize)
                    {
                        if(lblUnit != null)
                        {
                            int iPre = intWidthUnit;
                            intWidthUnit        = value;
                            this.Width         += intWidthUnit - iPre;
                            if(lblLabel != null)
                                picIconBox.Left     = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                            else if(!blnVisibleLabel)
                                picIconBox.Left     = 0;
                            intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                            intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                            UpdateControls();
                        }
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the Width of the TextBox in the Control.
        /// </summary>
        [Category("DTM-Text"),
        Description("Gets or sets the Width of the TextBox in the Control.")]
        public int TextWidth
        {
            get
            {
                return intTextWidth;
            }
            set
            {
                try
                {
                    if(blnSupressResize)
                    {
                        int iPre = intTextWidth;
                        // Values at or below 60 become 60, so a request of 40 yields 60; larger
                        // values are taken as given. The control width then changes by new width
                        // minus old.
                        if(value > MIN_WIDTH_TXT)
                            intTextWidth = value;
                        else
                            intTextWidth = MIN_WIDTH_TXT;
                        this.Width             += intTextWidth - iPre;
                        // The icon is repacked after the label, or put at 0 when the label is
                        // hidden, and the text and unit follow it.
                        if(lblLabel != null)
                            picIconBox.Left         = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                        else if(!blnVisibleLabel)
                            picIconBox.Left         = 0;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                        UpdateControls();
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the Tag-Label.
        /// </summary>
        [Category("DTM-Tag"),
        Description("If true, the Tag-Label is visible, othere invisible.")]
        public bool VisibleLabel
        {
            get
            {
                return blnVisibleLabel;
            }
            set
            {
                try
                {
                    // Acts only on a real change, so repeated assignments of the same value do not
                    // rebuild the label or raise VisibleLabelChanged.
                    if(value != blnVisibleLabel)
                    {
                        blnVisibleLabel = value;
                        // Showing creates a fresh Label with the stored caption and alignment.
                        // Hiding removes it and sets the reference to null.
                        if(value == true)
                            AddLabel();
                        else
                            RemoveLabel();

                        // SuppressResize is lifted just for this call, so ControlResize recomputes
                        // the layout for the new set of parts even in manual mode. The saved flag
                        // is restored afterwards, and any Left/Width values set by hand before are
                        // replaced.
                        bool bTmp   = blnSupressResize;
                        blnSupressResize = false;
                        ControlResize();
                        blnSupressResize = bTmp;
                        OnVisibleLabelChanged(new EventArgs());
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the Unit-Label.
        /// </summary>
        [Category("DTM-Unit"),
        Description("If true, the Unit-Label is visible, othere invisible.")]
        public bool VisibleUnit 
        {
            get
            {
                return blnVisibleUnit;
            }
            set
            {
                try
                {
                    if(value != blnVisibleUnit)
                    {
                        // Same sequence as VisibleLabel, applied to the unit label.
                        try
                        {
                            blnVisibleUnit    = value;
                            if(value == true)
                                AddUnit();
                            else
                                RemoveUnit();
                            bool bTmp = blnSupressResize;
                            blnSupressResize = false;
                            ControlResize();
                            blnSupressResize = bTmp;
                            OnVisibleUnitChanged(new EventArgs());
                        }
                        catch(NullReferenceException nullexcep)
                        {
                            // A null reference during the swap is written to the trace and
                            // otherwise absorbed. blnVisibleUnit keeps the new value.
                            TraceMessage(enmTraceLevel.TRC_ERROR, nullexcep.Message);
                        }
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the icon in the Picture-Box of the Control.
        /// </summary>
        [Category("DTM-Control"),
        Description("Gets or sets the icon in the picture box of the control.")]
        public ParameterIcon SetIcon
        {
            get
            {
                return enmParameterIcon;
            }

            set
            {
                try
                {
                    // Off the UI thread the update is queued with BeginInvoke and the setter
                    // returns at once, so the getter can still return the previous icon until the
                    // queued call runs. The getter also keeps the old value while ShowIcon is
                    // false, because SetIconToPictureBox skips storing enmParameterIcon then.
                    if(this.InvokeRequired)
                    {
                        MethodInvoker deleIc = delegate
                        {
                            SetIconToPictureBox(value);
                        };
                        this.BeginInvoke(deleIc);
                    }
                    else
                    {
                        SetIconToPictureBox(value);
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }
        #endregion

        #region "DTG-Properties"

        [Browsable(true),
        Category("DTM-Tag"),
        Description("Gets or sets the Alignmentof the text in the Tag-Label.")]
        public ContentAlignment AlignmentLabel
        {
            get
            {
                return objLblTextAlign;
            }
            set
            {
                try
                {
                    // The value is stored even while the label is hidden, and AddLabel applies it
                    // on rebuild.
                    objLblTextAlign     = value;
                    if(lblLabel != null)
                    {
                        lblLabel.TextAlign = objLblTextAlign;
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        [Browsable(true),
        Description("Gets or sets the Alignmentof the text in the Unit-Label"),
        Category("DTM-Unit")]
        public ContentAlignment AlignmentUnit
        {
            get
            {
                return objUntTextAlign;
            }
            set
            {
                try
                {
                    objUntTextAlign = value;
                    if(lblUnit != null)
                    {
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        [Browsable(true),
        Category("DTM-Tag"),
        Description("Gets or sets the Text in the Tag-Label"),]
        public string CaptionLabel
        {
            get
            {
                return strCaptionLabel;
            }
            set
            {
                try
                {
                    strCaptionLabel = value;
                    if(lblLabel != null)
                    {
                        // The stored alignment is reapplied along with the text.
                        lblLabel.Text = strCaptionLabel;
                        lblLabel.TextAlign = objLblTextAlign;
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        [Browsable(true),
        Category("DTM-Unit"),
        Description("Gets or sets the Text in the Unit-Label"),]
        public string CaptionUnit
        {
            get
            {
                return strCaptionUnit;
            }
            set
            {
                try
                {
                    strCaptionUnit = value;
                    if(lblUnit != null)
                    {
                        lblUnit.Text = strCaptionUnit;
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch(ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// This Method pass all mouse events recieved by textbox control to it's parent.
        /// </summary>
        private void textBoxCtrl_MouseClick(object sender, MouseEventArgs e)
        {
            // Goes through this control's OnMouseClick, which raises only the MouseClick event
            // declared in this class.
            OnMouseClick(e);
        }

        /// <summary>
        /// This Method pass all mouse events recieved by the icon box  to it's parent.
        /// </summary>
        private void picIconBox_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        /// <summary>
        /// Gets or sets a value indicating whether pressing ENTER in a multiline DTG TextBox control creates a new line
        ///     of text in the control or activates the default button for the form.
        /// </summary>
        [Category("DTM-Control"),
        Description("Gets or sets a value indicating whether pressing ENTER in a multiline DTG TextBox control creates a"+
        	" new line of text in the control or activates the default button for the "+
        	"form.")]
        public bool AcceptsReturn
        {
            get
            {
                // Like the other members that read and write txtCtrl directly, this keeps no state
                // of its own; the text box holds the only copy.
                return txtCtrl.AcceptsReturn;
            }
            set
            {
                txtCtrl.AcceptsReturn   = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether pressing the TAB key in a multiline text box control types a TAB
        ///  character in the control instead of moving the focus to the next control in the tab order.
        /// </summary>
        [DefaultValue(false),
        Category("DTM-Control"),
        Description("Gets or sets a value indicating whether pressing the TAB key in a multiline text box control types "+
        	"a TAB character in the control instead of moving the focus to the next control"+
        	" in the tab order.")]
        public bool AcceptsTab
        {
            get
            {
                return txtCtrl.AcceptsTab;
            }
            set
            {
                txtCtrl.AcceptsTab      = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control can accept data that the user drags onto it.
        /// </summary>
        [Description("Gets or sets a value indicating whether the control can accept "+
        	"data that the user drags onto it."),
        Category("DTM-Control")]
        public override bool AllowDrop
        {
            get
            {
                // Only the inner text box becomes a drop target; the UserControl's own AllowDrop
                // is left as it is. Drops over the text box reach this control through the
                // forwarded drag events.
                return txtCtrl.AllowDrop;
            }
            set
            {
                txtCtrl.AllowDrop       = value;
            }
        }

        /// <summary>
        /// Gets or sets a custom System.Collections.Specialized.StringCollection to use when the 
        /// AutoCompleteSource property is set to CustomSource.
        /// </summary>
        [Localizable(true),
        Category("DTM-Control"),
        Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
        Browsable(true), 
        EditorBrowsable(EditorBrowsableState.Always),        
        Description("Gets or sets a custom System.Collections.Specialized.StringCollection to use when the AutoCompleteSource property is set to CustomSource.")]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                // Returns the text box's own collection, so adding strings to it changes the text
                // box's completion list directly.
                return txtCtrl.AutoCompleteCustomSource;
            }
        }

        /// <summary>
        /// Gets or sets an option that controls how automatic completion works for the TextBox.
        /// </summary>
        [Category("DTM-Control"),
        Description("Gets or sets an option that controls how automatic completion works for the TextBox.")]
        public AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return txtCtrl.AutoCompleteMode;
            }
            set
            {
                txtCtrl.AutoCompleteMode    = value;
            }
        }

        /// <summary>
        /// Gets or sets a value specifying the source of complete strings used for automatic completion.
        /// </summary>
        [Category("DTM-Control"),
        Description("Gets or sets a value specifying the source of complete strings used for automatic completion.")]
        public AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return txtCtrl.AutoCompleteSource;
            }
            set
            {
                txtCtrl.AutoCompleteSource  = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the height of the control automatically adjusts when the font
        ///  assigned to the control is changed. 
        /// </summary>
        [Description("Gets or sets a value indicating whether the height of the control automatically adjusts when the font assigned to the control is changed. "),
        Category("DTM-Control"),
        Localizable(true)]
        public override bool AutoSize
        {
            get
            {
                // Sizes the text box only. When it is single-line, the composite's height follows
                // on the next UpdateControls call or Resize.
                return txtCtrl.AutoSize;
            }
            set
            {
                txtCtrl.AutoSize            = value;
            }
        }

        /// <summary>
        /// Gets or sets the background color of the textbox.
        /// </summary>
        [Description("Gets or sets the background color of the textbox."),
        Category("DTM-Control"),
        Bindable(true)]
        public Color BackColorControl
        {
            get
            {
                // While read-only the text box is hidden, so the colour cached at construction or
                // at the last RemoveROLabel(true) is reported instead.
                if(txtCtrl.Visible)
                    return txtCtrl.BackColor;
                else
                    return clrBackColor;
            }
            set
            {
            }
        }

        [Category("DTM-Control"),
        Description("")]
        public new BorderStyle BorderStyle
        {
            get
            {
                // Hides the UserControl's own BorderStyle; only the text box border changes.
                return txtCtrl.BorderStyle;
            }
            set
            {
                txtCtrl.BorderStyle         = value;
            }
        }

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description(""),
        Category("DTM-Control")]
        public bool CanUndo
        {
            get
            {
                return txtCtrl.CanUndo;
            }
        }

        [Category("DTM-Control"),
        Description("Gets or sets whether the TextBox control modifies the case"+
        	" of characters as they are typed.")]
        public CharacterCasing CharacterCasing
        {
            get
            {
                return txtCtrl.CharacterCasing;
            }
            set
            {
                txtCtrl.CharacterCasing     = value;
            }
        }

        /// <summary>
        /// Switches between the editable text box and the read-only label. Going read-only first
        /// removes any existing read-only label without showing the text box, then builds a new
        /// one. Going editable removes the label and shows the text box. Off the UI thread each
        /// step is queued with BeginInvoke in that order, and queued calls run in posting order, so
        /// the removal happens before the add.
        /// </summary>
        private bool Editable
        {
            get
            {
                return blnEditable;
            }
            set
            {
                blnEditable = value;
                if(blnEditable == false)
                {
                    if(this.InvokeRequired)
                    {
                        MethodInvoker deleIc = delegate
                        {
                            RemoveROLabel(false);
                        };
                        this.BeginInvoke(deleIc);

                        MethodInvoker deleIc1 = delegate
                        {
                            AddReadOnlyLable();
                        };
                        this.BeginInvoke(deleIc1);
                    }
                    else
                    {
                        RemoveROLabel(false);
                        AddReadOnlyLable();
                    }
                }
                else
                {
                    if(this.InvokeRequired)
                    {
                        MethodInvoker deleIc2 = delegate
                        {
                            RemoveROLabel(true);
                        };
                        this.BeginInvoke(deleIc2);
                    }
                    else
                    {
                        RemoveROLabel(true);
                    }
                }
            }
        }

        [Description("Gets or sets the foreground color of the control."),
        Category("DTM-Control")]
        public new Color ForeColor
        {
            get
            {
                // The read-only label's colour is reported while that label exists.
                if(lblTextRO != null)
                    return lblTextRO.ForeColor;
                else
                    return clrForeColor;
            }
            set
            {
                // Stored first so the value is kept across mode changes. While read-only, only the
                // label receives the colour.
                clrForeColor = value;
                if(lblTextRO != null)
                    lblTextRO.ForeColor = value;
                else
                    txtCtrl.ForeColor   = clrForeColor;
            }
        }

        [Localizable(true),
        Category("DTM-Control"),
        Description("Gets or sets the font of the text displayed by the control")]
        public new Font Font
        {
            get
            {
                // Hides Control.Font. Only the text box font is read and set, and the labels keep
                // theirs. CheckWidth measures label text with this text box font.
                return txtCtrl.Font;
            }
            set
            {
                txtCtrl.Font                = value;
            }
        }

        [Description("Gets or sets a value indicating whether the selected text in"+
        	" the DTG text box control remains highlighted when the control loses"+
        	" focus."),
        Category("DTM-Control")]
        public bool HideSelection
        {
            get
            {
                return txtCtrl.HideSelection;
            }
            set
            {
                txtCtrl.HideSelection       = value;
            }
        }

        /// <summary>
        /// This property hides/shows Icon of the DTGIntermediateTextBox control.
        /// </summary>
        [Browsable(true),
        Category("DTM")]
        public bool ShowIcon
        {
            get
            {
                return blnShowIcon;
            }
            set
            {
                // Affects only the next SetIconToPictureBox call. An icon already shown stays
                // until SetIcon is assigned again.
                blnShowIcon = value;
            }
        }

        [Description("Gets or sets the lines of text in a DTG text box control"),
        Category("DTM-Control"),
        Localizable(true)]
        public string[] Lines
        {
            get
            {
                return txtCtrl.Lines;
            }
            set
            {
                txtCtrl.Lines               = value;
            }
        }

        [Localizable(true),
        Description("Gets or sets the maximum number of characters the user can type or paste into the DTG text box control."),
        Category("DTM-Control")]
        public int MaxLength
        {
            get
            {
                return txtCtrl.MaxLength;
            }
            set
            {
                txtCtrl.MaxLength           = value;
            }
        }

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Gets or sets a value that indicates that the DTG text box "+
        	"control has been modified by the user since the control was created"+
        	" or its contents were last set."),
        Category("DTM-Control")]
        public bool Modified
        {
            get
            {
                return txtCtrl.Modified;
            }
            set
            {
                txtCtrl.Modified            = value;
            }
        }

        [Description("Gets or sets a value indicating whether this is a multiline DTG TextBox control."),
        Category("DTM-Control")]
        public bool Multiline
        {
            get
            {
                return txtCtrl.Multiline;
            }
            set
            {
                txtCtrl.Multiline           = value;
            }
        }

        [Localizable(true),
        Description("Gets or sets the character used to mask characters of a"+
        	" password in a single-line DTG TextBox control."),
        Category("DTM-Control")]
        public char PasswordChar
        {
            get
            {
                // When the text box is gone or disposed, the getter reports '*' and the setter
                // does nothing.
                try
                {
                    return txtCtrl.PasswordChar;
                }
                catch(NullReferenceException)
                {
                    return '*';
                }
                catch(ObjectDisposedException)
                {
                    return '*';
                }

            }
            set
            {
                try
                {
                    txtCtrl.PasswordChar    = value;
                }
                catch(NullReferenceException)
                { }
                catch(ObjectDisposedException)
                { }
            }
        }
       
        /// <summary>
        /// Gets or sets a value indicating whether text in the DTG text box is read-only.
        /// </summary>
        [Category("DTM-Control"),
        Description("Gets or sets a value indicating whether text in the DTG text box is read-only.")]
        public bool ReadOnly
        {
            get
            {
                // Read-only is done by hiding the text box behind lblTextRO; the text box's own
                // ReadOnly property is left unchanged.
                return !Editable;
            }
            set
            {
                // blnEditable equals value exactly when the state would flip, for example editable
                // and asked to become read-only. Only then is Editable assigned, so repeated
                // assignments do not rebuild the read-only label.
                if(blnEditable == value)
                    Editable            = !value;
            }
        }

        /// <summary>
        /// Gets or sets which scroll bars should appear in a multiline DTG TextBox control.
        /// </summary>
        [Localizable(true),
        Category("DTM-Control"),
        Description("Gets or sets which scroll bars should appear in a multiline"+
        	" DTG TextBox control.")]
        public ScrollBars ScrollBars
        {
            get
            {
                return txtCtrl.ScrollBars;
            }
            set
            {
                txtCtrl.ScrollBars          = value;
            }
        }

        [Category("DTM-Control"),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("")]
        public string SelectedText
        {
            get
            {
                return txtCtrl.SelectedText;
            }
            set
            {
                txtCtrl.SelectedText       = value;
            }
        }

        [Category("DTM-Control"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false),
        Description("Gets or sets the number of characters selected in the text box.")]
        public int SelectionLength
        {
            get
            {
                return txtCtrl.SelectionLength;
            }
            set
            {
                txtCtrl.SelectionLength     = value;
            }
        }

        [Category("DTM-Control"),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Gets or sets the starting point of text selected in the text box.")]
        public int SelectionStart
        {
            get
            {
                return txtCtrl.SelectionStart;
            }
            set
            {
                txtCtrl.SelectionStart      = value;
            }
        }

        [Category("DTM-Control"),
        DefaultValue(true),
        Description("Gets or sets a value indicating whether the defined shortcuts are enabled.")]
        public bool ShortcutsEnabled
        {
            get
            {
                return txtCtrl.ShortcutsEnabled;
            }
            set
            {
                txtCtrl.ShortcutsEnabled    = value;
            }
        }

        /// <summary>
        /// Sets or sets the Current Text of the DTGTextBox
        /// </summary>
        [Browsable(true),
        Description("Gets or sets the current text in the text box."),
        Category("DTM-Control")]
        public override string Text
        {
            set
            {
                // The text box always receives the text. While read-only the label mirrors it:
                // with the space constraint on it shows ValueConversion's result. Otherwise
                // PasswordString writes a mask when a password character is in use, and the label
                // gets the plain text only when none is.
                txtCtrl.Text        = value;
                // Both the text box and the read-only label forward TextChanged into this
                // control's TextChanged, so one assignment in read-only mode can raise it twice.
                if(lblTextRO != null)
                {
                    if(blnSpaceConstraint == true)
                    {
                        lblTextRO.Text  = ValueConversion(value);
                    }
                    else
                    {
                        if(PasswordString() == false)
                            lblTextRO.Text  = value;
                    }
                }
            }
            get
            {
                // Always the text box's text, even while the label shows a masked or reformatted
                // form.
                return txtCtrl.Text;
            }
        }

        /// <summary>
        /// Gets or sets how text is aligned in a DTG TextBox control.
        /// </summary>
        [Localizable(true),
        Category("DTM-Control"),
        Description("Gets or sets how text is aligned in a DTG TextBox control.")]
        public HorizontalAlignment TextAlign
        {
            get
            {
                return txtCtrl.TextAlign;
            }
            set
            {
                // Each horizontal alignment maps to the middle row of ContentAlignment for the
                // read-only label: Left to MiddleLeft, Center to MiddleCenter, Right to
                // MiddleRight.
                txtCtrl.TextAlign   = value;
                if(lblTextRO != null)
                {
                    if(value == HorizontalAlignment.Center)
                        lblTextRO.TextAlign = ContentAlignment.MiddleCenter;
                    else if(value == HorizontalAlignment.Left)
                        lblTextRO.TextAlign = ContentAlignment.MiddleLeft;
                    else
                        lblTextRO.TextAlign = ContentAlignment.MiddleRight;
                }
            }
        }

        [Category("DTM-Control"),
        Description("Gets the length of text in the control."),
        Browsable(false)]
        public int TextLength
        {
            get
            {
                return txtCtrl.TextLength;
            }
        }

        [Category("DTM-Control"),
        Description("Gets or sets a value indicating whether the text in the "+
        	"TextBox control should appear as the default password character.")]
        public bool UseSystemPasswordChar
        {
            get
            {
                return txtCtrl.UseSystemPasswordChar;
            }
            set
            {
                txtCtrl.UseSystemPasswordChar   = value;
            }
        }

        [Localizable(true),
        Description("Indicates whether a multiline DTG text box control"+
        	" automatically wraps words to the beginning of the next line"+
        	" when necessary"),
        Category("DTM-Control")]
        public bool WordWrap
        {
            get
            {
                return txtCtrl.WordWrap;
            }
            set
            {
                txtCtrl.WordWrap                = value;
            }
        }

        #endregion

        #endregion

        #region "Internal Methods"

        /// <summary>
        /// Setting an Icon as given in its parameter to the picture box on the control
        /// </summary>
        /// <param name="icon">ParameterIcon option indicating the type of icon to be set</param>
        private void SetIconToPictureBox(ParameterIcon icon)
        {
            // Ensures rServer exists before any lookup.
            if (!CreateInstance())
            {
                Trace.WriteLine(@"Error occured while creating instance");
            }
            else
            {
                  // With icons switched off the picture is cleared and enmParameterIcon is not
                  // updated.
                  if (!blnShowIcon)
                  {
                    picIconBox.Image = null;
                  }
                  else
                  {
                    enmParameterIcon = icon;
                    Icon iconout = null;
                    // Each status maps to one resource key, and the Icon(Icon, Size) constructor
                    // asks for the 16 by 16 image from the returned icon. None and any other value
                    // leave iconout null.
                    switch (icon)
                    {
                        case ParameterIcon.Modified:
                            iconout = new Icon(rServer.GetIcon("value_is_changed_by_user"), new Size(PIC_WIDTH, PIC_WIDTH));
                            break;
                        case ParameterIcon.Insecure:
                            iconout = new Icon(rServer.GetIcon("insecure_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                            break;
                        case ParameterIcon.Invalid:
                            iconout = new Icon(rServer.GetIcon("invalide_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                            break;
                        case ParameterIcon.Refresh:
                            iconout = new Icon(rServer.GetIcon("dynamic_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                            break;
                        default:
                            iconout = null;
                            break;
                    }

                    // None clears the picture. Otherwise the icon is converted to a bitmap for the
                    // PictureBox, or the picture is cleared if no icon was built.
                    if (this.enmParameterIcon == ParameterIcon.None)
                    {
                        picIconBox.Image = null;
                    }
                    else
                    {
                        picIconBox.Image = (iconout != null) ? iconout.ToBitmap() : null;
                    }
                  }
            }
        }

        
        /// <summary>
        /// Builds a fresh label in the text box's place and hides the text box. This overwrites
        /// lblTextRO, so Editable removes any previous label first.
        /// </summary>
        private void AddReadOnlyLable()
        {
            lblTextRO = new Label();
            lblTextRO.Margin = new Padding(0);
            // Starts at the text box's X and 3 pixels down, the same top as the caption labels.
            // UpdateControls later moves it to intLeftText.
            lblTextRO.Location         = new Point(txtCtrl.Location.X, 3);
            lblTextRO.Name             = "lblTextRO";
            lblTextRO.AutoEllipsis     = true;
            // Transparent so the control's background shows through where the text box was.
            lblTextRO.BackColor        = Color.Transparent;
            lblTextRO.AutoSize         = false;
            // Carries the text box alignment over, mapped to the middle row.
            if(txtCtrl.TextAlign == HorizontalAlignment.Right)
                lblTextRO.TextAlign   = ContentAlignment.MiddleRight;
            else if(txtCtrl.TextAlign == HorizontalAlignment.Center)
                lblTextRO.TextAlign = ContentAlignment.MiddleCenter;
            else
                lblTextRO.TextAlign = ContentAlignment.MiddleLeft;
            // Takes the text box width; UpdateControls keeps it equal on later layout passes. 14 pixels high:
            // Mono draws no text in a label lower than its 14-pixel line.
            lblTextRO.Size              = new Size(txtCtrl.Width, 14);
            // Chooses the shown text the same way as the Text setter: reformatted, masked, or
            // plain.
            if(blnSpaceConstraint == true)
            {
                lblTextRO.Text = ValueConversion(txtCtrl.Text);
            }
            else
            {
                if(PasswordString() == false)
                    lblTextRO.Text = txtCtrl.Text;
            }
            // The text box is hidden, not removed, so Text, selection and the forwarding members
            // keep working on it.
            txtCtrl.Visible            = false;
            lblTextRO.Visible          = true;

            // Click, hover and TextChanged on the label are routed like the text box's, so callers
            // see the same events in read-only mode. The text is set before TextChanged is wired,
            // so building the label raises no TextChanged.
            lblTextRO.Click   += new EventHandler(textBoxCtrl_Click);
            lblTextRO.MouseHover   += new EventHandler(lblLabelRO_MouseHover);
            lblTextRO.TextChanged  += new EventHandler(textBoxCtrl_TextChanged);
            // The delegate is called directly, so the label is added on the calling thread.
            // Editable queues to the UI thread before reaching here when needed.
            MethodInvoker deleIc = delegate
            {
                this.Controls.Add(lblTextRO);
            };
            deleIc();
        }

        /// <summary>
        /// Requires lblTextRO to exist. If a password character or the system password character is
        /// in use, it fills the label with one PasswordChar per character of the trimmed text and
        /// returns true, so the caller leaves the label alone. For example, ' ab1 ' with '*'
        /// becomes '***'. Otherwise it returns false and writes nothing.
        /// </summary>
        private bool PasswordString()
        {
            if(this.PasswordChar.CompareTo('\0') != 0 ||
                this.UseSystemPasswordChar == true)
            {
                StringBuilder sb = new StringBuilder();
                for(int i = 0; i < txtCtrl.Text.Trim().Length; i++)
                    sb.Append(PasswordChar);
                lblTextRO.Text = sb.ToString();
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// Detaches the read-only label and clears the reference. With ShowTextBox false the text
        /// box stays hidden, which Editable uses right before building a new label. With true the
        /// text box returns and its current back colour is cached for BackColorControl.
        /// </summary>
        private void RemoveROLabel(bool ShowTextBox)
        {
            this.Controls.Remove(lblTextRO);
            lblTextRO = null;
            if(ShowTextBox == true)
            {
                if(txtCtrl.Visible == false)
                    txtCtrl.Visible   = true;
                clrBackColor = txtCtrl.BackColor;
            }
        }

        
        /// <summary>
        /// Method to add a new Label to the Control.
        /// </summary>
        private void AddLabel()
        {
            // Each call creates a new Label, and VisibleLabel calls it only after a change to
            // true. The position and size are provisional: ControlResize and UpdateControls set
            // the real left and width.
            lblLabel             = new Label();
            lblLabel.Location    = new Point(0, 3);
            lblLabel.Margin      = new Padding(0);
            lblLabel.Name        = "lblLabel";
            lblLabel.Size        = new Size(MIN_WIDTH_LBL, 20);
            lblLabel.TabIndex    = 2;
            lblLabel.Visible     = true;
            lblLabel.TextAlign   = objLblTextAlign;
            lblLabel.Text        = strCaptionLabel;

            lblLabel.DoubleClick      += new EventHandler(lblLabel_DoubleClick);          
            lblLabel.MouseHover        += new EventHandler(lblLabel_MouseHover);            
            // Called at once on the current thread; the delegate adds the label to this control.
            MethodInvoker deleIc = delegate
            {
                this.Controls.Add(lblLabel);
            };
            deleIc();            
        }
        
        /// <summary>
        /// Method for applying Space Constraint on the text value before showing it to the User. 
        /// </summary>
        /// <param name="bValue">True if space constraint has to be applied.
        /// False if space constraint is not to be applied.
        /// </param>
        public void UseSpaceConstraint(bool bValue)
        {
            // Changes only how text is shown from now on. A read-only label already showing text
            // keeps it until Text is assigned or read-only mode is entered again.
            this.blnSpaceConstraint = bValue;
        }

        /// <summary>
        /// Method for displaying values Resolvable to the Current-ISec value.
        /// </summary>
        public bool OutputCurrent
        {
            set
            {
                // Write-only. ValueConversion passes the stored flag to
                // DTGHelper.FormatCyclicValue.
                blnOutputVariable = value;
            }
        }

        protected void SetCurrentCulture(CultureInfo cInfo)
        {
            // Affects only text formatted after the call through ValueConversion.
            objCurrentCultureInfo = cInfo;
        }

        private string ValueConversion(string strValue)
        {
            // Without blnNonInteger the text passes through unchanged. Otherwise
            // DTGHelper.FormatCyclicValue formats it with the current culture and the
            // OutputCurrent flag.
            if (!blnNonInteger)
                return strValue;

            return DTGHelper.FormatCyclicValue(strValue, objCurrentCultureInfo, blnOutputVariable);
        }
        
        /// <summary>
        /// Removes at most iNum trailing '0' characters and stops at the first trailing character
        /// that is not '0'. ('12.500', 2) gives '12.5', ('12.50', 3) gives '12.5', and ('120', 1)
        /// gives '12', because nothing checks for a decimal separator.
        /// </summary>
        private string TrimLast(string strValue, int iNum)
        {
            while (iNum-- > 0)
            {
                // LastIndexOf('0') equals the last index exactly when the final character is '0'.
                if (strValue.LastIndexOf('0') == (strValue.Length - 1))
                {
                    strValue = strValue.Remove(strValue.Length - 1);
                }
                else
                    return strValue;
            }
            return strValue;
        }
        
        /// <summary>
        /// Method to remove existing Label from the Control.
        /// </summary>
        private void RemoveLabel()
        {
            // Setting the reference to null is what the layout code reads as the label being
            // absent.
            this.Controls.Remove(lblLabel);
            lblLabel = null;
        }

        private void RemoveUnit()
        {
            this.Controls.Remove(lblUnit);
            lblUnit = null;
        }
        
        private void AddUnit()
        {
            // Built like AddLabel: fresh each time, with a provisional position and size that
            // UpdateControls replaces with intLeftUnit and intWidthUnit.
            lblUnit = new Label();
            lblUnit.Location        = new Point(141, 3);
            lblUnit.Margin = new Padding(0);
            lblUnit.Name            = "lblUnit";
            lblUnit.Size            = new Size(MIN_WIDTH_LBL, 20);
            lblUnit.TabIndex        = 3;
            lblUnit.Visible         = true;
            lblUnit.Text            = strCaptionUnit;
            lblUnit.TextAlign       = objUntTextAlign;
            
            lblUnit.DoubleClick       += new EventHandler(lblUnit_DoubleClick);           
            lblUnit.MouseHover        += new EventHandler(lblUnit_MouseHover);            
            MethodInvoker deleIc = delegate
            {
                this.Controls.Add(lblUnit);
            };
            deleIc();
        }

        /// <summary>
        /// Creates the ResourceServer once and keeps it in rServer for later lookups; returns true
        /// in every case.
        /// </summary>
        private bool CreateInstance()
        {
            if(rServer == null)
            {
                rServer = new ResourceServer();
            }
            return true;
        }

        /// <summary>
        /// Method calculate required widths for all controls and if applicable space between labels depending on the size of the control.
        /// </summary>
        private void ControlResize()
        {
            // Runs only while SuppressResize is false. For the parts present it subtracts their
            // minimum widths, the icon width and the gaps from the control width. Each resizable
            // part then gets its minimum plus a share of the remainder in proportion to that
            // minimum. The parts are packed from the left and UpdateControls applies them.
            if(blnSupressResize == false)
            {
                if(lblLabel != null)
                {
                    if(lblUnit != null)
                    {
                        // All four parts present: the fixed need is 45 + 60 + 15 + 16 + 6 + 6 + 8
                        // = 156, with shares of 45/120, 60/120 and 15/120. At width 162 the 6
                        // spare pixels give label 45 + 2, text 60 + 3 and unit 15 + 0, since each
                        // share is truncated toward zero. The row then ends at 161, one pixel
                        // short of the control width.
                        int sub = MIN_WIDTH_LBL + MIN_WIDTH_TXT + MIN_WIDTH_UNT + picIconBox.Width
                                    + MID_SPACE + MID_SPACE + MID_PIC;
                        float dim = (float)(MIN_WIDTH_LBL + MIN_WIDTH_TXT + MIN_WIDTH_UNT);

                        float textplus = (float)((float)MIN_WIDTH_TXT / dim);
                        float lblplus = (float)((float)MIN_WIDTH_LBL / dim);
                        float untplus = (float)((float)MIN_WIDTH_UNT / dim);

                        // When the control is narrower than sub, the remainder is negative and the
                        // parts shrink below their minimums. Width 150 gives label 43, text 57 and
                        // unit 15.
                        intWidthUnit = MIN_WIDTH_UNT + (int)((float)(((float)(this.Width - sub)) * untplus));
                        intWidthLblLabel = MIN_WIDTH_LBL + (int)((float)(((float)(this.Width - sub)) * lblplus));
                        intTextWidth = MIN_WIDTH_TXT + (int)((float)(((float)(this.Width - sub)) * textplus));

                        intLeftLblLabel = 0;
                        picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intLeftText + MID_SPACE + intTextWidth;
                    }
                    else
                    {
                        // Label without unit: the fixed need is 45 + 60 + 16 + 8 + 6 = 135, split
                        // 45:60 between label and text. intLeftUnit is set to 0 because there is
                        // no unit to place.
                        int sub = MIN_WIDTH_LBL + MIN_WIDTH_TXT + picIconBox.Width
                                    + MID_PIC + MID_SPACE;
                        float dim = (float)(MIN_WIDTH_LBL + MIN_WIDTH_TXT);

                        float textplus = (float)((float)MIN_WIDTH_TXT / dim);
                        float lblplus = (float)((float)MIN_WIDTH_LBL / dim);

                        intWidthLblLabel = MIN_WIDTH_LBL + (int)((float)(((float)(this.Width - sub)) * lblplus));
                        intTextWidth = MIN_WIDTH_TXT + (int)((float)(((float)(this.Width - sub)) * textplus));

                        intLeftLblLabel = 0;
                        picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = 0;
                    }
                }
                else
                {
                    if(lblUnit != null)
                    {
                        // Unit without label: the icon starts at 0, and the fixed need is 60 + 15
                        // + 16 + 8 + 6 = 105, split 60:15 between text and unit.
                        int sub = MIN_WIDTH_TXT + MIN_WIDTH_UNT + picIconBox.Width + MID_PIC + MID_SPACE;

                        float dim = (float)(MIN_WIDTH_TXT + MIN_WIDTH_UNT);

                        float textplus = (float)((float)MIN_WIDTH_TXT / dim);
                        float untplus = (float)((float)MIN_WIDTH_UNT / dim);

                        intWidthUnit = MIN_WIDTH_UNT + (int)((float)(((float)(this.Width - sub)) * untplus));
                        intTextWidth = MIN_WIDTH_TXT + (int)((float)(((float)(this.Width - sub)) * textplus));

                        intLeftLblLabel = 0;
                        picIconBox.Left = 0;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intLeftText + MID_SPACE + intTextWidth;
                    }
                    else
                    {
                        // Text alone takes every pixel after the icon and its gap, so its width is
                        // the control width minus 24; a width of 162 gives 138.
                        int sub = MIN_WIDTH_TXT + picIconBox.Width + MID_PIC;

                        intTextWidth = MIN_WIDTH_TXT + (this.Width - sub);

                        intLeftLblLabel = 0;
                        picIconBox.Left = intLeftLblLabel;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = 0;
                    }
                }
                // Applied once, after all fields for the chosen case are set.
                UpdateControls();

            }
        }

        /// <summary>
        /// Copies the layout fields onto the child controls that exist. A single-line text box sets
        /// the control's height, while a multiline one is stretched to the control's height. The
        /// read-only label takes the text box's left and width so it covers the same slot.
        /// </summary>
        private void UpdateControls()
        {
            if(lblLabel != null)
            {
                lblLabel.Left = intLeftLblLabel;
                lblLabel.Width = intWidthLblLabel;
            }
            if(lblUnit != null)
            {
                lblUnit.Left = intLeftUnit;
                lblUnit.Width = intWidthUnit;
            }
            if (txtCtrl != null)
            {
                if (!txtCtrl.Multiline)
                    this.Height = txtCtrl.Height;
                if (txtCtrl.Multiline)
                    txtCtrl.Height = this.Height;
                txtCtrl.Left = intLeftText;
                txtCtrl.Width = intTextWidth;
                // Keeps the text box on the top edge, since TOPSPACE is 0.
                txtCtrl.Top = TOPSPACE;
            }
            if(lblTextRO != null)
            {
                lblTextRO.Left = intLeftText;
                lblTextRO.Width = intTextWidth;
            }
         }
        
        /// <summary>
        /// Reports whether a label's text is clipped. It measures the text with this control's
        /// Font, which is the text box font, and returns true when the measured width plus 2 pixels
        /// exceeds the label width. A 50-pixel text in a 45-pixel label returns true. The Graphics
        /// object is created per call and disposed by the using block.
        /// </summary>
        private bool CheckWidth(Label objLabel)
        {
            bool bRet     = false;
            using (Graphics g = objLabel.CreateGraphics())
            {
                SizeF objSzfTextWidth = g.MeasureString(objLabel.Text, Font);
                SizeF objSzfLabelWidth = objLabel.Size;
                if (objSzfTextWidth.Width + 2 > objSzfLabelWidth.Width) bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Writes one trace line holding the level name and the message.
        /// </summary>
        private static void TraceMessage(enmTraceLevel eTraceLvl, string lpOutputString)
        {
            Trace.WriteLine(@"DTM500.Library:  #L: " + eTraceLvl.ToString() + "  M: " + lpOutputString);
        }
        #endregion

        #region "Public Methods"

        /// <summary>
        /// This method and the rest of this region call straight through to the inner text box.
        /// While read-only they still act on the hidden text box, and the read-only label is not
        /// updated.
        /// </summary>
        public void AppendText(string text)
        {
            txtCtrl.AppendText(text);
        }
        
        public void ClearUndo()
        {
            txtCtrl.ClearUndo();
        }
        
        public void Clear()
        {
            txtCtrl.Clear();
        }
        
        /// <summary>
        /// Copy function for the Controls method.
        /// </summary>
        public void Copy()
        {
            txtCtrl.Copy();
        }
        
        /// <summary>
        /// Cut function for the Controls method.
        /// </summary>
        public void Cut()
        {
            txtCtrl.Cut();
        }
        
        public void DeselectAll()
        {
            txtCtrl.DeselectAll();
        }
        
        public void Undo()
        {
            txtCtrl.Undo();
        }
        
        public void SelectAll()
        {
            txtCtrl.SelectAll();
        }
        
        public void Select(int start, int length)
        {
            txtCtrl.Select(start, length);
        }
        
        public void ScrollToCaret()
        {
            txtCtrl.ScrollToCaret();
        }

        public override void ResetText()
        {
            txtCtrl.ResetText();
        }

        public System.Drawing.Point GetPositionFromCharIndex(int index)
        {
            return txtCtrl.GetPositionFromCharIndex(index);
        }
        
        public int GetLineFromCharIndex(int index)
        {
            return txtCtrl.GetLineFromCharIndex(index);
        }

        public int FetchFirstCharIndexOfCurrentLine()
        {
            return txtCtrl.GetFirstCharIndexOfCurrentLine();
        }
        
        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return txtCtrl.GetFirstCharIndexFromLine(lineNumber);
        }
        
        public char GetCharFromPosition(Point pt)
        {
            return txtCtrl.GetCharFromPosition(pt);
        }
        
        public int GetCharIndexFromPosition(Point pt)
        {
            return txtCtrl.GetCharIndexFromPosition(pt);
        }

        /// <summary>
        /// Paste function for the Controls method.
        /// </summary>
        public void Paste()
        {
            txtCtrl.Paste();
        }

        /// <summary>
        /// Paste function for the Controls method.
        /// </summary>
        /// <param name="text">A String to paste to the text box. When this method completes, the text box contains only this string (selected text is replaced by clipboard contents).</param>
        public void Paste(string text)
        {
            txtCtrl.Paste(text);
        }

        public override string ToString()
        {
            // Returns the inner text box's string form, not one describing this composite.
            return txtCtrl.ToString();
        }
        #endregion

        #region  "Events"
        
        /// <summary>
        /// Events re-raised from the inner text box by the handlers below. Each On method raises
        /// only the event declared here.
        /// </summary>
        public event EventHandler AcceptsTabChanged;
        
        public event EventHandler BorderStyleChanged;
        
        public event EventHandler ReadOnlyChanged;
        
        public event EventHandler MultilineChanged;
       
        /// <summary>
        /// Hides Control.MouseClick. OnMouseClick raises only this event and does not call the base
        /// method, so handlers attached through the base event receive no clicks forwarded from the
        /// children.
        /// </summary>
        public new event MouseEventHandler MouseClick;
        
        public event EventHandler ModifiedChanged;
        
        public event EventHandler HideSelectionChanged;
        
        public event EventHandler TextAlignChanged;

        /// <summary>
        /// Event raised when the text of the control changes.
        /// </summary>
        public new event EventHandler TextChanged;

        /// <summary>
        /// Event raised when the Visibility of the Unit Property of the control changes.
        /// </summary>
        public event EventHandler VisibleUnitChanged;

        /// <summary>
        /// Event raised when the Visibility of the Label Property of the control changes.
        /// </summary>
        public event EventHandler VisibleLabelChanged;
        #endregion
        
        #region "Events handling"
        
        /// <summary>
        /// Each On method checks for subscribers, then raises the event with this control as
        /// sender.
        /// </summary>
        protected virtual void OnVisibleLabelChanged(EventArgs e)
        {
            if(VisibleLabelChanged != null)
                VisibleLabelChanged(this, e);
        }
        
        protected virtual void OnVisibleUnitChanged(EventArgs e)
        {
            if(VisibleUnitChanged != null)
                VisibleUnitChanged(this, e);
        }

        /// <summary>
        /// Replaces the base behaviour: only the TextChanged declared in this class is raised, not
        /// the base Control.TextChanged.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            if(TextChanged != null)
                TextChanged(this, e);
        }
        
        protected virtual void OnTextAlignChanged(EventArgs e)
        {
            if(TextAlignChanged != null)
                TextAlignChanged(this, e);
        }

        protected virtual void OnHideSelectionChanged(EventArgs e)
        {
            if(HideSelectionChanged != null)
                HideSelectionChanged(this, e);
        }

        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if(ModifiedChanged != null)
                ModifiedChanged(this, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if(MouseClick != null)
                MouseClick(this, e);
        }

        protected virtual void OnMultilineChanged(EventArgs e)
        {
            if(MultilineChanged != null)
                MultilineChanged(this, e);
        }

        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            if(ReadOnlyChanged != null)
                ReadOnlyChanged(this, e);
        }

        protected virtual void OnBorderStyleChanged(EventArgs e)
        {
            if(BorderStyleChanged != null)
                BorderStyleChanged(this, e);
        }

        protected virtual void OnAcceptsTabChanged(EventArgs e)
        {
            if(AcceptsTabChanged != null)
            {
                AcceptsTabChanged(this, e);
            }
        }
        #endregion

        #region "Child event handling"

        private void textBoxCtrl_TextAlignChanged(object sender, System.EventArgs e)
        {
            OnTextAlignChanged(e);
        }
        private void textBoxCtrl_HideSelectionChanged(object sender, EventArgs e)
        {
            OnHideSelectionChanged(e);
        }
        private void textBoxCtrl_ModifiedChanged(object sender, EventArgs e)
        {
            OnModifiedChanged(e);
        }
        private void textBoxCtrl_AcceptsTabChanged(object sender, EventArgs e)
        {
            OnAcceptsTabChanged(e);
        }
        private void textBoxCtrl_MultilineChanged(object sender, EventArgs e)
        {
            // Applies the same height rule as UpdateControls when the mode switches, before
            // raising MultilineChanged.
            if(txtCtrl.Multiline == true)
                txtCtrl.Height = this.Height;
            if(txtCtrl.Multiline == false)
                this.Height = txtCtrl.Height;
            OnMultilineChanged(e);
        }
        private void txtCtrl_BorderStyleChanged(object sender, EventArgs e)
        {
            OnBorderStyleChanged(e);
        }
        private void textBoxCtrl_ReadOnlyChanged(object sender, EventArgs e)
        {
            OnReadOnlyChanged(e);
        }
        private void textBoxCtrl_TextChanged(object sender, EventArgs e)
        {
            // Used by both the text box and the read-only label.
            OnTextChanged(e);
        }

        /// <summary>
        /// Event trigerred when control Size is changes.
        /// </summary>
        private void DTGIntermediateTextBox_Resize(object sender, EventArgs e)
        {
            // Syncs heights by the multiline rule, then lets ControlResize redo the layout, which
            // it skips in manual mode. Setting Height here can raise Resize again; that second
            // pass finds the heights equal and changes nothing further.
            if(Multiline)
                txtCtrl.Height = this.Height;
            else
                this.Height = txtCtrl.Height;
            ControlResize();
        }

        private void lblUnit_MouseHover(object sender, EventArgs e)
        {
            // A clipped caption shows its full text as the tip. Otherwise the general tooltip text
            // is used if set, and if not the tip is left as it was.
            if(CheckWidth(lblUnit)) { toolTip.SetToolTip(lblUnit, lblUnit.Text); }
            else if(!String.IsNullOrEmpty(strTextToolTip)) { toolTip.SetToolTip((Control)sender, strTextToolTip); }
        }

        private void lblLabel_MouseHover(object sender, EventArgs e)
        {
            // Same rule as the unit label.
            if(CheckWidth(lblLabel)) { toolTip.SetToolTip(lblLabel, lblLabel.Text); }
            else if(!String.IsNullOrEmpty(strTextToolTip)) { toolTip.SetToolTip((Control)sender, strTextToolTip); }
        }

        private void lblLabelRO_MouseHover(object sender, EventArgs e)
        {
            // The priority is reversed here: the general tooltip wins, and the full value is shown
            // only when no tooltip text is set and the value is clipped.
            if(!String.IsNullOrEmpty(strTextToolTip)) { toolTip.SetToolTip(lblTextRO, strTextToolTip); }
            else
            {
                if(CheckWidth(lblTextRO)) { toolTip.SetToolTip(lblTextRO, lblTextRO.Text); }
            }
        }
        
        private void picIconBox_MouseHover(object sender, EventArgs e)
        {
            // The empty string clears any tip left from an earlier hover.
            if(!String.IsNullOrEmpty(strIcnToolTip)) { toolTip.SetToolTip((Control)sender, strIcnToolTip); }
            else { toolTip.SetToolTip((Control)sender, ""); }
        }
        #endregion


        #region "Event Handlers"

        /// <summary>
        /// Also wired to the read-only label's Click.
        /// </summary>
        private void textBoxCtrl_Click(object sender, System.EventArgs e)
        {
            this.OnClick(e);
        }

        private void textBoxCtrl_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void textBoxCtrl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.OnDragDrop(e);
        }

        private void textBoxCtrl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.OnDragEnter(e);
        }

        private void textBoxCtrl_DragLeave(object sender, System.EventArgs e)
        {
            this.OnDragLeave(e);
        }

        private void textBoxCtrl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.OnDragOver(e);
        }

        private void textBoxCtrl_Enter(object sender, System.EventArgs e)
        {
            this.OnEnter(e);
        }
        
        private void textBoxCtrl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }
        
        private void textBoxCtrl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.OnKeyPress(e);
        }
        
        private void textBoxCtrl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }
        
        private void textBoxCtrl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.OnMouseDoubleClick(e);
        }

        private void textBoxCtrl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Right-button presses are not forwarded, so this control's MouseDown sees only the
            // other buttons. MouseUp and MouseClick are still forwarded for all buttons.
            if (e.Button == MouseButtons.Right)
                return;
            this.OnMouseDown(e);
        }

        private void textBoxCtrl_MouseEnter(object sender, System.EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        private void textBoxCtrl_MouseHover(object sender, System.EventArgs e)
        {
            // Sets the general tooltip on the text box before forwarding the hover.
            toolTip.SetToolTip((Control)sender, strTextToolTip);
            this.OnMouseHover(e);
        }

        private void textBoxCtrl_MouseLeave(object sender, System.EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        private void textBoxCtrl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        private void textBoxCtrl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        /// <summary>
        /// Double-clicks on either label or on the icon surface as a double-click of the whole
        /// control.
        /// </summary>
        private void lblLabel_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void lblUnit_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void picIconBox_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        #endregion
    }
}
