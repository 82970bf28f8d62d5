using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;
using Library = DRAVEVIO.DTM500.Library;


namespace AWT210PADTM
{
    public sealed class AutoBufferSetup : UserControl, DRAVEVIO.DTM500.Library.IView, IUserAccess
    {

        #region Fields

        private bool bCurrStateActive;
        private bool bCurrWriteStateActive;
        private bool bRdCurrStateActive;
        private bool bReadSequence;
        private bool bUserCrv1Enabled;
        private bool bUserCrv2Enabled;
        private bool bWriteSequence;
        private int intTempUnit;
        private double dblVal;
        private DataGridView DgvGridview;
        private DataGridView DgvTempGridView;
        private int intIndex;
        private int nOldTempVal;
        private IAlwaysView objAlwaysView;
        private DataGridView[] arrGrdView = new DataGridView[5];
        private CultureInfo objCurrentCultInfo;
        private readonly CultureInfo objDefaultCultureInfo = new CultureInfo(1033);
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        private readonly string strComponentName = "Calibration - StartPVCal";
        private bool blnFirstGridKey = true;
        private bool blnFirstGridKeyPt = true;
        internal IDlg objUserDlg;
        private CultureInfo objOSCultureInfo = new CultureInfo(1033);
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequence seqRdBuffParamSequence;
        private DTGSequenceManager sequenceManager;
        private string strCellValue = "0";
        private string strSensorType;
        private string strTempUnit;
        private EventHandler<CalEventArgs> m_OnShowGUI;
        private const string COMPONENT_NAME = "awt210-pH Auto Buffer etup";
        private const int VALIDATE_OK = 0;
        private const int VALIDATE_NOT_MONOTONE = 1;
        private const int VALIDATE_DOUBLE_DEFINITION = 2;

        private IContainer components;
        private GroupBox grpAutoBufferSetup;
        private Button btnUserDefSoln1;
        private DTGLblCmbUnit dtgLblCboBuff1Val;
        private DTGLblCmbUnit dtgLblCboBuff2Val;
        private Button btnUserDefSoln2;
        private DataGridView grdUserDefSoln1;
        private GroupBox grpAutoBuffCal;
        private Button btnSend2Device;
        private DTGLabel dtgLblStartCal;
        private Button btnStartCal;
        private DataGridView grdUserDefSoln2;
        private DTGLabel dtgLblGridTitle;
        internal DTGLblCmbUnit dtgLblCboBuffTyp;

