/*
 * Draws a horizontal bar for a device value between a min and a max, with limit marks, min and max
 * labels, a caption, an optional value and unit text, and a status icon in a child DTGStatus. The
 * arrays strTexts, intHandles and dicEnums share one slot per item kind. SetAppletItemManagRef
 * registers each named item in its slot and reads its first text. NotifyChanged finds the slot of
 * a changed handle and rereads it on the UI thread. ReadItem stores the new text and invalidates
 * the control, so OnPaint parses the stored texts on every paint.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The bar graph sibling of DTGDigital: a horizontal bar filled from the min to the value of ObjectNameValue, scaled by
    /// min and max (items or numbers), with marks at the LoLo/Lo/Hi/HiHi limits, the value text (or the display item)
    /// with its unit and the status icon of ObjectNameStatus. All items are read with CycleTimeValue.
    /// </summary>
    public class DTGBarGraph : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// Slot indices into the three arrays; the order must match the names array in
        /// SetAppletItemManagRef, and each index is also the user long given when its item is
        /// registered.
        /// </summary>
        private const int VALUE = 0, UNIT = 1, MIN = 2, MAX = 3, LOLO = 4, LO = 5, HI = 6, HIHI = 7, DISPLAY = 8;

        private readonly DTGStatus dtgStatus = new DTGStatus();
        /// <summary>
        /// Texts stay in invariant-culture form (or enumeration text), so Number can parse them; a
        /// slot whose name is no item keeps the name itself.
        /// </summary>
        private readonly string[] strTexts = new string[9];
        /// <summary>
        /// -1 marks a slot with no registered item; ReadItem and NotifyChanged skip such slots.
        /// </summary>
        private readonly int[] intHandles = new int[9];
        private readonly System.Collections.Generic.Dictionary<int, string>[] dicEnums = new System.Collections.Generic.Dictionary<int, string>[9];
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// en-US until the manager's culture is read in SetAppletItemManagRef or
        /// RefreshResourceString.
        /// </summary>
        private CultureInfo objCulture = new CultureInfo(1033);

        public DTGBarGraph()
        {
            // The bar geometry comes from Width and Height, so a resize must repaint; double
            // buffering avoids flicker on the frequent invalidates.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            dtgStatus.Visible = false;
            Controls.Add(dtgStatus);
            Size = new Size(300, 150);
            // All slots start unregistered, so a notification arriving before registration matches
            // nothing.
            for (int i = 0; i < intHandles.Length; i++)
                intHandles[i] = -1;
        }

        public string ObjectNameValue { get; set; }
        public string ObjectNameStatus { get; set; }
        public string ObjectNameMin { get; set; }
        public string ObjectNameMax { get; set; }
        public string ObjectNameHiLim { get; set; }
        public string ObjectNameHiHiLim { get; set; }
        public string ObjectNameLoLim { get; set; }
        public string ObjectNameLoLoLim { get; set; }
        public string ObjectNameUnit { get; set; }

        /// <summary>An item whose text is shown instead of the value.</summary>
        public string ObjectNameDisplay { get; set; }

        /// <summary>The caption shown above the bar.</summary>
        public string BarGraphCaption { get; set; }

        /// <summary>Resource id of the caption; replaces BarGraphCaption when the parent knows it.</summary>
        public string CaptionID { get; set; }

        /// <summary>Decimals of the value text.</summary>
        public int Precision { get; set; }

        /// <summary>True shows the value as an output current ("00.000").</summary>
        public bool OutputCurrent { get; set; }

        /// <summary>Cycle time of all items.</summary>
        public short CycleTimeValue { get; set; }

        /// <summary>True shows the value text under the bar.</summary>
        public bool EnableCycleValue { get; set; }

        public enmStatusType StatusType { get; set; }

        /// <summary>
        /// NaN for empty text, enumeration text or a unit-like literal; callers treat NaN as "no
        /// number".
        /// </summary>
        private double Number(int index)
        {
            double value;
            return double.TryParse(strTexts[index], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.NaN;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // 10 px side margins and 30 px above for the caption; 80 px are kept below for the
            // labels, with at least 10 px of bar. At 300x150 the bar is (10, 30, 280, 70).
            Rectangle bar = new Rectangle(10, 30, Width - 20, Math.Max(10, Height - 80));
            g.DrawString(BarGraphCaption, Font, Brushes.Black, 6, 6);
            double min = Number(MIN), max = Number(MAX), value = Number(VALUE);
            // An unreadable, equal or inverted range falls back to 0..100, which also keeps the
            // divisions below from dividing by zero or going negative.
            if (double.IsNaN(min) || double.IsNaN(max) || max <= min)
            {
                min = 0;
                max = 100;
            }
            g.FillRectangle(Brushes.White, bar);
            if (!double.IsNaN(value))
                g.FillRectangle(Brushes.SteelBlue, bar.Left, bar.Top, (float)(Math.Max(0, Math.Min(1, (value - min) / (max - min))) * bar.Width), bar.Height);
            g.DrawRectangle(Pens.Black, bar);
            int[] limits = { LOLO, LO, HI, HIHI };
            foreach (int limit in limits)
            {
                double at = Number(limit);
                // Limits outside the range are not drawn, since their x would fall off the bar.
                if (!double.IsNaN(at) && at >= min && at <= max)
                {
                    float x = (float)(bar.Left + (at - min) / (max - min) * bar.Width);
                    // Outer limits (LoLo, HiHi) are red, inner ones orange.
                    g.DrawLine(limit == LOLO || limit == HIHI ? Pens.Red : Pens.Orange, x, bar.Top - 4, x, bar.Bottom + 4);
                }
            }
            g.DrawString(min.ToString(objCulture), Font, Brushes.Black, bar.Left, bar.Bottom + 4);
            string maxText = max.ToString(objCulture);
            // The max label is right-aligned by its measured width so it ends at the bar's right
            // edge.
            g.DrawString(maxText, Font, Brushes.Black, bar.Right - g.MeasureString(maxText, Font).Width, bar.Bottom + 4);
            if (EnableCycleValue)
            {
                // A set ObjectNameDisplay wins even while its text is still empty. Otherwise
                // output current uses "00.000" (4.2 shows as 04.200 in en-US), and a negative
                // Precision counts as 0 decimals.
                string text = !string.IsNullOrEmpty(ObjectNameDisplay) ? strTexts[DISPLAY]
                    : double.IsNaN(value) ? "-/-" : value.ToString(OutputCurrent ? "00.000" : "F" + Math.Max(0, Precision), objCulture);
                // Placed roughly centered, 30 px left of the bar's middle, below the min and max
                // labels.
                g.DrawString(text + " " + strTexts[UNIT], Font, Brushes.Black, bar.Left + bar.Width / 2 - 30, bar.Bottom + 22);
            }
        }

        private void ReadItem(int index)
        {
            string raw = string.Empty;
            // On a failed read the previous text is kept, so the last good value stays shown; the
            // String type keeps numbers as invariant text and only maps enumeration values.
            if (intHandles[index] >= 0 && objAppletItemManager.fncGetAsString(intHandles[index], ref raw, true) == GeneralCodes.OK)
                strTexts[index] = DTGItemHelper.Format(raw, DataTypeId.String, dicEnums[index], 0, objCulture);
            Invalidate();
        }

        #region IRegUnregister

        /// <summary>
        /// Calling Register again first unregisters the earlier registration.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            Dlg.GetInstance.AppletItemMngRef = clsAppletItemManager;
            ((IRegUnregister)this).RefreshResourceString();
            if (!string.IsNullOrEmpty(ObjectNameStatus))
            {
                dtgStatus.ObjectNameStatus = ObjectNameStatus;
                dtgStatus.CycleTimeStatus = CycleTimeValue;
                dtgStatus.StatusType = StatusType;
                dtgStatus.Location = new Point(Width - dtgStatus.Width - 4, 2);
                // The status icon shows only if its own registration succeeded; UnRegister uses
                // this flag to decide whether to unregister it.
                dtgStatus.Visible = ((IRegUnregister)dtgStatus).Register(clsAppletItemManager, Parent) == GeneralCodes.OK;
            }
            objAppletItemManager = clsAppletItemManager;
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // Unregistering twice does nothing.
            if (objAppletItemManager == null)
                return GeneralCodes.OK;
            if (dtgStatus.Visible)
                ((IRegUnregister)dtgStatus).UnRegister();
            GeneralCodes result = objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            // Resetting the handles makes notifications arriving late match no slot; the stored
            // texts remain, so the last values stay drawn.
            for (int i = 0; i < intHandles.Length; i++)
                intHandles[i] = -1;
            return result;
        }

        /// <summary>
        /// The bar graph only shows values, so it has no edits to report, commit or discard.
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
            if (objParent != null && !string.IsNullOrEmpty(CaptionID))
                BarGraphCaption = objParent.GetTextFromResource(CaptionID);
            if (objAppletItemManager != null)
                objCulture = DTGItemHelper.GetCulture(objAppletItemManager);
            Invalidate();
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objCulture = DTGItemHelper.GetCulture(clsAppletItemManager);
            // Same order as the slot constants.
            string[] names = { ObjectNameValue, ObjectNameUnit, ObjectNameMin, ObjectNameMax, ObjectNameLoLoLim, ObjectNameLoLim, ObjectNameHiLim, ObjectNameHiHiLim, ObjectNameDisplay };
            for (int i = 0; i < names.Length; i++)
            {
                // Like DTGDigital: a unit, min, max or limit that names no item is taken as it is (a literal unit or number).
                strTexts[i] = i == VALUE || i == DISPLAY ? string.Empty : names[i];
                // A missing name or a failed registration leaves the slot at -1 with its literal
                // text.
                if (string.IsNullOrEmpty(names[i]) || clsAppletItemManager.fncRegisterViewAtAppletItem(names[i], true, lViewHandle, ref intHandles[i], i, CycleTimeValue) != GeneralCodes.OK)
                    intHandles[i] = -1;
                else
                {
                    double min, max;
                    // Only the enumeration is kept; the dictionary range is ignored, and the min
                    // and max come from their own slots.
                    DTGItemHelper.GetInfo(clsAppletItemManager.DDManagInst, names[i], out min, out max, out dicEnums[i]);
                    ReadItem(i);
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every slot is checked, so an item named in several slots updates each of them.
            for (int i = 0; i < intHandles.Length; i++)
                if (intHandles[i] >= 0 && intHandles[i] == lAppletItemHandle)
                {
                    // A copy of the loop variable is captured because the lambda runs later, when
                    // i would already have changed.
                    int index = i;
                    DTGItemHelper.OnUi(this, () => ReadItem(index));
                }
            return ViewResult.OK;
        }

        /// <summary>
        /// Showing, hiding and destroying need no work here.
        /// </summary>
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
