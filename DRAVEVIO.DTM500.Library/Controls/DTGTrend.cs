/*
 * Plots up to five device values against time and can log them. Register creates a TrendData,
 * registers it (not the control) as the view, and runs XmlLoader with the data dictionary before
 * RegisterCurves binds the first intConfigCurveCount curves. Each notification for a curve item
 * appends a time-stamped point, keeping one hour. TrendChartHelper draws from those point lists on
 * every paint and copies each list under its lock, because points are added from notification
 * calls. A one-second timer repaints so the time axis moves on, and logTimer appends the newest
 * values to a semicolon-separated file. TrendChartHelper has a handler for UpdateCustomTimeValues
 * that puts the time stamp into the axis caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Trend of up to five device values over time. The curves come from the trend configuration file (XmlLoader reads
    /// strTrendConfigFileName beside the data dictionary's help file); each value item is read with its cycle time and
    /// every new value adds a point. The chart shows the last minute, ten minutes or hour (the scale list) with each curve
    /// scaled between its min and max items; a time stamp object from the file is shown under the chart, and with
    /// LogSettings the values are appended to a log file every LogInterval seconds.
    /// </summary>
    public class DTGTrend : UserControl, IRegUnregister
    {
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Count of curves RegisterCurves binds; read after XmlLoader runs, and 0 binds none.
        /// </summary>
        internal int intConfigCurveCount;
        internal string strTrendConfigFileName = "DTGTrendConfig.xml";
        internal IDlg objDlg = Dlg.GetInstance;
        internal IResource objHelper;
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        internal TrendData objTrendData;
        /// <summary>
        /// ShownSeconds reads the scale list only when this is true; otherwise the span is always
        /// 60 seconds.
        /// </summary>
        internal bool blnCustomTime;
        internal TrendChartHelper objChartHelper;
        /// <summary>
        /// Hidden from construction; pnlPollingTime, with its fixed "1 min" label, is the panel
        /// shown by default.
        /// </summary>
        internal readonly Panel pnlScale = new Panel();
        internal readonly Panel pnlPollingTime = new Panel();
        /// <summary>
        /// Logging runs only when this is non-empty; it becomes part of the file name
        /// Trend_&lt;name&gt;.csv.
        /// </summary>
        internal string strLogFileSubName;
        /// <summary>
        /// Interval in milliseconds; Register enables it only with a log name and a positive
        /// interval.
        /// </summary>
        internal readonly Timer logTimer = new Timer();
        private readonly Timer chartTimer = new Timer { Interval = 1000 };
        private readonly ComboBox cmbScale = new ComboBox();
        private readonly Panel pnlChart = new Panel();
        private IAppletItemManager objAppletItemManager;

        public DTGTrend()
        {
            objChartHelper = new TrendChartHelper(this);
            pnlChart.Dock = DockStyle.Fill;
            pnlChart.BackColor = Color.White;
            // Each paint draws the chart again from the current point lists.
            pnlChart.Paint += (sender, e) => objChartHelper.Draw(e.Graphics, pnlChart.ClientRectangle);
            pnlScale.Dock = pnlPollingTime.Dock = DockStyle.Bottom;
            pnlScale.Height = pnlPollingTime.Height = 26;
            pnlScale.Visible = false;
            cmbScale.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbScale.SetBounds(4, 2, 120, 21);
            // Changing the scale repaints with the new span.
            cmbScale.SelectedIndexChanged += (sender, e) => pnlChart.Invalidate();
            pnlScale.Controls.Add(cmbScale);
            pnlPollingTime.Controls.Add(new Label { Text = "1 min", AutoSize = true, Location = new Point(4, 6) });
            // A Windows Forms timer raises Tick on the UI thread, so the log is written there.
            logTimer.Tick += (sender, e) => WriteLog();
            // The time axis moves on while the values hold: the chart is drawn again every second.
            chartTimer.Tick += (sender, e) => pnlChart.Invalidate();
            // pnlChart is added first so that, under Windows Forms docking, the bottom panels take
            // their 26 px and the chart fills the rest.
            Controls.AddRange(new Control[] { pnlChart, pnlScale, pnlPollingTime });
            Size = new Size(400, 250);
        }

        /// <summary>The span shown, in seconds (the polling panel shows the last minute).</summary>
        internal int ShownSeconds
        {
            // Index 1 gives 600 s and index 2 gives 3600 s; index 0, no selection or no custom
            // time gives 60 s.
            get { return blnCustomTime && cmbScale.SelectedIndex > 0 ? (cmbScale.SelectedIndex == 1 ? 600 : 3600) : 60; }
        }

        /// <summary>Fills the scale list shown when the file names a time stamp object.</summary>
        internal void LoadCustomTimeCombo()
        {
            cmbScale.Items.Clear();
            cmbScale.Items.AddRange(new object[] { "1 min", "10 min", "60 min" });
            // Selecting index 0 raises SelectedIndexChanged, which repaints.
            cmbScale.SelectedIndex = 0;
        }

        private void WriteLog()
        {
            // CreateDirectory does nothing when the folder exists, so every tick can call it.
            string folder = Path.Combine(objDlg.GetInstallationRoot, "Log");
            Directory.CreateDirectory(folder);
            // Each line is the sortable local time, then one field per curve, e.g. a time followed
            // by ";12.5;;3"; a curve without points leaves its field empty.
            File.AppendAllText(Path.Combine(folder, "Trend_" + strLogFileSubName + ".csv"),
                DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + ";" + string.Join(";", objTrendData.LatestValues()) + Environment.NewLine);
        }

        internal void RefreshChart()
        {
            // AddPoint calls this during item notifications, so the invalidate goes through
            // DTGItemHelper.OnUi with the panel.
            DTGItemHelper.OnUi(pnlChart, pnlChart.Invalidate);
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Registering again first drops the earlier view and stops the timers.
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objHelper = Parent;
            objAppletItemManager = clsAppletItemManager;
            objCurrentCultureInfo = DTGItemHelper.GetCulture(clsAppletItemManager);
            // A new TrendData on every registration starts with no points.
            objTrendData = new TrendData(this);
            // RegisterCurves and RegisterCustomTimeObject use the manager and view handle
            // TrendData receives in its SetAppletItemManagRef.
            GeneralCodes result = clsAppletItemManager.fncRegisterView(objTrendData);
            // On failure nothing is loaded and the timers stay off.
            if (result != GeneralCodes.OK)
                return result;
            new XmlLoader(this).LoadFromXML(clsAppletItemManager.DDManagInst);
            objTrendData.RegisterCurves(intConfigCurveCount);
            logTimer.Enabled = !string.IsNullOrEmpty(strLogFileSubName) && logTimer.Interval > 0;
            chartTimer.Enabled = true;
            return GeneralCodes.OK;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // Timers stop first, so no tick logs or repaints while unregistering.
            logTimer.Enabled = chartTimer.Enabled = false;
            // objTrendData is kept, so the chart still paints the last points after unregistering.
            GeneralCodes result = objAppletItemManager == null ? GeneralCodes.OK : objAppletItemManager.fncUnRegisterView(objTrendData);
            objAppletItemManager = null;
            return result;
        }

        /// <summary>
        /// Display only: never reports a change, and commit and discard succeed trivially.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.notModified;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // Only repaints; every text is produced while drawing.
            RefreshChart();
            return true;
        }

        #endregion
    }

    /// <summary>The configured curves of a DTGTrend, their items and the points read so far.</summary>
    internal sealed class TrendData : IView
    {
        private const int USER_VALUE = 1;
        private const int USER_TIME = 2;
        /// <summary>
        /// Matches the longest scale choice, so the 60 min view always has its points.
        /// </summary>
        private const int KEEP_SECONDS = 3600;

        /// <summary>One configured curve.</summary>
        internal sealed class Curve
        {
            /// <summary>
            /// Text from the configuration; Min, Max and Unit go through ReadItem, so each may name
            /// an item or be the literal value.
            /// </summary>
            internal string Value, Caption, Status, Min, Max, Unit, Precision, Shadow, IsOutputCurrent;
            /// <summary>
            /// Handle stays -1 when the value item does not register; such a curve never gets
            /// points.
            /// </summary>
            internal int CycleTime, Handle = -1;
            /// <summary>
            /// Fixed scale for drawing; both stay 0 when parsing fails, and Draw then scales to the
            /// data since High is not above Low.
            /// </summary>
            internal double Low, High;
            internal string UnitText = string.Empty;
            /// <summary>
            /// Appended in time order and guarded by locking the list itself, shared by AddPoint
            /// and Draw.
            /// </summary>
            internal readonly List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();
        }

        private readonly DTGTrend objTrend;
        private IAppletItemManager objAppletItemManager;
        private int intViewHandle;
        private int intTimeHandle = -1;
        internal Curve[] Curves = new Curve[0];
        internal string CustomTime = string.Empty;

        internal TrendData(DTGTrend trend)
        {
            objTrend = trend;
        }

        /// <summary>Raised when the time stamp object has a new value.</summary>
        internal event EventHandler UpdateCustomTimeValues;

        /// <summary>The value of the filter item (a ';'-separated list of curve ids); a text naming no item is the list itself.</summary>
        internal string GetFilterValue(string filter)
        {
            int handle;
            string value = string.Empty;
            // E.g. a filter "1;3" that names no item is returned as it stands.
            if (objAppletItemManager != null && objAppletItemManager.GetItemHandle(filter, out handle) == GeneralCodes.OK
                && objAppletItemManager.fncGetAsString(handle, ref value, true) == GeneralCodes.OK)
                return value;
            return filter;
        }

        internal void InitData(int count)
        {
            // Replaces every curve with a new empty one, dropping any earlier points.
            Curves = new Curve[count];
            for (int i = 0; i < count; i++)
                Curves[i] = new Curve();
        }

        /// <summary>
        /// Indexes at or past Curves.Length are ignored.
        /// </summary>
        internal void StoreObjectValues(int index, string value) { if (index < Curves.Length) Curves[index].Value = value; }
        internal void StoreCaption(int index, string value) { if (index < Curves.Length) Curves[index].Caption = value; }
        internal void StoreObjectStatus(int index, string value) { if (index < Curves.Length) Curves[index].Status = value; }
        internal void StoreObjectMin(int index, string value) { if (index < Curves.Length) Curves[index].Min = value; }
        internal void StoreObjectMax(int index, string value) { if (index < Curves.Length) Curves[index].Max = value; }
        internal void StoreObjectUnit(int index, string value) { if (index < Curves.Length) Curves[index].Unit = value; }
        internal void StoreShadow(int index, string value) { if (index < Curves.Length) Curves[index].Shadow = value; }
        internal void StorePrecision(int index, string value) { if (index < Curves.Length) Curves[index].Precision = value; }
        internal void StoreIsOutputCurrent(int index, string value) { if (index < Curves.Length) Curves[index].IsOutputCurrent = value; }
        internal void StoreCycleTime(int index, int value) { if (index < Curves.Length) Curves[index].CycleTime = value; }

        /// <summary>Registers the time stamp object; true when it is known.</summary>
        internal bool RegisterCustomTimeObject(string objectName, bool shadow, short cycleTime)
        {
            // Needs the manager from SetAppletItemManagRef; without it, or with no name, it
            // returns false.
            return !string.IsNullOrEmpty(objectName) && objAppletItemManager != null
                && objAppletItemManager.fncRegisterViewAtAppletItem(objectName, shadow, intViewHandle, ref intTimeHandle, USER_TIME, cycleTime) == GeneralCodes.OK;
        }

        /// <summary>Registers the value items of the first count curves and reads their min, max and unit once.</summary>
        internal void RegisterCurves(int count)
        {
            // Bounded by both the configured count and the array, so a count larger than the
            // curves loaded is harmless.
            for (int i = 0; i < count && i < Curves.Length; i++)
            {
                Curve curve = Curves[i];
                // Only "false" in any case turns the shadow flag off; null or any other text
                // registers with it on.
                if (string.IsNullOrEmpty(curve.Value) || objAppletItemManager.fncRegisterViewAtAppletItem(curve.Value,
                    !"false".Equals(curve.Shadow, StringComparison.OrdinalIgnoreCase), intViewHandle, ref curve.Handle, USER_VALUE, (short)curve.CycleTime) != GeneralCodes.OK)
                {
                    curve.Handle = -1;
                    continue;
                }
                // A failed parse leaves 0 in the field.
                double.TryParse(ReadItem(curve.Min), NumberStyles.Float, CultureInfo.InvariantCulture, out curve.Low);
                double.TryParse(ReadItem(curve.Max), NumberStyles.Float, CultureInfo.InvariantCulture, out curve.High);
                Dictionary<int, string> units;
                double min, max;
                // Only the unit's enumeration is used, so a numeric unit code reads as its text;
                // the unit is read once and not followed afterwards.
                DTGItemHelper.GetInfo(objAppletItemManager.DDManagInst, curve.Unit, out min, out max, out units);
                curve.UnitText = DTGItemHelper.Format(ReadItem(curve.Unit), DataTypeId.String, units, 0, CultureInfo.InvariantCulture);
                // The current value becomes the first point at once, without waiting for a
                // notification.
                AddPoint(curve);
            }
        }

        /// <summary>The newest value of each curve as shown (invariant numbers), for the log.</summary>
        internal string[] LatestValues()
        {
            // One entry per curve, registered or not.
            string[] values = new string[Curves.Length];
            for (int i = 0; i < Curves.Length; i++)
                values[i] = Curves[i].Points.Count == 0 ? string.Empty
                    : Curves[i].Points[Curves[i].Points.Count - 1].Value.ToString(CultureInfo.InvariantCulture);
            return values;
        }

        private string ReadItem(string name)
        {
            int handle;
            string value = string.Empty;
            // A name that is no item is returned as literal text, and null as empty.
            if (string.IsNullOrEmpty(name) || objAppletItemManager.GetItemHandle(name, out handle) != GeneralCodes.OK)
                return name ?? string.Empty;
            objAppletItemManager.fncGetAsString(handle, ref value, true);
            return value.Trim('\0');
        }

        private void AddPoint(Curve curve)
        {
            string raw = string.Empty;
            double value;
            // Values must parse as invariant numbers; unreadable or non-numeric values add no
            // point.
            if (objAppletItemManager.fncGetAsString(curve.Handle, ref raw, true) != GeneralCodes.OK
                || !double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return;
            lock (curve.Points)
            {
                curve.Points.Add(new KeyValuePair<DateTime, double>(DateTime.Now, value));
                // Points are in time order, so trimming from the front removes every point over an
                // hour old.
                while (curve.Points.Count > 0 && (DateTime.Now - curve.Points[0].Key).TotalSeconds > KEEP_SECONDS)
                    curve.Points.RemoveAt(0);
            }
            objTrend.RefreshChart();
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The time stamp object updates the caption text, not a curve.
            if (lAppletItemHandle == intTimeHandle)
            {
                string value = string.Empty;
                objAppletItemManager.fncGetAsString(intTimeHandle, ref value, true);
                CustomTime = value.Trim('\0');
                // Subscribers get the value through CustomTime, already stripped of NUL
                // characters.
                if (UpdateCustomTimeValues != null)
                    UpdateCustomTimeValues(this, EventArgs.Empty);
            }
            foreach (Curve curve in Curves)
                if (curve.Handle >= 0 && curve.Handle == lAppletItemHandle)
                    AddPoint(curve);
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
    }

    /// <summary>Draws the curves of a DTGTrend with GDI+: a frame with 0/50/100 % lines, one coloured line per curve and its legend.</summary>
    internal sealed class TrendChartHelper
    {
        /// <summary>
        /// Five colours; the drawing loop stops there, so curves past the fifth are not drawn.
        /// </summary>
        private static readonly Color[] CurveColors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple };
        private readonly DTGTrend objTrend;
        private string strTimeStamp = string.Empty;

        internal TrendChartHelper(DTGTrend trend)
        {
            objTrend = trend;
        }

        /// <summary>Takes the new time stamp for the time axis caption.</summary>
        internal void objTrendData_UpdateCustomTimeValues(object sender, EventArgs e)
        {
            // The sender must be the TrendData raising the event.
            strTimeStamp = ((TrendData)sender).CustomTime;
            objTrend.RefreshChart();
        }

        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            TrendData data = objTrend.objTrendData;
            // 10 px margins, with 40 px plus 14 px per legend row kept below; a 400 x 224 panel
            // gives a 380 x 114 plot.
            Rectangle plot = new Rectangle(bounds.Left + 10, bounds.Top + 10, bounds.Width - 20, bounds.Height - 40 - 14 * CurveColors.Length);
            // Nothing is drawn before Register creates the data or when the panel is too small.
            if (data == null || plot.Width <= 0 || plot.Height <= 0)
                return;
            graphics.DrawRectangle(Pens.Black, plot);
            graphics.DrawLine(Pens.LightGray, plot.Left, plot.Top + plot.Height / 2, plot.Right, plot.Top + plot.Height / 2);
            DateTime end = DateTime.Now;
            double span = objTrend.ShownSeconds;
            int legendTop = plot.Bottom + 20;
            graphics.DrawString("-" + span + " s ... " + strTimeStamp, objTrend.Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            for (int i = 0; i < data.Curves.Length && i < CurveColors.Length; i++)
            {
                TrendData.Curve curve = data.Curves[i];
                List<PointF> points = new List<PointF>();
                KeyValuePair<DateTime, double>[] values;
                lock (curve.Points)
                    values = curve.Points.ToArray();
                double low = curve.Low, high = curve.High;
                // No usable fixed range scales to the data: values 3 and 7 give 3 to 7, and a
                // constant 5 gives 5 to 6 so the division below never uses zero.
                if (high <= low && values.Length > 0)
                {
                    low = high = values[0].Value;
                    foreach (KeyValuePair<DateTime, double> v in values)
                    {
                        low = Math.Min(low, v.Value);
                        high = Math.Max(high, v.Value);
                    }
                    high = high > low ? high : low + 1;
                }
                foreach (KeyValuePair<DateTime, double> v in values)
                {
                    // The newest point older than the span starts the curve at the left edge.
                    double age = (end - v.Key).TotalSeconds;
                    // Each point older than the span clears the earlier ones and is clamped to the
                    // left edge. With a span of 60 and ages 90, 70, 30, only the 70 s point stays,
                    // drawn at the left, followed by the 30 s point at half the width.
                    if (age > span)
                    {
                        points.Clear();
                        age = span;
                    }
                    // x runs from the right edge back by age over span; y is the value's share of
                    // low to high, clamped to 0 to 1 so outliers stay on the frame.
                    points.Add(new PointF((float)(plot.Right - age / span * plot.Width),
                        (float)(plot.Bottom - Math.Max(0, Math.Min(1, (v.Value - low) / (high - low))) * plot.Height)));
                }
                // A value holds until the next one: the curve goes on at the newest value up to now.
                if (values.Length > 0)
                {
                    float y = (float)(plot.Bottom - Math.Max(0, Math.Min(1, (values[values.Length - 1].Value - low) / (high - low))) * plot.Height);
                    // With any point, this adds a second one at the right edge, so DrawLines
                    // always has at least two.
                    points.Add(new PointF(plot.Right, y));
                }
                using (Pen pen = new Pen(CurveColors[i], 2))
                {
                    if (points.Count > 1)
                        graphics.DrawLines(pen, points.ToArray());
                    int precision;
                    // Without a readable precision two decimals are used, and a negative one gives
                    // none.
                    if (!int.TryParse(curve.Precision, out precision))
                        precision = 2;
                    // Output current uses "00.000": 4.5 shows as 04.500 with the culture's decimal
                    // separator; no points show as -/-.
                    string last = values.Length == 0 ? "-/-" : values[values.Length - 1].Value.ToString(
                        "true".Equals(curve.IsOutputCurrent, StringComparison.OrdinalIgnoreCase) ? "00.000" : "F" + Math.Max(0, precision), objTrend.objCurrentCultureInfo);
                    graphics.DrawLine(pen, plot.Left, legendTop + 7, plot.Left + 20, legendTop + 7);
                    graphics.DrawString(curve.Caption + ": " + last + " " + curve.UnitText, objTrend.Font, Brushes.Black, plot.Left + 24, legendTop);
                }
                // Legend rows are 14 px apart, matching the space kept below the plot.
                legendTop += 14;
            }
        }
    }
}
