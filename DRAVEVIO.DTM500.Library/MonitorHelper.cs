/*
 * Builds the monitor panel from the observe parameters. DrawGraph unregisters and removes the
 * existing monitor controls, resets the layout counters, then visits each checked DTGObserveParam
 * in pnlObserveParams. For each one it creates a bar graph, analog gauge or digital display
 * according to the combo value (1, 2 or 3). It binds that control to the object names in the
 * parameter's ObserveObject_struct, adds it to pnlMonitor on the UI thread and registers it.
 * Controls are stacked downward through intYDimension, and consecutive analog gauges are paired
 * two per row. The status type set beforehand is copied into every new control.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Monitor Helper class
    /// </summary>
    public class MonitorHelper:IDisposable
    {
        #region  Constants

        /// <summary>
        /// Bar graphs and digital displays use this fixed height. Analog gauges keep the height
        /// DTGAnalog gives them.
        /// </summary>
        private const int BAR_DIGITAL_HEIGHT = 150;
        /// <summary>
        /// Example: a panel 475 wide leaves 450 after the 25 reserve. 450 / 2 = 225, so bar and
        /// digital controls get 225 * 2 + 2 = 452, and 450 / 2.25 = 200 for each analog gauge.
        /// </summary>
        private const double ANALOG_WIDTH_DIV_FACTOR = 2.25;
        private const double BAR_DIGITAL_WIDTH_DIV_FACTOR = 2;
        private const string DIGITAL_FORMAT = "###UUUUUUU";
        /// <summary>
        /// Joins the resource text of the parameter with the resource text of the graph kind in
        /// each caption.
        /// </summary>
        private const string DISPLAY_SEPERATOR = " / ";
        /// <summary>
        /// Resource keys passed to GetTextFromResource for the caption suffix of each graph kind.
        /// </summary>
        private const string RES_BARGRAPH = "BARGRAPH";
        private const string RES_DIGITAL = "DIGITAL";
        private const string RES_ANALOG = "ANALOG";
        
        #endregion

        #region Private Variables

        /// <summary>
        /// Left edge for full-width controls and for left-column analog gauges. It is never
        /// changed.
        /// </summary>
        private int intXDimension = 6;
        /// <summary>
        /// Top of the next free row. DrawGraph resets it to 3.
        /// </summary>
        private int intYDimension = 3;
        private Panel pnlMonitor = null;
        private Panel pnlObserveParams = null;
        private bool blnDisposed;
        private IResource objStartAlwaysView = null;
        /// <summary>
        /// Graph type of the previously placed control. DrawGraph does not reset it, but the first
        /// analog gauge after a reset still goes to the left because intAnalogCount is 0.
        /// </summary>
        private int intPreGraphType = 0;
        /// <summary>
        /// Top of the row of the last analog gauge placed, reused by a following right-hand gauge.
        /// </summary>
        private int intPreviousY = 0;
        /// <summary>
        /// 0 means the next analog gauge starts a new row. 1 means one gauge occupies the left
        /// column of the current row.
        /// </summary>
        private int intAnalogCount = 0;
        private IRegUnregister objRegUnreg;
        private enmStatusType enmStatusTyp;
        private IResource objResource;
        private IAppletItemManager objAppManager = null;

        #endregion
        #region Constructor

        /// <summary>
        /// constructor of MonitorHelper class
        /// </summary>
        /// <param name="panel">panel</param>
        /// <param name="observeValues">observe values</param>
        /// <param name="objStartAlways">scroll value</param>
        /// <param name="appManger">application item manager</param>
        /// <param name="parent">parent</param>
        public MonitorHelper(Panel panel, Panel observeValues, IResource objStartAlways, IAppletItemManager appManger, IResource parent)
        {
            pnlMonitor = panel;
            pnlObserveParams = observeValues;
            objStartAlwaysView = objStartAlways;
            objAppManager = appManger;
            objResource = parent;
        }

        #endregion

        #region Internal Function

        /// <summary>
        /// function for setting status type
        /// </summary>
        /// <param name="statusType">status</param>
        internal void SetStatusType(int statusType)
        {
            // Any int is cast without a range check, and the value only applies to controls
            // created after this call.
            enmStatusTyp = (enmStatusType)statusType;
        }

        /// <summary>
        /// Created "Draw Graph" function for "observe"
        /// </summary>
        internal void DrawGraph()
        {
            // Old controls must be unregistered and removed first, and the layout counters reset,
            // or the new controls would stack below the old ones.
            UnregisterControls();
            intYDimension = 3;
            intPreviousY = 0;
            intAnalogCount = 0;
            DTGObserveParam addobjObserveparam = default(DTGObserveParam);
            DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Debug, "Drawgraph method");
            // Controls are visited in pnlObserveParams order, which decides the vertical order of
            // the graphs. Children that are not DTGObserveParam or are unchecked are skipped.
            foreach (Control currentControl in pnlObserveParams.Controls)
            {
                addobjObserveparam = currentControl as DTGObserveParam;
                if (addobjObserveparam == null)
                {
                    continue;
                }
                if (!(addobjObserveparam.IsChecked))
                {
                    continue;
                }
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Debug, "Drawgraph method:LoadGraphForOneValue");
                LoadGraphForOneValue(addobjObserveparam);
            }
        }

       /// <summary>
        /// Unregister the controls placed On the control
       /// </summary>
        internal void UnregisterControls()
        {
            // The ArrayList copy lets controls be removed from pnlMonitor.Controls without
            // changing the collection being iterated.
            ArrayList ctlList = new ArrayList(pnlMonitor.Controls);
            if (ctlList.Count != 0)
            {
                foreach (Control ctrl in ctlList)
                {
                    // The cast throws InvalidCastException for any child that does not implement
                    // IRegUnregister. The controls added by LoadGraphForOneValue all do.
                    objRegUnreg = (IRegUnregister)ctrl;
                    objRegUnreg.UnRegister();
                    // Remove only detaches the control and does not dispose it.
                    pnlMonitor.Controls.Remove(ctrl);
                }
            }
        }

        #endregion
        #region Private Function

        /// <summary>
        /// Loads the graph for one observe value.
        /// </summary>
        /// <param name="value">The value.</param>
        private void LoadGraphForOneValue(DTGObserveParam value)
        {
            // Convert.ToInt32 rounds the division result to the nearest integer.
            int loc_GraphWidth = Convert.ToInt32((pnlMonitor.Width - 25) / BAR_DIGITAL_WIDTH_DIV_FACTOR);
            int loc_AnalogWidth = Convert.ToInt32((pnlMonitor.Width - 25) / ANALOG_WIDTH_DIV_FACTOR);

            // For a combo value other than 1, 2 or 3, nothing is added, but intPreGraphType is
            // still updated below.
            switch (value.GetComboValue)
            {
                case 1:
                    //Bargraph
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Debug, "LoadGraphForOneValue method:Bargraph");
                    DTGBarGraph graph = new DTGBarGraph();
                    graph.Location = new Point(intXDimension, intYDimension);
                    graph.Height = BAR_DIGITAL_HEIGHT;
                    // The bar graph spans two half-widths plus a 2-pixel gap.
                    graph.Width = loc_GraphWidth * 2 + 2;

                    string display = value.ObserveParam.DisplaySVDObject;
                    // Without a resource view, the caption is the raw DisplaySVDObject with no
                    // graph-kind suffix.
                    if (objStartAlwaysView != null)
                        display = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject) + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_BARGRAPH);
                    graph.BarGraphCaption = display;

                    graph.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                    graph.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                    graph.ObjectNameMin = value.ObserveParam.MinSVDObject;
                    graph.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                    graph.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                    graph.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                    graph.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                    graph.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                    graph.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                    graph.CaptionID = display;
                    graph.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                    graph.Precision = value.ObserveParam.Precision;
                    graph.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                    graph.CycleTimeValue = 10;
                    graph.EnableCycleValue = true;
                    graph.StatusType = enmStatusTyp;
                    // The next row starts 2 pixels below this control.
                    intYDimension = intYDimension + graph.Height + 2;
                    if (pnlMonitor.InvokeRequired)
                    {
                        
                        // BeginInvoke queues the add on the panel's UI thread and returns at once,
                        // so the registration below can run before the control is in the panel.
                        MethodInvoker methodInvoker = delegate
                        {
                            pnlMonitor.Controls.Add(graph);
                        };

                        pnlMonitor.BeginInvoke(methodInvoker);
                    }
                    else
                        pnlMonitor.Controls.Add((Control)graph);
                    objRegUnreg = graph;
                    objRegUnreg.Register(objAppManager, objResource);
                    break;
                case 2:
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Debug, "LoadGraphForOneValue method:Analog");
                    DTGAnalog objAnalog = new DTGAnalog();
                    objAnalog.Width = loc_AnalogWidth;
                    // Trace for two consecutive analog gauges with width 200: the first has count
                    // 0 and is placed at (6, Y); the second sees type 2 and count 1 and goes to
                    // (208, previous Y). Width must be set before this, because x depends on it.
                    if (intPreGraphType == 2 && intAnalogCount == 1)
                        objAnalog.Location = new Point(objAnalog.Width + 8, intPreviousY);
                    else
                        objAnalog.Location = new Point(intXDimension, intYDimension);
                    string loc_Display = value.ObserveParam.DisplaySVDObject;
                    if (objStartAlwaysView != null)
                        loc_Display = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject) + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_ANALOG);
                    objAnalog.CaptionId = loc_Display;
                    objAnalog.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                    objAnalog.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                    objAnalog.ObjectNameMin = value.ObserveParam.MinSVDObject;
                    objAnalog.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                    objAnalog.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                    objAnalog.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                    objAnalog.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                    objAnalog.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                    objAnalog.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                    objAnalog.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                    objAnalog.Precision = value.ObserveParam.Precision;
                    objAnalog.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                    objAnalog.CycleTimeValue = 10;
                    objAnalog.VisibleLimit = true;
                    objAnalog.EnableCycleValue = true;
                    objAnalog.StatusType = enmStatusTyp;
                    // The row top is recorded before any advance so that a following gauge can
                    // share the row.
                    intPreviousY = intYDimension;
                    // The right-hand gauge of a pair does not advance the row, because the left
                    // gauge already did.
                    if (!(intPreGraphType == 2 && intAnalogCount != 0))
                        intYDimension = intYDimension + objAnalog.Height + 2;
                    if (pnlMonitor.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            pnlMonitor.Controls.Add((Control)objAnalog);
                        };

                        pnlMonitor.BeginInvoke(methodInvoker);
                    }
                    else
                        pnlMonitor.Controls.Add((Control)objAnalog);
                    // Toggles between 0 and 1 so gauges pair up: left, right, left.
                    if (intAnalogCount ==1)
                        intAnalogCount = 0;
                    else
                        intAnalogCount++;
                    objRegUnreg = objAnalog;
                    objRegUnreg.Register(objAppManager, objResource);
                    break;
                case 3:

                    // Digital
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Debug, "LoadGraphForOneValue method:Digital");
                    DTGDigital objDigital = new DTGDigital();
                    objDigital.Location = new Point(intXDimension, intYDimension);
                    objDigital.Width = (loc_GraphWidth * 2) + 2;
                    objDigital.Height = BAR_DIGITAL_HEIGHT;
                    intYDimension = intYDimension + objDigital.Height + 2;
                    string loc_DisplayDigital = value.ObserveParam.DisplaySVDObject;
                    if (objStartAlwaysView != null)
                        loc_DisplayDigital = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject) + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_DIGITAL);
                    objDigital.DigitalCaption = loc_DisplayDigital;
                    objDigital.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                    objDigital.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                    objDigital.ObjectNameMin = value.ObserveParam.MinSVDObject;
                    objDigital.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                    objDigital.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                    objDigital.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                    objDigital.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                    objDigital.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                    objDigital.CaptionID = loc_DisplayDigital;
                    objDigital.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                    objDigital.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                    objDigital.Precision = value.ObserveParam.Precision;
                    objDigital.FormatValue = DIGITAL_FORMAT;
                    objDigital.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                    objDigital.CycleTimeValue = 10;
                    objDigital.EnableCycleValue = true;
                    objDigital.StatusType = enmStatusTyp;
                    if (pnlMonitor.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            pnlMonitor.Controls.Add((Control)objDigital);
                        };

                        pnlMonitor.BeginInvoke(methodInvoker);
                    }
                    else
                        pnlMonitor.Controls.Add((Control)objDigital);
                    objRegUnreg = objDigital;
                    objRegUnreg.Register(objAppManager, objResource);
                    break;
            }
            // Records this control's type so that the next analog gauge can tell whether it
            // follows another one.
            intPreGraphType = value.GraphType;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
            // Follows the standard dispose pattern and skips finalization for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the object. 
        /// </summary>
        /// <param name="disposing"></param>
        ///
        private void Dispose(bool disposing)
        {
            // Only the first call clears the resource view. The panels, manager and monitor
            // controls are left untouched, and registered controls are not unregistered here.
            if (!blnDisposed)
            {
                if (disposing)
                {
                    objStartAlwaysView = null;
                }
            }
            blnDisposed = true;
        }
        #endregion

    }
}
