/*
 * Edits a curve of X/Y points in a grid and draws it on a chart panel, with the points kept in X
 * and Y array items and an optional point-count item of an applet item manager.
 * SetAppletItemManagRef registers those items and calls ShowCurve, which parses the stored arrays
 * and fills the grid through FillTable. Each grid edit runs Edited, which validates the rows with
 * TryGetPoints and sets enmState to modified or error. CommitParameterChange writes the padded
 * arrays and the count, then reloads. NotifyChanged reloads only while enmState is notModified,
 * and blnShowing keeps the grid's own refill from counting as an edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Kind of a user curve (kept for the designer).</summary>
    public enum EnumCurveMode
    {
        Normal = 0, UserDefined = 1, RuntimeDragPoints = 2, FIXEDPOINT = 3, COMBINED = 4
    }

    /// <summary>Rule for the Y values of a user curve and whether its points may change.</summary>
    public enum EnumCurveBehaviour
    {
        /// <summary>
        /// These names share the value 0, so they compare equal; any of them puts no rule on Y and
        /// leaves rows addable, deletable and editable.
        /// </summary>
        None = 0, Normal = None, Unrestricted = None, Reference = None, None_X_is_TempConductivityValue = None,
        MONOTONIC_INCREASING = 1,
        NoOfPointsFixedButValuesEditable = 2,
        NoOfPointsFixedAndValuesNotEditable = 3
    }

    /// <summary>How a free curve starts (kept for the designer).</summary>
    public enum EnumFreeCurveStartupMode
    {
        NormalMode = 0, NewCurve = 1, CreateNew = 2, MustSpecify = 3, STATIC = 4
    }

    /// <summary>
    /// Point table and chart of a user curve held in the array items ObjectNameX and ObjectNameY, with the number of
    /// points in ObjectNamePointCount (arrays travel as ';'-separated invariant numbers). Edits and DisplayUserCurve are
    /// pending changes, checked against the X/Y limits, ascending X (unless X_DuplicatesAllowed, then non-descending) and
    /// Y_CurveBehaviour; commit writes the points, discard reads them again. The Read and Write buttons raise ReadUserCurve
    /// and WriteUserCurve for the view's sequences; Import raises OnImportAndLoadfromDB.
    /// </summary>
    public class DTGUserCurveNew : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// User-long tags passed when the X, Y and count items are registered.
        /// </summary>
        private const int USER_X = 1, USER_Y = 2, USER_COUNT = 3;

        private readonly Label lblCaption = new Label();
        private readonly DataGridView grdPoints = new DataGridView();
        private readonly Panel pnlChart = new Panel();
        private readonly Button btnRead = new Button(), btnWrite = new Button(), btnImport = new Button();
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// A value of -1 means the item is not registered; ShowCurve stops while the X handle is
        /// -1, and commit fails while the X or Y handle is -1.
        /// </summary>
        private int intXHandle = -1, intYHandle = -1, intCountHandle = -1;
        /// <summary>
        /// Length of the shorter stored array at the last read. Commit pads back to it, so storing
        /// 4 rows into 10-entry arrays writes 4 values plus 6 zeros, with a count of 4.
        /// </summary>
        private int intArrayLength;
        /// <summary>
        /// Set while FillTable rebuilds the grid, so the grid events it raises do not mark the
        /// curve as pending or in error.
        /// </summary>
        private bool blnShowing;
        private DataState enmState = DataState.notModified;
        private string strXTitle = string.Empty, strYTitle = string.Empty;
        /// <summary>
        /// Culture of the grid cells, US English until SetAppletItemManagRef takes it from the
        /// manager; stored arrays use the invariant culture instead.
        /// </summary>
        private CultureInfo objCulture = new CultureInfo(1033);

        public DTGUserCurveNew()
        {
            ObjectNameX = ObjectNameY = ObjectNamePointCount = ObjectNameFixedCurves = UserCurveCaptionID = string.Empty;
            MaxNoOfRows = 22;
            Size = new Size(410, 360);
            lblCaption.SetBounds(4, 4, 400, 16);
            grdPoints.SetBounds(4, 24, 190, 300);
            grdPoints.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            grdPoints.RowHeadersVisible = false;
            grdPoints.AllowUserToResizeRows = false;
            grdPoints.Columns.Add("X", "X");
            grdPoints.Columns.Add("Y", "Y");
            // Every changed cell or removed row revalidates the whole table and repaints the
            // chart.
            grdPoints.CellValueChanged += (sender, e) => Edited();
            grdPoints.RowsRemoved += (sender, e) => Edited();
            pnlChart.SetBounds(200, 24, 200, 300);
            pnlChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlChart.BackColor = Color.White;
            // The chart is drawn from the current grid contents on each paint, not from the stored
            // arrays.
            pnlChart.Paint += (sender, e) => DrawCurve(e.Graphics, pnlChart.ClientRectangle);
            int x = 4;
            foreach (Button button in new[] { btnRead, btnWrite, btnImport })
            {
                button.SetBounds(x, 330, 60, 23);
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                x += 64;
            }
            btnRead.Text = "Read";
            btnWrite.Text = "Write";
            btnImport.Text = "Import";
            btnRead.Click += (sender, e) => Raise(ReadUserCurve);
            btnWrite.Click += (sender, e) => Raise(WriteUserCurve);
            btnImport.Click += (sender, e) => Raise(OnImportAndLoadfromDB);
            Controls.AddRange(new Control[] { lblCaption, grdPoints, pnlChart, btnRead, btnWrite, btnImport });
            // Shows the Read and Write buttons; the Import button's visibility is not tied to this
            // property.
            VisibleReadWriteCmdItems = true;
        }

        public event EventHandler ReadUserCurve;
        public event EventHandler WriteUserCurve;
        public event EventHandler OnImportAndLoadfromDB;

        /// <summary>Array item of the X values.</summary>
        public string ObjectNameX { get; set; }

        /// <summary>Array item of the Y values.</summary>
        public string ObjectNameY { get; set; }

        /// <summary>Item holding the number of points.</summary>
        public string ObjectNamePointCount { get; set; }

        public string ObjectNameFixedCurves { get; set; }

        /// <summary>Resource id of the caption.</summary>
        public string UserCurveCaptionID { get; set; }

        public string X_AxisTitle { get { return strXTitle; } set { strXTitle = value ?? string.Empty; pnlChart.Invalidate(); } }
        public string Y_AxisTitle { get { return strYTitle; } set { strYTitle = value ?? string.Empty; pnlChart.Invalidate(); } }
        public double X_MinValue { get; set; }
        public double X_MaxValue { get; set; }
        public double Y_MinValue { get; set; }
        public double Y_MaxValue { get; set; }
        public bool X_DuplicatesAllowed { get; set; }
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }
        public EnumCurveMode CurveMode { get; set; }
        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }
        public bool CurveReadyForDownload { get; set; }
        public int HelpContextID { get; set; }

        /// <summary>Most points the table takes.</summary>
        public int MaxNoOfRows { get; set; }

        public bool MaxNoOfRowsNeeded { get; set; }

        public bool EnableReadCmdItem { get { return btnRead.Enabled; } set { btnRead.Enabled = value; } }
        public bool EnableWriteCmdItem { get { return btnWrite.Enabled; } set { btnWrite.Enabled = value; } }

        public bool VisibleReadWriteCmdItems
        {
            get { return btnRead.Visible; }
            set { btnRead.Visible = btnWrite.Visible = value; }
        }

        /// <summary>Shows a curve (curve[0] = X, curve[1] = Y) as a pending change.</summary>
        public void DisplayUserCurve(double[][] curve)
        {
            // Only the shorter of the two arrays' lengths is used, and FillTable also stops at
            // MaxNoOfRows. Edited then marks the curve modified or error, so it stays a pending
            // change until commit or discard.
            FillTable(curve[0], curve[1], Math.Min(curve[0].Length, curve[1].Length));
            Edited();
        }

        private void Raise(EventHandler handler)
        {
            // The handler is null when nothing has subscribed.
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void FillTable(double[] xs, double[] ys, int count)
        {
            blnShowing = true;
            grdPoints.Rows.Clear();
            // Rows beyond MaxNoOfRows are dropped; callers pass a count no larger than either
            // array.
            for (int i = 0; i < count && i < MaxNoOfRows; i++)
                grdPoints.Rows.Add(xs[i].ToString(objCulture), ys[i].ToString(objCulture));
            bool fixedPoints = Y_CurveBehaviour == EnumCurveBehaviour.NoOfPointsFixedButValuesEditable
                || Y_CurveBehaviour == EnumCurveBehaviour.NoOfPointsFixedAndValuesNotEditable;
            // The blank row for new entries is offered only when the point count is not fixed and
            // the table has room left. This is set once per fill.
            grdPoints.AllowUserToAddRows = !fixedPoints && grdPoints.Rows.Count < MaxNoOfRows;
            grdPoints.AllowUserToDeleteRows = !fixedPoints;
            grdPoints.ReadOnly = Y_CurveBehaviour == EnumCurveBehaviour.NoOfPointsFixedAndValuesNotEditable;
            blnShowing = false;
            pnlChart.Invalidate();
        }

        private void Edited()
        {
            if (blnShowing)
                return;
            List<double> xs, ys;
            // The lists are only needed for the check; their values are discarded here.
            enmState = TryGetPoints(out xs, out ys) ? DataState.modified : DataState.error;
            pnlChart.Invalidate();
        }

        /// <summary>The points of the table; false when a cell does not parse or a rule is broken.</summary>
        private bool TryGetPoints(out List<double> xs, out List<double> ys)
        {
            xs = new List<double>();
            ys = new List<double>();
            foreach (DataGridViewRow row in grdPoints.Rows)
            {
                // Skips the grid's blank placeholder row, whose cells are empty.
                if (row.IsNewRow)
                    continue;
                double x, y;
                // An empty or non-numeric cell fails to parse and rejects the whole table. The
                // limits are inclusive, so x equal to X_MaxValue passes.
                if (!double.TryParse(Convert.ToString(row.Cells[0].Value), NumberStyles.Float, objCulture, out x)
                    || !double.TryParse(Convert.ToString(row.Cells[1].Value), NumberStyles.Float, objCulture, out y)
                    || x < X_MinValue || x > X_MaxValue || y < Y_MinValue || y > Y_MaxValue)
                    return false;
                // X must not fall, so X values 1, 2, 2 fail at the third row unless
                // X_DuplicatesAllowed. Under MONOTONIC_INCREASING, Y must strictly rise on every
                // row, even where X repeats.
                if (xs.Count > 0 && (x < xs[xs.Count - 1] || (x == xs[xs.Count - 1] && !X_DuplicatesAllowed)
                    || (Y_CurveBehaviour == EnumCurveBehaviour.MONOTONIC_INCREASING && y <= ys[ys.Count - 1])))
                    return false;
                xs.Add(x);
                ys.Add(y);
            }
            // Rows can exceed the limit only if they are added after the fill, and this rejects
            // that case.
            return xs.Count <= MaxNoOfRows;
        }

        private void DrawCurve(Graphics g, Rectangle bounds)
        {
            // The margins leave room on the left and at the bottom for the axis titles.
            Rectangle plot = new Rectangle(bounds.Left + 30, bounds.Top + 10, bounds.Width - 40, bounds.Height - 40);
            List<double> xs, ys;
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            g.DrawRectangle(Pens.Black, plot);
            g.DrawString(strXTitle, Font, Brushes.Black, plot.Left, plot.Bottom + 4);
            g.DrawString(strYTitle, Font, Brushes.Black, bounds.Left + 2, bounds.Top);
            // An invalid or empty table gets only the frame and titles, so an error shows as a
            // missing curve.
            if (!TryGetPoints(out xs, out ys) || xs.Count == 0)
                return;
            // Each span is at least 1, which avoids dividing by zero. A single point at x = 5
            // gives x0 = 5 and x1 = 6, and the point sits at the left edge.
            double x0 = xs.Min(), x1 = Math.Max(xs.Max(), x0 + 1), y0 = ys.Min(), y1 = Math.Max(ys.Max(), y0 + 1);
            // Y is subtracted from the bottom because screen Y grows downward, so larger values
            // plot higher.
            PointF[] points = xs.Select((x, i) => new PointF((float)(plot.Left + (x - x0) / (x1 - x0) * plot.Width),
                (float)(plot.Bottom - (ys[i] - y0) / (y1 - y0) * plot.Height))).ToArray();
            if (points.Length > 1)
                g.DrawLines(Pens.Blue, points);
            foreach (PointF p in points)
                g.FillRectangle(Brushes.Blue, p.X - 2, p.Y - 2, 5, 5);
        }

        private double[] ReadArray(int handle)
        {
            string raw = string.Empty;
            // The returned code is ignored; on failure raw stays empty and the array comes back
            // empty.
            objAppletItemManager.fncGetAsString(handle, ref raw, true);
            List<double> values = new List<double>();
            double value;
            // Trailing NUL characters are trimmed and both ';' and space separate values. An entry
            // that does not parse is skipped, so the values after it move down by one index.
            foreach (string part in raw.Trim('\0').Split(new[] { ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                if (double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    values.Add(value);
            return values.ToArray();
        }

        private void ShowCurve()
        {
            if (intXHandle < 0)
                return;
            double[] xs = ReadArray(intXHandle), ys = ReadArray(intYHandle);
            int count = Math.Min(xs.Length, ys.Length), points = count;
            string raw = string.Empty;
            // The count item can only shorten the curve. For arrays of 10 and a count of "4", the
            // table shows 4 rows. If the item is missing or unparsable, count stays at the shorter
            // array length.
            if (intCountHandle >= 0 && objAppletItemManager.fncGetAsString(intCountHandle, ref raw, true) == GeneralCodes.OK
                && int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out points))
                count = Math.Min(count, points);
            intArrayLength = Math.Min(xs.Length, ys.Length);
            // A reload replaces any pending edits, so the state starts clean before the table is
            // refilled.
            enmState = DataState.notModified;
            FillTable(xs, ys, count);
        }

        private static string Join(IEnumerable<double> values)
        {
            // The "R" round-trip format with the invariant culture makes each written value read
            // back as the same double.
            return string.Join(";", values.Select(v => v.ToString("R", CultureInfo.InvariantCulture)).ToArray());
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // A second Register first unregisters from the previous manager.
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            ((IRegUnregister)this).RefreshResourceString();
            objAppletItemManager = clsAppletItemManager;
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // Unregistering when not registered still reports OK.
            GeneralCodes result = objAppletItemManager == null ? GeneralCodes.OK : objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            // Clearing the handles makes later ShowCurve and commit calls do nothing until the
            // view is registered again.
            intXHandle = intYHandle = intCountHandle = -1;
            return result;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return enmState;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            List<double> xs, ys;
            // Nothing pending counts as a successful commit.
            if (enmState == DataState.notModified)
                return true;
            // An invalid table or unregistered items write nothing and keep the pending state.
            if (intXHandle < 0 || intYHandle < 0 || !TryGetPoints(out xs, out ys))
                return false;
            int count = xs.Count;
            while (xs.Count < intArrayLength)
            {
                xs.Add(0);
                ys.Add(0);
            }
            // X, then Y, then the count are written in that order, and the first failure stops the
            // sequence, leaving earlier writes in place. The count written is the number of real
            // points, not the padded length.
            if (objAppletItemManager.fncPutValueAsString(intXHandle, Join(xs)) != GeneralCodes.OK
                || objAppletItemManager.fncPutValueAsString(intYHandle, Join(ys)) != GeneralCodes.OK
                || (intCountHandle >= 0 && objAppletItemManager.fncPutValueAsString(intCountHandle, count.ToString(CultureInfo.InvariantCulture)) != GeneralCodes.OK))
                return false;
            // Reloading shows the stored values and resets the state to notModified.
            ShowCurve();
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            // The state is cleared before ShowCurve, because ShowCurve returns early when the X
            // handle is -1.
            enmState = DataState.notModified;
            ShowCurve();
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            if (objParent != null && !string.IsNullOrEmpty(UserCurveCaptionID))
                lblCaption.Text = objParent.GetTextFromResource(UserCurveCaptionID);
            // Returns true only when a parent is set, even if no caption id was given.
            return objParent != null;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objCulture = DTGItemHelper.GetCulture(clsAppletItemManager);
            // The culture is set before registration, so the cells filled by ShowCurve below use
            // it.
            if (clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNameX, true, lViewHandle, ref intXHandle, USER_X, 0) != GeneralCodes.OK
                || clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNameY, true, lViewHandle, ref intYHandle, USER_Y, 0) != GeneralCodes.OK)
            {
                // If X or Y cannot be registered, both handles are reset and the control stays
                // empty, but the call still reports OK.
                intXHandle = intYHandle = -1;
                return ViewResult.OK;
            }
            // The point-count item is optional; without it, ShowCurve uses the array lengths.
            if (string.IsNullOrEmpty(ObjectNamePointCount)
                || clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNamePointCount, true, lViewHandle, ref intCountHandle, USER_COUNT, 0) != GeneralCodes.OK)
                intCountHandle = -1;
            ShowCurve();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A stored change reloads the table only when no edit is pending, so unsaved or
            // invalid user input is not overwritten.
            if ((lAppletItemHandle == intXHandle || lAppletItemHandle == intYHandle || lAppletItemHandle == intCountHandle))
                DTGItemHelper.OnUi(this, () => { if (enmState == DataState.notModified) ShowCurve(); });
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
