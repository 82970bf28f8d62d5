/*
 * Represents one observe parameter as a checkbox beside a label-and-combo control. LoadObserValue
 * stores the parameter's ObserveObject_struct, binds both child controls to object names taken
 * from it and registers both with the applet item manager. Unregister and DiscardParameterChange
 * pass the same call to both children, checkbox first. Ticking the checkbox raises CheckChanged. A
 * new combo selection raises SelectionChanged only when the combo's numeric value differs from the
 * last value that raised it. MonitorHelper reads IsChecked and the combo value to decide which
 * graph to build.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// DTGObserveParam class
    /// </summary>
    public class DTGObserveParam : UserControl
    {
        #region Variables

        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGCheckBox dtgCheckBox1;
        /// <summary>
        /// Holds the combo value read on the most recent selection change.
        /// </summary>
        private double dblComboValue;
        /// <summary>
        /// Holds the value that last raised SelectionChanged. It starts at 0, so a first selection
        /// whose value is 0 raises nothing.
        /// </summary>
        private double dblOldComboValue;
        /// <summary>
        /// Receives each child in turn so the Register, UnRegister and DiscardParameterChange calls
        /// go through the shared interface; it is reassigned on every use.
        /// </summary>
        private IRegUnregister objRegUnreg;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.dtgCheckBox1 = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.SuspendLayout();
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = null;
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = 134;
            this.dtgLblCmbUnit1.CycleTimeCombo = 0;
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 90;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "";
            this.dtgLblCmbUnit1.LeftCombo = 140;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 280;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(20, 0);
            this.dtgLblCmbUnit1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "";
            this.dtgLblCmbUnit1.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = ComboParameterIcon.None;
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(274, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = true;
            this.dtgLblCmbUnit1.TabIndex = 2;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = false;
            this.dtgLblCmbUnit1.WidthLabel = 110;
            this.dtgLblCmbUnit1.WidthUnit = 19;
            // 
            // dtgCheckBox1
            // 
            this.dtgCheckBox1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgCheckBox1.CaptionTextID = "";
            this.dtgCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCheckBox1.CheckBoxText = "";
            this.dtgCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgCheckBox1.CycleTimeCheck = 0;
            this.dtgCheckBox1.Image = null;
            this.dtgCheckBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgCheckBox1.ImageList = null;
            this.dtgCheckBox1.Location = new System.Drawing.Point(-22, 4);
            this.dtgCheckBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgCheckBox1.Name = "dtgCheckBox1";
            this.dtgCheckBox1.ObjectNameCheck = "";
            this.dtgCheckBox1.RegisterStatus = false;
            this.dtgCheckBox1.SetIcon = ChkParameterIcon.None;
            this.dtgCheckBox1.ShowIcon = true;
            this.dtgCheckBox1.Size = new System.Drawing.Size(38, 14);
            this.dtgCheckBox1.TabIndex = 0;
            this.dtgCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCheckBox1.ToolTipIcon = null;
            this.dtgCheckBox1.ToolTipText = "";
            // 
            // DTGObserveParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgLblCmbUnit1);
            this.Controls.Add(this.dtgCheckBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DTGObserveParam";
            this.Size = new System.Drawing.Size(254, 22);
            this.ResumeLayout(false);

        }

        #region User defined events

        #region SelectionChanged
        /// <summary>
        /// SelectionChanged event will raised if user changes the parameter selection in the Observe DTMLibrary view 
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// On<<Event name>> methods are used to rise the event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            // With no subscribers the event delegate is null, so it is only invoked when non-null.
            if (SelectionChanged != null) 
                SelectionChanged(this, e);
        }

        #endregion

        #region CheckChanged
        /// <summary>
        /// CheckChanged event will raised if user checks/unchecks the  parameter selection 
        /// checkbox in the Observe DTMLibrary view 
        /// </summary>
        public event EventHandler CheckChanged;
        /// <summary>
        /// On<<Event name>> methods are used to rise the event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCheckChanged(EventArgs e)
        {
            if (CheckChanged != null) CheckChanged(this, e);
        }

        #endregion

        #endregion

        #region Private component event methods

        private void dtgCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            OnCheckChanged(e);

        }

        #endregion

        #region Framework components

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of DTGObserveParam class
        /// </summary>
        public DTGObserveParam()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // After the designer settings are applied, the combo handler is attached and
            // ComboWidth is narrowed from the designer's 134 to 90, matching DropDownWidth.
            this.dtgLblCmbUnit1.SelectedIndexChanged += new EventHandler(dtgLblCmbUnit1_SelectedIndexChanged);
            this.dtgLblCmbUnit1.ComboWidth = 90;
            this.dtgLblCmbUnit1.DropDownWidth = 90;
        }

        #endregion

        #region Private Functions

        private void dtgLblCmbUnit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dblComboValue = dtgLblCmbUnit1.ComboValue;
            // Example: a selection change from value 1 to value 2 raises SelectionChanged.
            // Reselecting an item that also has value 2 raises nothing.
            if (dblOldComboValue != dblComboValue)
            {
                dblOldComboValue = dblComboValue;
                OnSelectionChanged(e);
            }
        }
        #endregion
        #region Public Functions

        #region Properties

        internal int GetComboValue
        {
            get
            {
                // Convert.ToInt32 rounds the double combo value to the nearest integer.
                // MonitorHelper switches on this result, using 1 for bar graph, 2 for analog and 3
                // for digital.
                return Convert.ToInt32(dtgLblCmbUnit1.ComboValue);
            }
        }

        private ObserveObject_struct observeParam;

        internal ObserveObject_struct ObserveParam
        {
            get
            {
                return observeParam;
            }
        }

        internal bool IsChecked
        {
            get
            {
                return dtgCheckBox1.Checked;
            }
            set
            {
                // An ArgumentNullException from the child setter is swallowed, so the checkbox
                // keeps its previous state.
                try
                {
                    dtgCheckBox1.Checked = value;
                }
                catch (ArgumentNullException)
                {
                    //Do nothing
                }
            }
        }

        internal string ParamName
        {
            get
            {
                return dtgLblCmbUnit1.CaptionLabel;
            }
            set
            {
                try
                {
                    dtgLblCmbUnit1.CaptionLabel = value;
                }
                catch (ArgumentNullException)
                {
                    // Do nothing
                }
            }
        }

        /// <summary>
        /// Reads the same combo value as GetComboValue. MonitorHelper stores it as the previous
        /// graph type after placing a graph.
        /// </summary>
        internal int GraphType
        {
            get
            {
                return Convert.ToInt32(dtgLblCmbUnit1.ComboValue);
            }
        }



        #endregion
        #region Methods

        internal void LoadObserValue(ObserveObject_struct observeObject, IAppletItemManager myAppletItemManager, IResource parent)
        {
            observeParam = observeObject;
            this.dtgCheckBox1.ObjectNameCheck = observeObject.EnableSVDObject;
            dtgCheckBox1.ShowIcon = false;
            // Each call adds one more handler, so CheckChanged is raised once for every
            // LoadObserValue call made on this control.
            dtgCheckBox1.CheckedChanged += new System.EventHandler(this.dtgCheckBox1_CheckedChanged);
            dtgLblCmbUnit1.ObjectNameCombo = observeObject.GraphTypeSVDObject;
            dtgLblCmbUnit1.ShowIcon = false;
            // The checkbox is registered before the combo, with the same manager and parent.
            objRegUnreg = dtgCheckBox1;
            objRegUnreg.Register(myAppletItemManager, parent);
            objRegUnreg = dtgLblCmbUnit1;
            objRegUnreg.Register(myAppletItemManager, parent);
        }

        /// <summary>
        /// comboIndex is a list position, not the combo value that GetComboValue returns. GetValues
        /// reads back the same pair.
        /// </summary>
        internal void SetValues(bool checkState, int comboIndex)
        {
            objRegUnreg = dtgCheckBox1;
            dtgCheckBox1.Checked = checkState;
            objRegUnreg = dtgLblCmbUnit1;
            dtgLblCmbUnit1.SelectedIndex = comboIndex;
        }

        internal void GetValues(out bool checkState, out int comboIndex)
        {
            checkState = dtgCheckBox1.Checked;
            comboIndex = dtgLblCmbUnit1.SelectedIndex;
        }

        internal void Unregister()
        {
            objRegUnreg = dtgCheckBox1;
            objRegUnreg.UnRegister();
            objRegUnreg = dtgLblCmbUnit1;
            objRegUnreg.UnRegister();
        }

        internal void DiscardParameterChange()
        {
            objRegUnreg = dtgCheckBox1;
            objRegUnreg.DiscardParameterChange();
            objRegUnreg = dtgLblCmbUnit1;
            objRegUnreg.DiscardParameterChange();

        }

        #endregion
        #endregion
    }
}
