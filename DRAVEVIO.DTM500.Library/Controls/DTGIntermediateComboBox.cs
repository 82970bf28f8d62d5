/*
 * Composes one row from a caption label, a 16 px state icon, a combo box and a unit label. The
 * positions are kept in fields, and PlaceControls applies them each time a position setter runs.
 * Most public properties pass straight through to the inner combo box. Its selection change is
 * raised again as this control's own event, with this control as sender. Derived controls reach
 * the combo through Combo and show the edit state through ShowStateIcon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The combo box counterpart of DTGIntermediateTextBox: a caption label, a state icon, a combo box and a unit label in
    /// one row, placed by LeftLabel/WidthLabel, LeftCombo/ComboWidth and LeftUnit/WidthUnit.
    /// </summary>
    public class DTGIntermediateComboBox : UserControl
    {
        /// <summary>
        /// Side of the square icon; also used to set the icon just left of the combo box.
        /// </summary>
        private const int PIC_WIDTH = 16;

        private readonly Label lblLabel = new Label();
        private readonly PictureBox picIconBox = new PictureBox();
        private readonly ComboBox cmbCtrl = new ComboBox();
        private readonly Label lblUnit = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Default row: label from 0 to 45, combo at 75 (60 wide, so it ends at 135), unit at 141
        /// and 15 wide.
        /// </summary>
        private int intLeftLabel, intWidthLabel = 45, intLeftCombo = 75, intLeftUnit = 141, intWidthUnit = 15;
        private string strToolTipText, strToolTipIcon;

        public DTGIntermediateComboBox()
        {
            lblLabel.AutoEllipsis = lblUnit.AutoEllipsis = true;
            lblLabel.TextAlign = lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            picIconBox.Size = new Size(PIC_WIDTH, PIC_WIDTH);
            picIconBox.SizeMode = PictureBoxSizeMode.Zoom;
            // DropDownList allows only listed entries to be chosen; DropDownStyle can change this
            // later.
            cmbCtrl.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCtrl.Width = 60;
            // Subscribers see this control, not the inner combo box, as the sender.
            cmbCtrl.SelectedIndexChanged += (sender, e) => OnSelectedIndexChanged(e);
            Controls.AddRange(new Control[] { lblLabel, picIconBox, cmbCtrl, lblUnit });
            ShowIcon = VisibleLabel = VisibleUnit = true;
            // The row is as tall as the combo box.
            Height = cmbCtrl.Height;
            PlaceControls();
        }

        /// <summary>Raised when the selection of the combo box changes.</summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Virtual so a derived control can react before or instead of raising the event; nothing
        /// happens when no handler is attached.
        /// </summary>
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        /// <summary>The combo box itself, for the derived control.</summary>
        protected ComboBox Combo
        {
            get { return cmbCtrl; }
        }

        /// <summary>Shows the icon of an edit state (modified or invalid) beside the combo box, or none.</summary>
        protected void ShowStateIcon(DataState state)
        {
            // Only modified and error get an icon; any other state clears it.
            string id = state == DataState.modified ? "value_is_changed_by_user" : state == DataState.error ? "invalide_value" : null;
            // With ShowIcon false the icon is cleared whatever the state is. Changing ShowIcon has
            // no effect until the next call here.
            picIconBox.Image = ShowIcon && id != null ? new ResourceServer().GetIcon(id).ToBitmap() : null;
        }

        private void PlaceControls()
        {
            // Labels sit 3 px down and 16 px high, level with the combo text.
            lblLabel.SetBounds(intLeftLabel, 3, intWidthLabel, 16);
            // With LeftCombo 75 the icon is at x 57 and ends 2 px before the combo box.
            picIconBox.Location = new Point(intLeftCombo - PIC_WIDTH - 2, 2);
            cmbCtrl.Location = new Point(intLeftCombo, 0);
            lblUnit.SetBounds(intLeftUnit, 3, intWidthUnit, 16);
        }

        public ContentAlignment AlignmentLabel { get { return lblLabel.TextAlign; } set { lblLabel.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public string CaptionLabel { get { return lblLabel.Text; } set { lblLabel.Text = value; } }
        public string CaptionUnit { get { return lblUnit.Text; } set { lblUnit.Text = value; } }
        public bool VisibleLabel { get { return lblLabel.Visible; } set { lblLabel.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public int LeftLabel { get { return intLeftLabel; } set { intLeftLabel = value; PlaceControls(); } }
        public int WidthLabel { get { return intWidthLabel; } set { intWidthLabel = value; PlaceControls(); } }
        public int LeftCombo { get { return intLeftCombo; } set { intLeftCombo = value; PlaceControls(); } }
        /// <summary>
        /// PlaceControls never sets widths, so the combo width goes straight to the combo box and
        /// doesn't move the unit label; LeftUnit must be moved separately.
        /// </summary>
        public int ComboWidth { get { return cmbCtrl.Width; } set { cmbCtrl.Width = value; } }
        public int LeftUnit { get { return intLeftUnit; } set { intLeftUnit = value; PlaceControls(); } }
        public int WidthUnit { get { return intWidthUnit; } set { intWidthUnit = value; PlaceControls(); } }

        /// <summary>Kept for the designer; the parts keep the places given to them.</summary>
        public bool SuppressResize { get; set; }

        /// <summary>False makes the combo box read-only.</summary>
        public bool Editable { get { return cmbCtrl.Enabled; } set { cmbCtrl.Enabled = value; } }

        /// <summary>
        /// Read only by ShowStateIcon.
        /// </summary>
        public bool ShowIcon { get; set; }

        /// <summary>The designer's icon kind; the shown icon follows the edit state.</summary>
        public ComboParameterIcon SetIcon { get; set; }

        public Color BackColorControl { get { return cmbCtrl.BackColor; } set { cmbCtrl.BackColor = value; } }

        /// <summary>
        /// One tool tip covers the combo box and its label; the icon has its own text in
        /// ToolTipIcon.
        /// </summary>
        public string ToolTipText
        {
            get { return strToolTipText; }
            set
            {
                strToolTipText = value;
                toolTip.SetToolTip(cmbCtrl, value);
                toolTip.SetToolTip(lblLabel, value);
            }
        }

        public string ToolTipIcon
        {
            get { return strToolTipIcon; }
            set
            {
                strToolTipIcon = value;
                toolTip.SetToolTip(picIconBox, value);
            }
        }

        public AutoCompleteMode AutoCompleteMode { get { return cmbCtrl.AutoCompleteMode; } set { cmbCtrl.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return cmbCtrl.AutoCompleteSource; } set { cmbCtrl.AutoCompleteSource = value; } }
        public object DataSource { get { return cmbCtrl.DataSource; } set { cmbCtrl.DataSource = value; } }
        public DrawMode DrawMode { get { return cmbCtrl.DrawMode; } set { cmbCtrl.DrawMode = value; } }
        public int DropDownHeight { get { return cmbCtrl.DropDownHeight; } set { cmbCtrl.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return cmbCtrl.DropDownStyle; } set { cmbCtrl.DropDownStyle = value; } }
        public int DropDownWidth { get { return cmbCtrl.DropDownWidth; } set { cmbCtrl.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return cmbCtrl.FlatStyle; } set { cmbCtrl.FlatStyle = value; } }
        public IFormatProvider FormatInfo { get { return cmbCtrl.FormatInfo; } set { cmbCtrl.FormatInfo = value; } }
        public bool FormattingEnabled { get { return cmbCtrl.FormattingEnabled; } set { cmbCtrl.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return cmbCtrl.IntegralHeight; } set { cmbCtrl.IntegralHeight = value; } }
        /// <summary>Not below the row height the combo box gives its font: Mono draws no text in a lower row.</summary>
        public int ItemHeight { get { return cmbCtrl.ItemHeight; } set { cmbCtrl.ItemHeight = Math.Max(value, cmbCtrl.Font.Height + 2); } }
        public int MaxDropDownItems { get { return cmbCtrl.MaxDropDownItems; } set { cmbCtrl.MaxDropDownItems = value; } }
        public int MaxLength { get { return cmbCtrl.MaxLength; } set { cmbCtrl.MaxLength = value; } }
        public bool Sorted { get { return cmbCtrl.Sorted; } set { cmbCtrl.Sorted = value; } }
        /// <summary>
        /// Setting these goes through the combo box and so raises SelectedIndexChanged when the
        /// selection changes.
        /// </summary>
        public int SelectedIndex { get { return cmbCtrl.SelectedIndex; } set { cmbCtrl.SelectedIndex = value; } }
        public object SelectedItem { get { return cmbCtrl.SelectedItem; } set { cmbCtrl.SelectedItem = value; } }

        public object SelectedValue
        {
            get { return cmbCtrl.SelectedValue; }
            set
            {
                // A null value is ignored, so the current selection stays; set SelectedIndex to -1
                // to clear it.
                if (value != null)
                    cmbCtrl.SelectedValue = value;
            }
        }
    }
}