        #endregion
        #region Properties

        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }

        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Handlers are combined and removed in a lock-free compare-exchange loop. When another
        /// thread replaced m_OnShowGUI between the read and the swap, the loop retries with the newer list,
        /// so no subscription is lost.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                EventHandler<CalEventArgs> handler = m_OnShowGUI;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);

            }
            remove
            {
                EventHandler<CalEventArgs> handler = m_OnShowGUI;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);

            }
        }
        #endregion

        #region private methods

        public AutoBufferSetup()
        {
            this.nOldTempVal = 0;
            this.InitializeComponent();
            // The array order must match the digit at the end of each grid name, because GetIndex
            // maps that digit to this index.
            this.arrGrdView[0] = this.grdUserDefSoln1;
            this.arrGrdView[1] = this.grdUserDefSoln2;

            this.grdUserDefSoln2.KeyPress += grdUserCurve_KeyPress;
            this.grdUserDefSoln2.CellEnter += grdUserCurve_CellEnter;
            this.grdUserDefSoln2.CellEndEdit += grdUserCurve_CellEndEdit;
            this.grdUserDefSoln2.CellBeginEdit += grdUserCurve_CellBeginEdit;

            this.grdUserDefSoln1.KeyPress += grdUserCurve_KeyPress;
            this.grdUserDefSoln1.CellEnter += grdUserCurve_CellEnter;
            this.grdUserDefSoln1.CellEndEdit += grdUserCurve_CellEndEdit;
            this.grdUserDefSoln1.CellBeginEdit += grdUserCurve_CellBeginEdit;
        }

        /// <summary>
        /// Takes the last character of the grid name as a one-based table number and returns it
        /// zero-based; for example, "grdUserDefSoln2" gives 1. Grid names must therefore end in one
        /// digit from 1 to 9, and the result indexes arrGrdView, where only slots 0 and 1 are
        /// filled.
        /// </summary>
        private int GetIndex(string ctrlName)
        {
            int nameCount = ctrlName.Length;
            string i = ctrlName.Remove(0, nameCount - 1);
            return int.Parse(i, objCurrentCultInfo.NumberFormat) - 1;
        }

        void grdUserCurve_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.blnFirstGridKey = true;
            this.blnFirstGridKeyPt = true;
        }

        /// <summary>
        /// Commits an edited cell. An empty cell becomes 0. Text that does not parse as a number in
        /// the current culture, or a temperature outside the range for the current unit, restores
        /// the value captured in grdUserCurve_CellBeginEdit. Only accepted values are pushed to the
        /// device items.
        /// </summary>
        void grdUserCurve_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DgvGridview = (DataGridView)sender;
                intIndex = this.GetIndex(DgvGridview.Name);

                if (!string.IsNullOrEmpty(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    string i = arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString();

                    if (double.TryParse(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString(), NumberStyles.Number, objCurrentCultInfo.NumberFormat, out dblVal))
                    {
                        if (e.ColumnIndex == 0)
                        {
                            // Parsed with objCurrentCultInfo, as the TryParse above and the value
                            // stored below, so the range check sees the number that is stored.
                            double j = Convert.ToDouble(i, objCurrentCultInfo.NumberFormat);

                            // With unit code 1001, temperatures from -20 to 150 are accepted. With
                            // code 1002, the accepted range is -4 to 302. For any other code, a
                            // temperature edit is neither converted nor pushed.
                            if (intTempUnit == Constants.TEMPERATURE_DEGC)
                            {
                                if (j >= Constants.MINLIMIT_DEGC_BUFFTAB && j <= Constants.MAXLIMIT_DEGC_BUFFTAB)
                                {
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(i, objCurrentCultInfo.NumberFormat);
                                    this.OnCellChanged(intIndex + 1, e.ColumnIndex, e.RowIndex);
                                }
                                else
                                {
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }

                            }
                            else if (intTempUnit == Constants.TEMPERATURE_DEGF)
                            {
                                if (j >= Constants.MINLIMIT_DEGF_BUFFTAB && j <= Constants.MAXLIMIT_DEGF_BUFFTAB)
                                {
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(i, objCurrentCultInfo.NumberFormat);
                                    this.OnCellChanged(intIndex + 1, e.ColumnIndex, e.RowIndex);
                                }
                                else
                                {
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }

                            }
                        }

                        else
                        {
                            // The pH column has no range check; any number that parses is
                            // accepted.
                            arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(i, objCurrentCultInfo.NumberFormat);
                            this.OnCellChanged(intIndex + 1, e.ColumnIndex, e.RowIndex);
                        }
                    }
                    else
                    {
                        arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                    }

                }

                else
                {
                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = 0;
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// i is the one-based table number, j the column (0 is temperature, 1 is pH) and Row the
        /// zero-based row. For example, table 2, column 1, row 3 writes
        /// "PH_USER_DEF_BUFF2_PH_VAL_index_3". Any exception is swallowed, so a failed put is
        /// silent.
        /// </summary>
        private void OnCellChanged(int i, int j, int Row)
        {
            try
            {
                string Objectsvd;
                if (j == 0)
                {
                    Objectsvd = "PH_USER_DEF_BUFF" + i + "_TEMP_VAL_index_" + Row + "";
                    this.DTGItems.PutItemValue(Objectsvd, arrGrdView[i - 1][0, Row].Value);
                }

                else if (j == 1)
                {
                    Objectsvd = "PH_USER_DEF_BUFF" + i + "_PH_VAL_index_" + Row + "";
                    this.DTGItems.PutItemValue(Objectsvd, arrGrdView[i - 1][1, Row].Value);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the cell text from before the edit, so grdUserCurve_CellEndEdit can restore it
        /// after invalid input.
        /// </summary>
        void grdUserCurve_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DgvGridview = (DataGridView)sender;
            intIndex = this.GetIndex(DgvGridview.Name);
            strCellValue = Convert.ToString(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value, this.objDefaultCultureInfo);
        }

        /// <summary>
        /// Limits typing to digits, backspace, one decimal separator and one leading minus sign.
        /// Any other key is suppressed first, and the switch below re-allows the exceptions.
        /// </summary>
        private void grdUserCurve_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DgvTempGridView = (DataGridView)sender;

                if (DgvTempGridView == null)
                {
                    return;
                }

                int i = GetIndex(DgvTempGridView.Name);

                // An empty editor resets both flags, so after the cell is cleared a new minus sign
                // and separator are accepted again.
                if (string.IsNullOrEmpty(arrGrdView[i].CurrentCell.EditedFormattedValue.ToString()))
                {
                    blnFirstGridKey = true;
                    blnFirstGridKeyPt = true;
                }

                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }

                switch (Convert.ToInt32(e.KeyChar))
                {
                    case 8:
                        {
                            e.Handled = false;
                            break;
                        }
                    // Both comma (44) and point (46) are accepted as the separator, so input works
                    // in either culture. A second separator is refused while the text already
                    // contains one.
                    case 44:
                    case 46:
                        {
                            if (!(arrGrdView[i].CurrentCell.EditedFormattedValue.ToString().Contains(",") || arrGrdView[i].CurrentCell.EditedFormattedValue.ToString().Contains(".")))
                            {
                                this.blnFirstGridKeyPt = true;
                            }
                            if (blnFirstGridKeyPt)
                            {
                                e.Handled = false;
                                blnFirstGridKeyPt = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }
                            break;
                        }
                    // A minus sign (45) is only accepted before the first digit; typing a digit
                    // clears blnFirstGridKey.
                    case 45:
                        {
                            if (blnFirstGridKey)
                            {
                                e.Handled = false;
                                blnFirstGridKey = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }
                            break;
                        }
                }


                if (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57)
                {
                    blnFirstGridKey = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds both tables with two columns and five fixed rows, numbered 1 to 5. The header
        /// shows °C for unit code 1001 and °F for code 1002. For any other code it keeps the
        /// previous unit text.
        /// </summary>
        public void FillGrid()
        {
            int unitCode = Convert.ToInt32(this.DTGItems.GetItemCurrentValue("PH_SECONDARY_VALUE_UNIT_1", true), objCurrentCultureInfo.NumberFormat);
            if (unitCode == Constants.TEMPERATURE_DEGC)
            {
                this.strTempUnit = this.objAlwaysView.LoadResString("ENUM_UNIT_DEG_C");
            }
            else if (unitCode == Constants.TEMPERATURE_DEGF)
            {
                this.strTempUnit = this.objAlwaysView.LoadResString("ENUM_UNIT_DEG_F");
            }
            for (int i = 0; i < 2; i++)
            {
                arrGrdView[i].ColumnCount = 2;
                arrGrdView[i].Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[i].Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;

                arrGrdView[i].Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[i].Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;

                arrGrdView[i].Columns[0].HeaderText = "Temp ( " + strTempUnit + " )";
                arrGrdView[i].Columns[1].HeaderText = "pH";

                arrGrdView[i].RowCount = 5;

                int j = 1;

                foreach (DataGridViewRow row in arrGrdView[i].Rows)
                {
                    row.HeaderCell.Value = j.ToString(this.objDefaultCultureInfo.NumberFormat);
                    j++;
                }
            }
        }

        /// <summary>
        /// Registers and forces the named sequence. A null registration returns ERROR without a
        /// message. Every result other than OK is shown to the user: no change and already active
        /// as warnings, anything else as an error.
        /// </summary>
        private GeneralCodes ExecuteRdBuffParam(string strSequenceName)
        {
            GeneralCodes i = GeneralCodes.ERROR;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqRdBuffParamSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                if (this.seqRdBuffParamSequence == null)
                {
                    return i;
                }
                this.seqRdBuffParamSequence.SequenceStateChanged += this.seqRdBuffParamSequence_SequenceStateChanged;

                i = this.seqRdBuffParamSequence.Force();

                if (i != GeneralCodes.OK)
                {
                    if (i == GeneralCodes.SEQ_NO_MODIFICATION)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (i == GeneralCodes.SEQ_ALREADY_ACTIVE)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.ERROR, "Error in Starting Sequence");
                    }
                }

            }

            return i;
        }

        /// <summary>
        /// Once the sequence goes NOT_ACTIVE after an ABORTED state, it is adjusted and
        /// unregistered. Every other state is answered with RUN.
        /// </summary>
        void seqRdBuffParamSequence_SequenceStateChanged(object sender, Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Library.Sequence.NOT_ACTIVE:
                        {
                            if (this.bRdCurrStateActive)
                            {
                                this.bRdCurrStateActive = false;
                                this.seqRdBuffParamSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqRdBuffParamSequence.Identifier);

                            }
                            break;
                        }
                    case Library.Sequence.ACTIVE:
                        {
                            break;
                        }
                    case Library.Sequence.ABORTED:
                        {
                            this.bRdCurrStateActive = true;
                            break;
                        }

                }

                if (e.SeqState != Sequence.NOT_ACTIVE && this.seqRdBuffParamSequence != null)
                {
                    this.seqRdBuffParamSequence.DOAction(Library.Sequence.RUN);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.NOT_ACTIVE && this.seqRdBuffParamSequence != null)
                {
                    this.seqRdBuffParamSequence.DOAction(Library.Sequence.RUN);
                }
            }
        }

        public void ApplyUserAccess(bool bVal)
        {
            this.dtgLblCboBuffTyp.Enabled = bVal;
            this.dtgLblCboBuff1Val.Enabled = bVal;
            this.dtgLblCboBuff2Val.Enabled = bVal;

            this.btnUserDefSoln1.Enabled = bVal;
            this.btnUserDefSoln2.Enabled = bVal;
            this.btnSend2Device.Enabled = bVal;
            this.grdUserDefSoln2.Enabled = bVal;
            this.grdUserDefSoln1.Enabled = bVal;
            this.dtgLblStartCal.Enabled = bVal;
            this.dtgLblGridTitle.Enabled = bVal;
            this.btnStartCal.Enabled = bVal;
            this.grpAutoBuffCal.Enabled = bVal;
            this.grpAutoBufferSetup.Enabled = bVal;

        }

        /// <summary>
        /// Translates the captions through the resource strings, then applies the buffer type
        /// rules, builds the grids and shows the panel. The calibration flag is cleared first, so a
        /// new calibration can start. Nothing happens when objAlwaysView is null.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.DTGItems.PutItemValue("dummy_CalInProgress", false);

                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);

                this.btnStartCal.Text = objAlwaysView.LoadResString(this.btnStartCal.Text);

                this.btnSend2Device.Text = objAlwaysView.LoadResString(this.btnSend2Device.Text);

                this.dtgLblCboBuffTyp.ComboWidth = 130;
                dtgLblCboBuff1Val.ComboWidth = 130;
                dtgLblCboBuff2Val.ComboWidth = 130;

                dtgLblCboBuffTyp.WidthLabel = 100;
                dtgLblCboBuff1Val.WidthLabel = 100;
                dtgLblCboBuff2Val.WidthLabel = 100;

                this.btnUserDefSoln1.Text = objAlwaysView.LoadResString(this.btnUserDefSoln1.Text);
                this.btnUserDefSoln2.Text = objAlwaysView.LoadResString(this.btnUserDefSoln2.Text);

                this.grpAutoBufferSetup.Text = objAlwaysView.LoadResString(this.grpAutoBufferSetup.Text);

                this.dtgLblStartCal.Text = objAlwaysView.LoadResString(this.dtgLblStartCal.Text);

                this.btnStartCal.Text = objAlwaysView.LoadResString(this.btnStartCal.Text);

                // The buffer combos show their items once registered; button3_Click commits them.
                foreach (IRegUnregister combo in new IRegUnregister[] { this.dtgLblCboBuffTyp, this.dtgLblCboBuff1Val, this.dtgLblCboBuff2Val })
                {
                    combo.Register(this.DTGItems.AppletItemManager, this.objParentResource);
                }

                this.ApplyBusinessRule_BufferValueCmb();

                this.FillGrid();

                this.Visible = true;
                this.Focus();


            }
        }

        private void lblRangeDeadband_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows table 1 and hides table 2, widening both groups to 533 so the grid fits. The flags
        /// let ApplyBusinessRule_BufferValueCmb reopen the same table later.
        /// </summary>
        private void btnDTMSavetoArchive_Click(object sender, EventArgs e)
        {

            grpAutoBufferSetup.Width = 533;
            grpAutoBuffCal.Width = 533;
            dtgLblGridTitle.Visible = true;

            this.dtgLblGridTitle.Text = objAlwaysView.LoadResString("DTM_CAL_ACC_USR_DEF_SOL1_TAB");
            this.dtgLblGridTitle.BringToFront();
            this.grdUserDefSoln1.Visible = true;
            this.grdUserDefSoln1.Enabled = true;
            this.grdUserDefSoln2.Enabled = false;
            this.grdUserDefSoln2.Visible = false;

            this.grdUserDefSoln2.SendToBack();
            this.grdUserDefSoln1.BringToFront();
            this.dtgLblGridTitle.BringToFront();
            bUserCrv1Enabled = true;
            bUserCrv2Enabled = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            grpAutoBufferSetup.Width = 533;
            grpAutoBuffCal.Width = 533;
            dtgLblGridTitle.Visible = true;
            this.dtgLblGridTitle.Text = objAlwaysView.LoadResString("DTM_CAL_ACC_USR_DEF_SOL2_TAB");
            this.dtgLblGridTitle.BringToFront();
            this.grdUserDefSoln2.Visible = true;
            this.grdUserDefSoln2.Enabled = true;
            this.grdUserDefSoln1.Visible = false;
            this.grdUserDefSoln1.Enabled = false;


            this.grdUserDefSoln2.BringToFront();
            this.dtgLblGridTitle.BringToFront();
            this.grdUserDefSoln1.SendToBack();

            bUserCrv2Enabled = true;
            bUserCrv1Enabled = false;
        }

        /// <summary>
        /// Raises OnShowGUI with "AutoBuffSeq1", marshalled to the UI thread when needed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.m_OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker objEventRUC = delegate()
                    {
                        this.m_OnShowGUI(this, new CalEventArgs("AutoBuffSeq1",false));
                    };
                    this.BeginInvoke(objEventRUC);
                }
                else
                {
                    this.m_OnShowGUI(this, new CalEventArgs("AutoBuffSeq1",false));
                }
            }
        }

        private void grdUserCurve1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Registers and forces a sequence whose state changes go to
        /// seqCurrSequence_SequenceStateChanged. Each call replaces seqCurrSequence, so only the
        /// latest sequence is tracked by that handler.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes i = GeneralCodes.ERROR;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return i;
                }
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;

                i = seqCurrSequence.Force();

 
            
                if (i != GeneralCodes.OK)
                {
                     if (i == GeneralCodes.SEQ_NO_MODIFICATION)
                    {
                    objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "There is no change in the values, Sequence is no needed!");
                    }
                     else if (i == GeneralCodes.SEQ_ALREADY_ACTIVE)
                    {
                        objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.ERROR, "Error in Starting Sequence");
                    }
                }

            }

            return i;
        }

        /// <summary>
        /// This handler is shared by the "ReadCalModeStatus_Ph" and "WriteBufferParameters"
        /// sequences. ACTIVE marks the write path, and ABORTED marks the read path. At NOT_ACTIVE
        /// only the first flag found set is acted on, and both paths unregister the sequence.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                  
                    case Library.Sequence.ACTIVE:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            break;
                        }
                    case Library.Sequence.ABORTED:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            break;
                        }
                    case Library.Sequence.NOT_ACTIVE:
                        {
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;

                                if (bWriteSequence)
                                {
                                    bWriteSequence = false;
                                    // The buffer type is read before the sequence is unregistered.
                                    // Only type 0 continues with the table write.
                                    uint buffType = Convert.ToByte(this.DTGItems.GetItemCurrentValue("PH_AUTO_CAL_BUFF_TYPE"), objCurrentCultInfo.NumberFormat);
                                    this.sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    if (buffType == 0)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker objEvent = delegate()
                                            {
                                                WriteCurveData();
                                            };
                                            this.BeginInvoke(objEvent);
                                        }
                                        else
                                        {
                                            WriteCurveData();
                                        }
                                    }

                                }
                                else if (bReadSequence)
                                {
                                    bReadSequence = false;

                                    // On the read path the sequence is adjusted before it is
                                    // unregistered. The calibration step then reads PH_CAL_STATUS
                                    // from the items.
                                    this.seqCurrSequence.Adjust();

                                    this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);

                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker objAutoBuffCalOP = delegate()
                                        {
                                             this.PerformAutoBufferCalOP();
                                        };
                                        this.BeginInvoke(objAutoBuffCalOP);
                                    }
                                    else
                                    {
                                         this.PerformAutoBufferCalOP();
                                    }
                                }
                            }
                            break;
                        }

                }

                // Any state other than NOT_ACTIVE is answered with RUN, even after an exception,
                // so the sequence never stalls waiting for this view.
                if (e.SeqState != Sequence.NOT_ACTIVE && seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.RUN);
                }

            }

            catch (Exception)
            {
                if (e.SeqState != Sequence.NOT_ACTIVE && seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.RUN);
                }
            }
        }

        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes i = GeneralCodes.ERROR;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                if (this.seqCurrWriteSequence == null)
                {
                    return i;
                }
                this.seqCurrWriteSequence.SequenceStateChanged += this.seqCurrWriteSequence_SequenceStateChanged;

                i = this.seqCurrWriteSequence.Force();

                if (i != GeneralCodes.OK)
                {
                    if (i == GeneralCodes.SEQ_NO_MODIFICATION)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (i == GeneralCodes.SEQ_ALREADY_ACTIVE)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.WARNING, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.ERROR, "Error in Starting Sequence");
                    }
                }
            }

            return i;

        }

        /// <summary>
        /// The write sequence is unregistered when it returns to NOT_ACTIVE after being ACTIVE. RUN
        /// is sent for every other state, including KILLED and ABORTED.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                 
                    case Library.Sequence.ACTIVE:
                        {
                            this.bCurrWriteStateActive = true;
                            break;
                        }
          
                    case Library.Sequence.NOT_ACTIVE:
                        {
                            if (this.bCurrWriteStateActive)
                            {
                                this.bCurrWriteStateActive = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);

                            }
                            break;
                        }
                    case Library.Sequence.RUN:
                        {

                            break;
                        }
                    case Library.Sequence.KILLED:
                        {
                            break;
                        }
                    case Library.Sequence.ABORTED:
                        {
                            break;
                        }

                }


                if (e.SeqState != Sequence.NOT_ACTIVE && this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.RUN);
                }

            }

            catch (Exception)
            {
                if (e.SeqState != Sequence.NOT_ACTIVE && this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.RUN);
                }
            }
        }

        /// <summary>
        /// Runs after the buffer parameters have been written while the buffer type is 0. It
        /// validates both tables and stops at the first table that fails, showing a message for
        /// that table. The device write sequence starts only when both tables pass.
        /// </summary>
        private void WriteCurveData()
        {
            int j = 0;
            int retVal = 0;
            int i = 0;
            int k = 0;
            for (int Grid = 1; Grid <= 2; Grid++)
            {
                // Each table's cells are pushed to the device items before its validation result
                // is checked. A table that fails has therefore already been written to the items,
                // but no write sequence is started for it.
                retVal = this.ValidateGrid(arrGrdView[Grid - 1]);
                k = Grid + 1;
                for (i = 0; i <= 1; i++)
                {
                    for (j = 0; j < 5; j++)
                    {
                        this.OnCellChanged(Grid, i, j);
                    }
                }
                if (retVal == VALIDATE_DOUBLE_DEFINITION)
                {
                    // k - 1 equals Grid, so the message names table 1 or 2.
                    this.objUserDlg.DTGMessageBox(objAlwaysView.LoadResString("Curve") + " " + (k - 1) + ":" + objAlwaysView.LoadResString("double define for input values detected"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objAlwaysView.LoadResString("Validation Failed"), "", 0);
                    return;
                }
                else if (retVal == VALIDATE_NOT_MONOTONE)
                {
                    objUserDlg.DTGMessageBox(objAlwaysView.LoadResString("Curve") + " " + (k - 1) + ":" + objAlwaysView.LoadResString("Values ascension/descension not monotone"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objAlwaysView.LoadResString("Validation Failed"), "", 0);
                    return;
                }
            }

            this.WriteDataToDevice();

        }

        private void WriteDataToDevice()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker objEvent = delegate()
                {
                    this.ExecuteWriteSequence("WriteBufferTableParameters");
                };
                this.BeginInvoke(objEvent);
            }
            else
            {
                this.ExecuteWriteSequence("WriteBufferTableParameters");
            }
        }

        /// <summary>
        /// A write-protected device (as just read) gets a message. Else marks the calibration as in
        /// progress, then asks the parent to show one of two pages
        /// depending on the device calibration status. Status 0, 7, 8 or 11 leads to
        /// "AutoBuffSeq1"; any other status leads to "AutoBuffCal_NoSecSeq". Nothing is shown when
        /// no OnShowGUI handler is attached.
        /// </summary>
        private void PerformAutoBufferCalOP()
        {
            if (this.GetLockState())
            {
                this.DisplayMessagenAbort();
                return;
            }

            this.DTGItems.PutItemValue("dummy_CalInProgress", true);

            uint functionCode = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("PH_CAL_STATUS", true), this.objCurrentCultureInfo.NumberFormat);

            switch (functionCode)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    {
                        if (m_OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker objEvent = delegate()
                                {
                                    m_OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
                                };
                                this.BeginInvoke(objEvent);
                            }
                            else
                            {
                                m_OnShowGUI(this, new CalEventArgs("AutoBuffSeq1",false));
                            }
                        }
                        break;
                    }
                default:
                    {
                        if (m_OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker objEvent = delegate()
                                {
                                    m_OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq",false));
                                };
                                this.BeginInvoke(objEvent);
                            }
                            else
                            {
                                m_OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq",false));
                            }

                        }
                        break;
                    }
            }
        }

        #region Write Protection Lockstate Changes

        /// <summary>
        /// The device counts as locked when either the hardware write protection or the write
        /// locking item equals 1.
        /// </summary>
        internal bool GetLockState()
        {
            bool blnLockState = false;

            double writeProtect = Convert.ToInt32(this.GetObjectValue("PB_HW_WRITE_PROTECTION", DataTypeId.ENUM, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double writeLocking = Convert.ToInt32(this.GetObjectValue("PB_WRITE_LOCKING", DataTypeId.ENUM, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            if ((1.0 == writeLocking) || (1.0 == writeProtect))
            {
                blnLockState = true;
            }
            return blnLockState;
        }

        /// <summary>
        /// Registers the item temporarily when it is unknown, reads its current value and
        /// unregisters it again. The item is unregistered even when this view had registered it
        /// before. On a null reference a plain new object is returned, which the Convert calls in
        /// GetLockState cannot convert.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objGetValue = new object();

            try
            {
                if (!string.IsNullOrEmpty(objectName) && this.DTGItems != null)
                {
                    if (this.DTGItems.GetItemByName(objectName) == null)
                    {
                        this.DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTM);
                    }
                    objGetValue = this.DTGItems.GetItemCurrentValue(objectName);

                    this.DTGItems.UnRegister(this.DTGItems.GetItemByName(objectName));
                }

            }
            catch (NullReferenceException Exp)
            {
                DebugTrace.LogError("Parameterize - General", Exp.Message);
            }
            return objGetValue;
        }

        private void DisplayMessagenAbort()
        {
            string message = this.objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");

            this.objDlg.DTGMessageBox(
               message,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1,
                (MessageBoxOptions)0x0,
                "DRAVEVIO DTM AWT210-PA",
                "",
                0);
        }

        #endregion

        /// <summary>
        /// Start button. The read sequence leads to PerformAutoBufferCalOP when it finishes, which
        /// checks the lock state just read.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker objEvent = delegate()
                {
                    this.ExecuteSequence("ReadCalModeStatus_Ph");
                };
                this.BeginInvoke(objEvent);
            }
            else
            {
                this.ExecuteSequence("ReadCalModeStatus_Ph");
            }

        }

        private void dtgLblCmbUnit1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each combo's pending selection is committed to its item before the write sequence runs,
        /// so the sequence sends the values just chosen.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            objRegUnReg = this.dtgLblCboBuffTyp;
            objRegUnReg.CommitParameterChange();

            objRegUnReg = this.dtgLblCboBuff1Val;
            objRegUnReg.CommitParameterChange();

            objRegUnReg = this.dtgLblCboBuff2Val;
            objRegUnReg.CommitParameterChange();

            if (this.InvokeRequired)
            {
                MethodInvoker objEvent = delegate()
                {
                    this.ExecuteSequence("WriteBufferParameters");
                };
                this.BeginInvoke(objEvent);
            }
            else
            {
                this.ExecuteSequence("WriteBufferParameters");
            }
        }
        #endregion

        #region Interface methods


        /// <summary>
        /// Disposes the item collection, which ends this view's registrations. The control itself
        /// is disposed separately through Dispose.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the host whenever a registered item changes. Notifications whose state word
        /// has bit 0x10 set are dropped before any item is looked up. A null reference is reported
        /// as fatal and returns ERROR; any other exception is swallowed and returns OK, so the host
        /// never sees those failures.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                object objVal;
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.OK;
                }
                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                DTGSVItem item = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.OK;
                }
                objVal = this.DTGItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {

                    case "TC_SECONDARY_VALUE_UNIT_1":
                    case "TE_SECONDARY_VALUE_UNIT_1":
                    case "EC_SECONDARY_VALUE_UNIT_1":
                    case "PH_SECONDARY_VALUE_UNIT_1":
                        {
                            // intTempUnit keeps the unit code of the last unit notification, and the
                            // temperature range check in grdUserCurve_CellEndEdit reads it. Codes
                            // other than 1001 and 1002 leave nOldTempVal unchanged, so no
                            // conversion runs for them.
                            intTempUnit = Convert.ToInt32(this.DTGItems.GetItemCurrentValue(item.ItemName, true), this.objCurrentCultureInfo.NumberFormat);
                            if (intTempUnit != Constants.TEMPERATURE_DEGC && intTempUnit != Constants.TEMPERATURE_DEGF)
                            {
                                break;
                            }
                            // The grid temperatures are converted only when the unit really
                            // changes and a previous unit is known. nOldTempVal starts at 0, so
                            // the first 1001 or 1002 notification only takes the unit.
                            if (!intTempUnit.Equals(this.nOldTempVal) && this.nOldTempVal != 0)
                            {
                                this.ApplyTempLimitBussinessLogic();
                            }
                            this.nOldTempVal = intTempUnit;
                            break;
                        }

                    case "&&private&&Connect":
                        {
                            ConnectState objConState = 0;
                            try
                            {
                                objConState = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultInfo.NumberFormat);
                                if (objConState == ConnectState.ON_LINE || objConState == ConnectState.OFF_LINE)
                                {

                                }
                                else
                                {

                                }
                            }
                            catch (InvalidCastException)
                            {

                            }
                            break;
                        }

                    case "&&private&&CountryCode":

                        {
                            // The country code becomes the culture used to parse grid input, so
                            // later edits follow the new number format.
                            int code = Convert.ToInt32(this.DTGItems.GetItemCurrentValue("&&private&&CountryCode"), this.objOSCultureInfo.NumberFormat);
                            objCurrentCultInfo = new CultureInfo(code);
                            break;
                        }

     
                    case "PH_AUTO_CAL_BUFF_TYPE":
                        {
                            ApplyBusinessRule_BufferValueCmb();
                            break;
                        }
                    // Any other DTM item may be the completion item of a running sequence, which
                    // is looked up by the item name. The item is then also checked against the ten
                    // buffer table items, so a device value is copied into its grid cell.
                    default:
                        {
                            if (item.ItemType == DTGSVItemType.DTM)
                            {

                                DTGSequence AWT210PASAVsequence = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                {
                                    if (AWT210PASAVsequence != null)
                                    {
                                        // The shared abort handler and the current sequence name
                                        // are set before the event is raised, so an abort raised
                                        // inside the event reaches this manager.
                                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                        MethodHelper.CurrentSequenceName = AWT210PASAVsequence.Identifier;
                                        AWT210PASAVsequence.RaiseEvent(item.ItemName, objVal, lStateInfo, bShadowValue);
                                    }
                                }

                            }
                            try
                            {
                                for (int Colm = 1; Colm <= 2; Colm++)
                                {
                                    for (int Row = 0; Row < 5; Row++)
                                    {
                                        if (item.ItemName == "PH_USER_DEF_BUFF" + Colm + "_TEMP_VAL_index_" + Row + "")
                                        {

                                            // Device values are written to the cells as en-US
                                            // text, which keeps the decimal point, so ValidateGrid
                                            // can parse them with the same culture.
                                            string valueObj = Convert.ToString(this.DTGItems.GetItemCurrentValue("PH_USER_DEF_BUFF" + Colm + "_TEMP_VAL_index_" + Row + ""), this.objDefaultCultureInfo);
                                            this.arrGrdView[Colm - 1][0, Row].Value = valueObj;
                                        }
                                        else if (item.ItemName == "PH_USER_DEF_BUFF" + Colm + "_PH_VAL_index_" + Row + "")
                                        {

                                            string valueObj = Convert.ToString(this.DTGItems.GetItemCurrentValue("PH_USER_DEF_BUFF" + Colm + "_PH_VAL_index_" + Row + ""), this.objDefaultCultureInfo);
                                            this.arrGrdView[Colm - 1][1, Row].Value = valueObj;
                                        }
                                    }
                                }
                            }
                            catch (NullReferenceException exp)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "FAILED" + exp.Message);
                            }
                            break;
                        }
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, Library.SeverityLevel.FATAL, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Host entry point that wires the view to its item manager; it must run before any other
        /// member touches DTGItems or sequenceManager. The cultures and the sequence manager are
        /// created first, because the registrations below and FillGrid depend on them.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.objUserDlg = this.DTGItems.Dialog;
                this.objOSCultureInfo = this.objUserDlg.GetOSCultureInfo;
                this.objCurrentCultInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                // Only failures of the connect item, the communication item or one of the ten
                // table items make the result ERROR. The other registration failures are only
                // logged.
                bool blnResult = true;

                this.objDlg = Dlg.GetInstance;

                if (this.DTGItems.Register(DataTypeId.ENUM, "&&private&&Connect", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnResult = false;
                }

                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnResult = false;
                }

                if (this.DTGItems.Register(DataTypeId.ENUM, "&&private&&UserLevel", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.ENUM, "PH_CAL_STATUS", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the calibration status object");
                }

                if (this.DTGItems.Register(DataTypeId.ENUM, "PH_AUTO_CAL_BUFF_TYPE", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.ENUM, "PH_AUTO_CAL_BUFF1_VAL", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }

                if (this.DTGItems.Register(DataTypeId.ENUM, "PH_AUTO_CAL_BUFF2_VAL", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }


                if (this.DTGItems.Register(DataTypeId.INTEGER, "&&ObjectLimit&&PH_AUTO_CAL_BUFF1_VAL", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }

                if (this.DTGItems.Register(DataTypeId.INTEGER, "&&ObjectLimit&&PH_AUTO_CAL_BUFF2_VAL", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }


                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "dummy_CalInProgress", false, DTGSVItemType.DTM) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }


                // This item is registered as a shadow value, and FillGrid reads it with the shadow
                // flag to choose the temperature header.
                this.DTGItems.Register(DataTypeId.ENUM, "PH_SECONDARY_VALUE_UNIT_1", true, DTGSVItemType.DTM);

                if (this.InvokeRequired)
                {
                    MethodInvoker objEventRegisterEvent = delegate()
                    {
                        this.RegisterEvent();
                    };
                    this.BeginInvoke(objEventRegisterEvent);
                }
                else
                {
                    this.RegisterEvent();
                }

                // FillGrid must run before the table items are registered, so the 5x2 cells exist
                // when their first values arrive in NotifyChanged.
                this.FillGrid();

                // Registers ten REAL items per run: a TEMP and a PH item for each of rows 0 to 4
                // in tables 1 and 2. Their names must match the ones built in OnCellChanged and
                // NotifyChanged.
                for (int Colm = 1; Colm <= 2; Colm++)
                {
                    for (int Row = 0; Row < 5; Row++)
                    {
                        if ((this.DTGItems.Register(DataTypeId.REAL, "PH_USER_DEF_BUFF" + Colm + "_TEMP_VAL_index_" + Row + "", false, DTGSVItemType.DTM) == null))
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object Buffer Table"+Colm+"Temp"+ Row);
                            blnResult = false;
                        }

                        if ((this.DTGItems.Register(DataTypeId.REAL, "PH_USER_DEF_BUFF" + Colm + "_PH_VAL_index_" + Row + "", false, DTGSVItemType.DTM) == null))
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object bufferTable" + Colm + "pH" + Row);
                            blnResult = false;
                        }
                    }
                }

                if (blnResult)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.ERROR;
                }
            }
            catch (NullReferenceException exp)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, Library.SeverityLevel.FATAL, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
        }

        public ViewResult Show()
        {

            return ViewResult.OK;
        }

        /// <summary>
        /// Converts every temperature shown in both tables to the new unit and writes it back to
        /// the device items. Each value is converted from the grid cell, not from the device item.
        /// </summary>
        private void ApplyTempLimitBussinessLogic()
        {
            int unitCode = Convert.ToInt32(this.DTGItems.GetItemCurrentValue("PH_SECONDARY_VALUE_UNIT_1", true), objCurrentCultureInfo.NumberFormat);

            if (unitCode == Constants.TEMPERATURE_DEGC)
            {
                this.strTempUnit = this.objAlwaysView.LoadResString("ENUM_UNIT_DEG_C");
            }
            else if (unitCode == Constants.TEMPERATURE_DEGF)
            {
                this.strTempUnit = this.objAlwaysView.LoadResString("ENUM_UNIT_DEG_F");
            }

            for (int i = 0; i < 2; i++)
            {
                this.arrGrdView[i].Columns[0].HeaderText = "Temp ( " + this.strTempUnit + " )";
                this.arrGrdView[i].Columns[0].DefaultCellStyle.Format = "N2";

                for (int j = 0; j < 5; j++)
                {
                    double val = Convert.ToDouble(this.DTGItems.GetItemCurrentValue("PH_USER_DEF_BUFF" + (i + 1) + "_TEMP_VAL_index_" + j + ""), this.objDefaultCultureInfo.NumberFormat);
                    // The cell may hold en-US text from NotifyChanged, so it is parsed here with
                    // the same culture.
                    double temp = Convert.ToDouble(arrGrdView[i][0, j].Value, this.objDefaultCultureInfo.NumberFormat);

                    if (unitCode == Constants.TEMPERATURE_DEGC)
                    {
                        double retVal = ReCalculateDegrees(unitCode, temp);

                        this.DTGItems.PutItemValue("PH_USER_DEF_BUFF" + (i + 1) + "_TEMP_VAL_index_" + j + "", retVal);
                        arrGrdView[i][0, j].Value = Convert.ToString(retVal, this.objDefaultCultureInfo.NumberFormat);
                    }
                    else if (unitCode == Constants.TEMPERATURE_DEGF)
                    {
                        double retVal = ReCalculateDegrees(unitCode, temp);

                        this.DTGItems.PutItemValue("PH_USER_DEF_BUFF" + (i + 1) + "_TEMP_VAL_index_" + j + "", retVal);
                        arrGrdView[i][0, j].Value = Convert.ToString(retVal, this.objDefaultCultureInfo.NumberFormat);

                    }
                }
            }
        }


        private void UnRegTempLimits()
        {
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // These names use the zero-based loop index as the table number. The table
                    // items registered in SetAppletItemManagRef number their tables 1 and 2.
                    this.DTGItems.UnRegister(this.DTGItems.GetItemByName("&&CurrentLimitMax&&PH_USER_DEF_BUFF" + i + "_TEMP_VAL_index_" + j + ""));
                    this.DTGItems.UnRegister(this.DTGItems.GetItemByName("&&CurrentLimitMin&&PH_USER_DEF_BUFF" + i + "_TEMP_VAL_index_" + j + ""));
                }
            }
        }

        private void RegisterTempLimits()
        {
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    this.DTGItems.Register(DataTypeId.REAL, "&&CurrentLimitMax&&PH_USER_DEF_BUFF" + i + "_TEMP_VAL_index_" + j + "", false, DTGSVItemType.DTM);
                    this.DTGItems.Register(DataTypeId.REAL, "&&CurrentLimitMin&&PH_USER_DEF_BUFF" + i + "_TEMP_VAL_index_" + j + "", false, DTGSVItemType.DTM);
                }
            }

        }

        /// <summary>
        /// unitCode is the target unit. With 1001 the value is turned into Celsius: 212 becomes
        /// (212 - 32) * 0.555555 = 99.9999. With 1002 it is turned into Fahrenheit: 100 becomes 100
        /// * 1.8 + 32 = 212. Any other code returns 0.
        /// </summary>
        private double ReCalculateDegrees(int unitCode, double dbValue)
        {
            double retVal = 0.0;

            if (unitCode == Constants.TEMPERATURE_DEGC)
            {
                // Degree Celcius
                retVal = ((dbValue - Constants.CONVERSIONFACTOR_CONSTANT) * Constants.CONVERSIONFACTOR_FARENHEIT);
            }
            else if (unitCode == Constants.TEMPERATURE_DEGF)
            {
                // Degree Fahrenhiet
                retVal = ((dbValue * Constants.CONVERSIONFACTOR_CETIGRATES) + Constants.CONVERSIONFACTOR_CONSTANT);
            }
            return retVal;
        }

        /// <summary>
        /// Buffer type 0 enables the two user tables and disables the value combos. Types 1 to 5 do
        /// the opposite and shrink both groups to 276. The 17-entry array, with 255 in the slots
        /// chosen for the type, is written as the object limit of both value combos. Any other type
        /// writes an all-zero array.
        /// </summary>
        private void ApplyBusinessRule_BufferValueCmb()
        {
            uint Valcode = Convert.ToByte(this.DTGItems.GetItemCurrentValue("PH_AUTO_CAL_BUFF_TYPE"), this.objCurrentCultInfo.NumberFormat);

            int[] Val = new int[17];


            switch (Valcode)
            {
                case 0:
                    {
                        this.dtgLblCboBuff1Val.Enabled = false;
                        this.dtgLblCboBuff2Val.Enabled = false;

                        this.btnUserDefSoln1.Enabled = true;
                        this.btnUserDefSoln2.Enabled = true;

                        this.grdUserDefSoln1.Enabled = true;
                        this.grdUserDefSoln2.Enabled = true;

                        // A table opens again only when the user had chosen it earlier with its
                        // button.
                        if (bUserCrv1Enabled)
                        {
                            grpAutoBufferSetup.Width = 533;
                            grpAutoBuffCal.Width = 533;
                            this.grdUserDefSoln1.Visible = true;
                            this.dtgLblGridTitle.Visible = true;

                        }
                        else if (bUserCrv2Enabled)
                        {
                            grpAutoBufferSetup.Width = 533;
                            grpAutoBuffCal.Width = 533;
                            this.grdUserDefSoln2.Visible = true;
                            this.dtgLblGridTitle.Visible = true;
                        }

                        break;
                    }
                case 1:
                    {
                        Val[0] = 255;
                        Val[1] = 255;
                        Val[2] = 255;
                        break;
                    }
                case 2:
                    {
                        Val[14] = 255;
                        Val[15] = 255;
                        Val[16] = 255;
                        break;
                    }
                case 3:
                    {
                        Val[7] = 255;
                        Val[8] = 255;
                        Val[9] = 255;
                        Val[10] = 255;
                        break;
                    }
                case 4:
                    {
                        Val[3] = 255;
                        Val[4] = 255;
                        Val[5] = 255;
                        Val[6] = 255;
                        break;
                    }
                case 5:
                    {
                        Val[11] = 255;
                        Val[12] = 255;
                        Val[13] = 255;
                        break;
                    }
            }


            if (Valcode != 0)
            {
            
            this.dtgLblCboBuff1Val.Enabled = true;
            this.dtgLblCboBuff2Val.Enabled = true;
            this.btnUserDefSoln1.Enabled = false;
            this.btnUserDefSoln2.Enabled = false;
            this.grdUserDefSoln1.Enabled = false;
            this.grdUserDefSoln2.Enabled = false;
            this.grdUserDefSoln1.Visible = false;
            this.grdUserDefSoln2.Visible = false;
            this.dtgLblGridTitle.Visible =false;
            grpAutoBufferSetup.Width = 276;
            grpAutoBuffCal.Width = 276;

            }

            
            GeneralCodes ret = this.DTGItems.PutItemValue("&&ObjectLimit&&PH_AUTO_CAL_BUFF1_VAL", Val);
            if (ret != GeneralCodes.OK)
            {
                DebugTrace.LogError("&&ObjectLimit&&PH_AUTO_CAL_BUFF1_VAL", "--Failed");
            }

            ret = this.DTGItems.PutItemValue("&&ObjectLimit&&PH_AUTO_CAL_BUFF2_VAL", Val);
            if (ret != GeneralCodes.OK)
            {
                DebugTrace.LogError("&&ObjectLimit&&PH_AUTO_CAL_BUFF2_VAL", "--Failed");
            }
        }

        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Writes the same limit array as buffer type 1 to the given item.
        /// </summary>
        private void PutCustomBufferValue(string svdObject)
        {
            int[] Val = new int[17];


            Val[0] = 255;
            Val[1] = 255;
            Val[2] = 255;


            DTGItems.PutItemValue(svdObject, Val);
            GeneralCodes ret = this.DTGItems.PutItemValue(svdObject, Val);
            if (ret != GeneralCodes.OK)
            {
                DebugTrace.LogError(svdObject, "--Failed");
            }
            this.dtgLblCboBuff1Val.Update();
        }

        /// <summary>
        /// Checks one table of five rows. It returns VALIDATE_DOUBLE_DEFINITION when two adjacent
        /// temperatures are equal. It returns VALIDATE_NOT_MONOTONE when the pH values change
        /// direction, or when the first two pH values are equal. Otherwise it returns VALIDATE_OK.
        /// </summary>
        private int ValidateGrid(DataGridView GridView)
        {
            int retVal = 0;
            int i = 0;
            bool MinFlag = false;
            double initL = 0.0;
            double tempL = 0.0;
            double initR = 0.0;
            double tempR = 0.0;

            // Cells are read and parsed with the en-US culture (an edited cell holds a number). A
            // cell that does not parse counts as 0, so two rows left at 0 count as a double
            // definition.
            double.TryParse(Convert.ToString(GridView[0, 0].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out tempL);
            double.TryParse(Convert.ToString(GridView[0, 1].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out tempR);

            if (tempL == tempR)
            {
                retVal = VALIDATE_DOUBLE_DEFINITION;
                return retVal;
            }

            double.TryParse(Convert.ToString(GridView[1, 0].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out initL);
            double.TryParse(Convert.ToString(GridView[1, 1].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out initR);

            // The first two pH values fix the direction for the whole table. For example, 4.0 then
            // 7.0 sets ascending, after which 7.0 then 6.9 fails. Equal pH values later on are
            // still accepted, because only the opposite direction fails.
            if(initL > initR)
            {
                MinFlag = false;
            }
            else if (initR > initL)
            {
                MinFlag = true;
            }
            else
            {
                retVal = VALIDATE_NOT_MONOTONE;
                return retVal;
            }

            // Slides a window over rows 2 to 4 and compares each row only with the one before it.
            // Equal temperatures that are not adjacent, such as 25, 30, 25, are not detected here.
            for (i = 2; i < 5; ++i)
            {
                tempL = tempR;
                double.TryParse(Convert.ToString(GridView[0, i].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out tempR);
                initL = initR;
                double.TryParse(Convert.ToString(GridView[1, i].Value, this.objDefaultCultureInfo), NumberStyles.Any, this.objDefaultCultureInfo.NumberFormat, out initR);

                if (tempL == tempR)
                {
                    retVal = VALIDATE_DOUBLE_DEFINITION;
                    return retVal;
                }

                if (MinFlag)
                {
                    if (initL > initR)
                    {
                        retVal = VALIDATE_NOT_MONOTONE;
                        return retVal;
                    }
                }
                else
                {
                    if (initL < initR)
                    {
                        retVal = VALIDATE_NOT_MONOTONE;
                        return retVal;
                    }
                }
            }
            retVal = VALIDATE_OK;
            return retVal;
        }

        /// <summary>
        /// Each hover creates a new ToolTip.
        /// </summary>
        private void grdUserDefSoln1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();

            tt.SetToolTip(this.grdUserDefSoln1, "Enables entry of a user-defined Buffer Table 1 with up to 5 temperature and pH values. Enabled when Buffer Type = User Def.");

        }

        private void btnUserDefSoln2_MouseHover(object sender, EventArgs e)
        {

            ToolTip tt = new ToolTip();

            tt.SetToolTip(this.grdUserDefSoln1, "Enables entry of a user-defined Buffer Table 2 with up to 5 temperature and pH values. Enabled when Buffer Type = User Def.");
        }
        
     
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.grpAutoBufferSetup = new GroupBox();
            this.btnSend2Device = new Button();
            this.btnUserDefSoln2 = new Button();
            this.dtgLblCboBuffTyp = new DTGLblCmbUnit();
            this.btnUserDefSoln1 = new Button();
            this.dtgLblCboBuff1Val = new DTGLblCmbUnit();
            this.dtgLblCboBuff2Val = new DTGLblCmbUnit();
            this.grdUserDefSoln1 = new DataGridView();
            this.grpAutoBuffCal = new GroupBox();
            this.dtgLblStartCal = new DTGLabel();
            this.btnStartCal = new Button();
            this.grdUserDefSoln2 = new DataGridView();
            this.dtgLblGridTitle = new DTGLabel();
            this.grpAutoBufferSetup.SuspendLayout();
            ((ISupportInitialize)(this.grdUserDefSoln1)).BeginInit();
            this.grpAutoBuffCal.SuspendLayout();
            ((ISupportInitialize)(this.grdUserDefSoln2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAutoBufferSetup
            // 
            this.grpAutoBufferSetup.Controls.Add(this.btnSend2Device);
            this.grpAutoBufferSetup.Controls.Add(this.btnUserDefSoln2);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuffTyp);
            this.grpAutoBufferSetup.Controls.Add(this.btnUserDefSoln1);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuff1Val);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuff2Val);
            this.grpAutoBufferSetup.Location = new Point(17, 12);
            this.grpAutoBufferSetup.Margin = new Padding(0);
            this.grpAutoBufferSetup.Name = "grpAutoBufferSetup";
            this.grpAutoBufferSetup.Size = new Size(276, 193);
            this.grpAutoBufferSetup.TabIndex = 8;
            this.grpAutoBufferSetup.TabStop = false;
            this.grpAutoBufferSetup.Text = "DTM_CAL_AUTO_BUFFER_SETUP";
            // 
            // btnSend2Device
            // 
            this.btnSend2Device.Location = new Point(133, 156);
            this.btnSend2Device.Name = "btnSend2Device";
            this.btnSend2Device.Size = new Size(130, 23);
            this.btnSend2Device.TabIndex = 5;
            this.btnSend2Device.Text = "DTM_CAL_SEND_2_DEVICE";
            this.btnSend2Device.UseVisualStyleBackColor = true;
            this.btnSend2Device.Click += new EventHandler(this.button3_Click);
            // 
            // btnUserDefSoln2
            // 
            this.btnUserDefSoln2.Location = new Point(133, 127);
            this.btnUserDefSoln2.Name = "btnUserDefSoln2";
            this.btnUserDefSoln2.Size = new Size(130, 23);
            this.btnUserDefSoln2.TabIndex = 4;
            this.btnUserDefSoln2.Text = "DTM_CAL_ACC_USR_DEF_SOL2_TAB";
            this.btnUserDefSoln2.UseVisualStyleBackColor = true;
            this.btnUserDefSoln2.Click += new EventHandler(this.button1_Click);
            this.btnUserDefSoln2.MouseHover += new EventHandler(this.btnUserDefSoln2_MouseHover);
            // 
            // dtgLblCboBuffTyp
            // 
            this.dtgLblCboBuffTyp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCboBuffTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCboBuffTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuffTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCboBuffTyp.BackColorControl = SystemColors.Window;
            this.dtgLblCboBuffTyp.CaptionLabel = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCboBuffTyp.CaptionUnit = null;
            this.dtgLblCboBuffTyp.ComboWidth = 150;
            this.dtgLblCboBuffTyp.CycleTimeCombo = 0;
            this.dtgLblCboBuffTyp.DataSource = null;
            this.dtgLblCboBuffTyp.DrawMode = DrawMode.Normal;
            this.dtgLblCboBuffTyp.DropDownHeight = 106;
            this.dtgLblCboBuffTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCboBuffTyp.DropDownWidth = 127;
            this.dtgLblCboBuffTyp.Editable = true;
            this.dtgLblCboBuffTyp.FlatStyle = FlatStyle.Standard;
            this.dtgLblCboBuffTyp.FormatInfo = null;
            this.dtgLblCboBuffTyp.FormattingEnabled = true;
            this.dtgLblCboBuffTyp.IntegralHeight = true;
            this.dtgLblCboBuffTyp.ItemHeight = 13;
            this.dtgLblCboBuffTyp.LabelTextId = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCboBuffTyp.LeftCombo = 130;
            this.dtgLblCboBuffTyp.LeftLabel = 0;
            this.dtgLblCboBuffTyp.LeftUnit = 286;
            this.dtgLblCboBuffTyp.Location = new Point(5, 17);
            this.dtgLblCboBuffTyp.MaxDropDownItems = 8;
            this.dtgLblCboBuffTyp.MaxLength = 0;
            this.dtgLblCboBuffTyp.Name = "dtgLblCboBuffTyp";
            this.dtgLblCboBuffTyp.ObjectNameCombo = "PH_AUTO_CAL_BUFF_TYPE";
            this.dtgLblCboBuffTyp.ObjectNameUnit = "";
            this.dtgLblCboBuffTyp.RegisterStatusCombo = false;
            this.dtgLblCboBuffTyp.RegisterStatusUnit = false;
            this.dtgLblCboBuffTyp.SelectedIndex = -1;
            this.dtgLblCboBuffTyp.SelectedItem = null;
            this.dtgLblCboBuffTyp.SelectedValue = null;
            this.dtgLblCboBuffTyp.SetIcon = ComboParameterIcon.NONE;
            this.dtgLblCboBuffTyp.ShowIcon = true;
            this.dtgLblCboBuffTyp.Size = new Size(286, 21);
            this.dtgLblCboBuffTyp.Sorted = false;
            this.dtgLblCboBuffTyp.SuppressResize = true;
            this.dtgLblCboBuffTyp.TabIndex = 0;
            this.dtgLblCboBuffTyp.ToolTipIcon = null;
            this.dtgLblCboBuffTyp.ToolTipText = "Selects the type of buffer used.";
            this.dtgLblCboBuffTyp.UnitTextId = "";
            this.dtgLblCboBuffTyp.VisibleLabel = true;
            this.dtgLblCboBuffTyp.VisibleUnit = true;
            this.dtgLblCboBuffTyp.WidthLabel = 100;
            this.dtgLblCboBuffTyp.WidthUnit = 0;
            this.dtgLblCboBuffTyp.Load += new EventHandler(this.dtgLblCmbUnit1_Load);
            // 
            // btnUserDefSoln1
            // 
            this.btnUserDefSoln1.Location = new Point(133, 98);
            this.btnUserDefSoln1.Name = "btnUserDefSoln1";
            this.btnUserDefSoln1.Size = new Size(130, 23);
            this.btnUserDefSoln1.TabIndex = 3;
            this.btnUserDefSoln1.Text = "DTM_CAL_ACC_USR_DEF_SOL1_TAB";
            this.btnUserDefSoln1.UseVisualStyleBackColor = true;
            this.btnUserDefSoln1.Click += new EventHandler(this.btnDTMSavetoArchive_Click);
            // 
            // dtgLblCboBuff1Val
            // 
            this.dtgLblCboBuff1Val.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCboBuff1Val.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCboBuff1Val.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuff1Val.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCboBuff1Val.BackColorControl = SystemColors.Window;
            this.dtgLblCboBuff1Val.CaptionLabel = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCboBuff1Val.CaptionUnit = null;
            this.dtgLblCboBuff1Val.ComboWidth = 150;
            this.dtgLblCboBuff1Val.CycleTimeCombo = 0;
            this.dtgLblCboBuff1Val.DataSource = null;
            this.dtgLblCboBuff1Val.DrawMode = DrawMode.Normal;
            this.dtgLblCboBuff1Val.DropDownHeight = 106;
            this.dtgLblCboBuff1Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCboBuff1Val.DropDownWidth = 127;
            this.dtgLblCboBuff1Val.Editable = true;
            this.dtgLblCboBuff1Val.Enabled = false;
            this.dtgLblCboBuff1Val.FlatStyle = FlatStyle.Standard;
            this.dtgLblCboBuff1Val.FormatInfo = null;
            this.dtgLblCboBuff1Val.FormattingEnabled = true;
            this.dtgLblCboBuff1Val.IntegralHeight = true;
            this.dtgLblCboBuff1Val.ItemHeight = 13;
            this.dtgLblCboBuff1Val.LabelTextId = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCboBuff1Val.LeftCombo = 130;
            this.dtgLblCboBuff1Val.LeftLabel = 0;
            this.dtgLblCboBuff1Val.LeftUnit = 286;
            this.dtgLblCboBuff1Val.Location = new Point(5, 44);
            this.dtgLblCboBuff1Val.MaxDropDownItems = 8;
            this.dtgLblCboBuff1Val.MaxLength = 0;
            this.dtgLblCboBuff1Val.Name = "dtgLblCboBuff1Val";
            this.dtgLblCboBuff1Val.ObjectNameCombo = "PH_AUTO_CAL_BUFF1_VAL";
            this.dtgLblCboBuff1Val.ObjectNameUnit = "";
            this.dtgLblCboBuff1Val.RegisterStatusCombo = false;
            this.dtgLblCboBuff1Val.RegisterStatusUnit = false;
            this.dtgLblCboBuff1Val.SelectedIndex = -1;
            this.dtgLblCboBuff1Val.SelectedItem = null;
            this.dtgLblCboBuff1Val.SelectedValue = null;
            this.dtgLblCboBuff1Val.SetIcon = ComboParameterIcon.NONE;
            this.dtgLblCboBuff1Val.ShowIcon = true;
            this.dtgLblCboBuff1Val.Size = new Size(286, 21);
            this.dtgLblCboBuff1Val.Sorted = false;
            this.dtgLblCboBuff1Val.SuppressResize = true;
            this.dtgLblCboBuff1Val.TabIndex = 1;
            this.dtgLblCboBuff1Val.ToolTipIcon = null;
            this.dtgLblCboBuff1Val.ToolTipText = "Enables selection of the Buffer 1 value based on Buffer Type.";
            this.dtgLblCboBuff1Val.UnitTextId = "";
            this.dtgLblCboBuff1Val.VisibleLabel = true;
            this.dtgLblCboBuff1Val.VisibleUnit = true;
            this.dtgLblCboBuff1Val.WidthLabel = 100;
            this.dtgLblCboBuff1Val.WidthUnit = 0;
            // 
            // dtgLblCboBuff2Val
            // 
            this.dtgLblCboBuff2Val.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCboBuff2Val.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCboBuff2Val.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuff2Val.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCboBuff2Val.BackColorControl = SystemColors.Window;
            this.dtgLblCboBuff2Val.CaptionLabel = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCboBuff2Val.CaptionUnit = null;
            this.dtgLblCboBuff2Val.ComboWidth = 150;
            this.dtgLblCboBuff2Val.CycleTimeCombo = 0;
            this.dtgLblCboBuff2Val.DataSource = null;
            this.dtgLblCboBuff2Val.DrawMode = DrawMode.Normal;
            this.dtgLblCboBuff2Val.DropDownHeight = 106;
            this.dtgLblCboBuff2Val.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCboBuff2Val.DropDownWidth = 127;
            this.dtgLblCboBuff2Val.Editable = true;
            this.dtgLblCboBuff2Val.Enabled = false;
            this.dtgLblCboBuff2Val.FlatStyle = FlatStyle.Standard;
            this.dtgLblCboBuff2Val.FormatInfo = null;
            this.dtgLblCboBuff2Val.FormattingEnabled = true;
            this.dtgLblCboBuff2Val.IntegralHeight = true;
            this.dtgLblCboBuff2Val.ItemHeight = 13;
            this.dtgLblCboBuff2Val.LabelTextId = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCboBuff2Val.LeftCombo = 130;
            this.dtgLblCboBuff2Val.LeftLabel = 0;
            this.dtgLblCboBuff2Val.LeftUnit = 286;
            this.dtgLblCboBuff2Val.Location = new Point(5, 71);
            this.dtgLblCboBuff2Val.MaxDropDownItems = 8;
            this.dtgLblCboBuff2Val.MaxLength = 0;
            this.dtgLblCboBuff2Val.Name = "dtgLblCboBuff2Val";
            this.dtgLblCboBuff2Val.ObjectNameCombo = "PH_AUTO_CAL_BUFF2_VAL";
            this.dtgLblCboBuff2Val.ObjectNameUnit = "";
            this.dtgLblCboBuff2Val.RegisterStatusCombo = false;
            this.dtgLblCboBuff2Val.RegisterStatusUnit = false;
            this.dtgLblCboBuff2Val.SelectedIndex = -1;
            this.dtgLblCboBuff2Val.SelectedItem = null;
            this.dtgLblCboBuff2Val.SelectedValue = null;
            this.dtgLblCboBuff2Val.SetIcon = ComboParameterIcon.NONE;
            this.dtgLblCboBuff2Val.ShowIcon = true;
            this.dtgLblCboBuff2Val.Size = new Size(286, 21);
            this.dtgLblCboBuff2Val.Sorted = false;
            this.dtgLblCboBuff2Val.SuppressResize = true;
            this.dtgLblCboBuff2Val.TabIndex = 2;
            this.dtgLblCboBuff2Val.ToolTipIcon = null;
            this.dtgLblCboBuff2Val.ToolTipText = "Enables selection of the Buffer 2 value based on Buffer Type.";
            this.dtgLblCboBuff2Val.UnitTextId = "";
            this.dtgLblCboBuff2Val.VisibleLabel = true;
            this.dtgLblCboBuff2Val.VisibleUnit = true;
            this.dtgLblCboBuff2Val.WidthLabel = 100;
            this.dtgLblCboBuff2Val.WidthUnit = 0;
            // 
            // grdUserDefSoln1
            // 
            this.grdUserDefSoln1.AllowUserToAddRows = false;
            this.grdUserDefSoln1.AllowUserToDeleteRows = false;
            this.grdUserDefSoln1.AllowUserToResizeColumns = false;
            this.grdUserDefSoln1.AllowUserToResizeRows = false;
            this.grdUserDefSoln1.BackgroundColor = Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln1.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.grdUserDefSoln1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUserDefSoln1.ColumnHeadersHeight = 25;
            this.grdUserDefSoln1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdUserDefSoln1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdUserDefSoln1.EnableHeadersVisualStyles = false;
            this.grdUserDefSoln1.GridColor = Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln1.Location = new Point(297, 28);
            this.grdUserDefSoln1.Name = "grdUserDefSoln1";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdUserDefSoln1.RowHeadersWidth = 50;
            this.grdUserDefSoln1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdUserDefSoln1.RowTemplate.DefaultCellStyle.Format = "N2";
            this.grdUserDefSoln1.RowTemplate.DefaultCellStyle.NullValue = null;
            this.grdUserDefSoln1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.grdUserDefSoln1.ScrollBars = ScrollBars.Vertical;
            this.grdUserDefSoln1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdUserDefSoln1.ShowEditingIcon = false;
            this.grdUserDefSoln1.Size = new Size(232, 163);
            this.grdUserDefSoln1.TabIndex = 9;
            this.grdUserDefSoln1.Visible = false;
            this.grdUserDefSoln1.CellContentClick += new DataGridViewCellEventHandler(this.grdUserCurve1_CellContentClick);
            this.grdUserDefSoln1.MouseHover += new EventHandler(this.grdUserDefSoln1_MouseHover);
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblStartCal);
            this.grpAutoBuffCal.Controls.Add(this.btnStartCal);
            this.grpAutoBuffCal.Location = new Point(17, 208);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(276, 52);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PERFORM_AUTO_BUFF_CAL";
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.Location = new Point(5, 21);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new Size(122, 19);
            this.dtgLblStartCal.TabIndex = 57;
            this.dtgLblStartCal.Text = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new Point(133, 17);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new Size(130, 23);
            this.btnStartCal.TabIndex = 7;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new EventHandler(this.button2_Click_1);
            // 
            // grdUserDefSoln2
            // 
            this.grdUserDefSoln2.AllowUserToAddRows = false;
            this.grdUserDefSoln2.AllowUserToDeleteRows = false;
            this.grdUserDefSoln2.AllowUserToResizeColumns = false;
            this.grdUserDefSoln2.AllowUserToResizeRows = false;
            this.grdUserDefSoln2.BackgroundColor = Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln2.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.grdUserDefSoln2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdUserDefSoln2.ColumnHeadersHeight = 25;
            this.grdUserDefSoln2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.grdUserDefSoln2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdUserDefSoln2.EnableHeadersVisualStyles = false;
            this.grdUserDefSoln2.GridColor = Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln2.Location = new Point(297, 28);
            this.grdUserDefSoln2.Name = "grdUserDefSoln2";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln2.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdUserDefSoln2.RowHeadersWidth = 50;
            this.grdUserDefSoln2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.grdUserDefSoln2.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdUserDefSoln2.RowTemplate.DefaultCellStyle.Format = "N2";
            this.grdUserDefSoln2.RowTemplate.DefaultCellStyle.NullValue = null;
            this.grdUserDefSoln2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.grdUserDefSoln2.ScrollBars = ScrollBars.Vertical;
            this.grdUserDefSoln2.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdUserDefSoln2.ShowEditingIcon = false;
            this.grdUserDefSoln2.Size = new Size(232, 163);
            this.grdUserDefSoln2.TabIndex = 6;
            this.grdUserDefSoln2.Visible = false;
            this.grdUserDefSoln2.CellContentClick += new DataGridViewCellEventHandler(this.grdUserCurve1_CellContentClick);
            // 
            // dtgLblGridTitle
            // 
            this.dtgLblGridTitle.AutoSize = true;
            this.dtgLblGridTitle.Caption = "dtgLabel4";
            this.dtgLblGridTitle.LabelTextID = "";
            this.dtgLblGridTitle.Location = new Point(382, 170);
            this.dtgLblGridTitle.Name = "dtgLblGridTitle";
            this.dtgLblGridTitle.ObjectNameLabel = "";
            this.dtgLblGridTitle.SetPrecision = 2;
            this.dtgLblGridTitle.Size = new Size(54, 13);
            this.dtgLblGridTitle.TabIndex = 48;
            this.dtgLblGridTitle.Text = "dtgLabel4";
            this.dtgLblGridTitle.ToolTipTextID = "";
            this.dtgLblGridTitle.Visible = false;
            // 
            // AutoBufferSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.dtgLblGridTitle);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Controls.Add(this.grpAutoBufferSetup);
            this.Controls.Add(this.grdUserDefSoln2);
            this.Controls.Add(this.grdUserDefSoln1);
            this.Name = "AutoBufferSetup";
            this.Size = new Size(593, 301);
            this.grpAutoBufferSetup.ResumeLayout(false);
            ((ISupportInitialize)(this.grdUserDefSoln1)).EndInit();
            this.grpAutoBuffCal.ResumeLayout(false);
            ((ISupportInitialize)(this.grdUserDefSoln2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
