/*
 * Reads the trend configuration XML file next to the installed help file and pushes its settings
 * into the owning DTGTrend and its trend data store. LoadFromXML resolves the file path,
 * optionally narrows the configured curves to a filter list, copies each kept parameter's object
 * names and display settings into consecutive data slots, then applies the custom time stamp
 * object and log settings. GetCurveId supplies the numeric id used to match parameters against the
 * filter. A missing file is reported to the user, while XML, index and null errors are only
 * traced, leaving whatever was loaded up to that point.
 */
#region

using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;

#endregion

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Loads XML for Configuration
    /// </summary>
    internal class XmlLoader
    {
        #region Variable Declarations

        /// <summary>
        /// Owning trend whose data store, panels, timer and counters this loader fills in.
        /// </summary>
        private DTGTrend objTrend;

        /// <summary>
        /// Filter entries for the parameters kept, in the order they matched; only created when a
        /// filter is present.
        /// </summary>
        internal ArrayList ArlFileredValues;

        private string strObjectTime = string.Empty;

        private string strPath;

        private XmlDocument xdocTrendConfigXml;

        /// <summary>
        /// Filter list split on ';' after being wrapped in separators, so its first and last
        /// entries are empty.
        /// </summary>
        private string[] strFilterArray;

        #endregion

        #region global variables

        private bool blnShadow;

        /// <summary>
        /// Cycle time of the custom time stamp object; only read from the file when its shadow flag
        /// is true, otherwise the earlier value is passed on.
        /// </summary>
        internal short shCycleTime;

        /// <summary>
        /// Log interval in seconds, converted to milliseconds for the log timer.
        /// </summary>
        private short intLogInterval;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlLoader"/> class.
        /// </summary>
        /// <param name="trend">The trend.</param>
        public XmlLoader(DTGTrend trend)
        {
            objTrend = trend;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the XML.
        /// </summary>
        internal void LoadFromXML(IDDManager objDDMgr)
        {
            // Reset first so that an early return or a caught error leaves no configured curves
            // counted.
            objTrend.intConfigCurveCount = 0;
            try
            {
                // The config file lives in the same folder as the help file, e.g. root "C:\App"
                // and help "Help\a.chm" give "C:\App\Help\" plus the config file name.
                objDDMgr.GetGeneralFilename("HelpFile", out strPath);
                IDlg dlgTemp = Dlg.GetInstance;
                strPath = Path.Combine(dlgTemp.GetInstallationRoot, strPath);
                int intLastIndex = strPath.LastIndexOf("\\");
                strPath = strPath.Substring(0, intLastIndex);
                strPath = strPath + "\\" + objTrend.strTrendConfigFileName;
                if (File.Exists(strPath))
                {
                    xdocTrendConfigXml = new XmlDocument();
                    xdocTrendConfigXml.Load(strPath);
                }
                else
                {

                    objTrend.objDlg.DTGErrorMsg("DTGTrend", DRAVEVIO.DTM500.Library.SeverityLevel.Information, objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") + "\n" + strPath);
                    return;
                }

                XmlNode[] xdocTrendFilter = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "Filter");
                bool boolFilterPresent = false;
                string strFilterValues = null;
                char[] charSingleChar;
                // Only the first Filter node is used, and an empty one means no filtering.
                if (xdocTrendFilter != null && !string.IsNullOrEmpty(xdocTrendFilter[0].InnerText))
                {
                    strFilterValues = objTrend.objTrendData.GetFilterValue(xdocTrendFilter[0].InnerText);
                    charSingleChar = new char[1];
                    charSingleChar[0] = char.MinValue;
                    // Trims null characters from both ends, then a trailing ';' is dropped so the
                    // split does not count an empty last entry.
                    strFilterValues = strFilterValues.Trim(charSingleChar);
                    if (strFilterValues.Length > 0 && strFilterValues[strFilterValues.Length - 1] == ';') strFilterValues = strFilterValues.Remove(strFilterValues.Length - 1);
                    // Data slots are sized from the entry count before interior null characters
                    // are removed.
                    objTrend.objTrendData.InitData(strFilterValues.Split(';').Length);
                    strFilterValues = strFilterValues.Replace("\0", "");
                    if (!string.IsNullOrEmpty(strFilterValues))
                    {
                        boolFilterPresent = true;
                        // Wrapping in ';' lets each id be matched as a whole token, so "3" does
                        // not match inside "13".
                        strFilterValues = ";" + strFilterValues + ";";
                    }
                }

                XmlNode[] xdocTrendParameters = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "Parameters");
                int intCurveCount;
                if (boolFilterPresent)
                {
                    strFilterArray = strFilterValues.Split(';');
                    // For ";3;7;" the split gives four entries, two of them empty ends, so two
                    // curves are expected.
                    intCurveCount = strFilterArray.Length - 2;
                    ArlFileredValues = new ArrayList(intCurveCount);
                }
                else
                {
                    intCurveCount = xdocTrendParameters[0].ChildNodes.Count;
                    objTrend.objTrendData.InitData(intCurveCount);
                }
                // At most five curves are counted as configured, even when the file or filter has
                // more.
                objTrend.intConfigCurveCount = intCurveCount > 5 ? 5 : intCurveCount;
                foreach (XmlNode node in xdocTrendParameters)
                {
                    XmlNode[] objParameters = XMLHelper.GetChildNodes(node.ChildNodes, "Parameter");
                    int count = 0;
                    int filterArrayIndex = 0;
                    // count is the data slot being filled and moves only when a parameter is kept,
                    // so kept parameters land in consecutive slots.
                    foreach (XmlNode parameter in objParameters)
                    {
                        if (boolFilterPresent)
                        {
                            try
                            {
                                // Steps over the empty leading entry; with ";3;7;" the index moves
                                // from 0 to 1 before the first match.
                                if (string.IsNullOrEmpty(strFilterArray[filterArrayIndex])) filterArrayIndex++;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                continue;
                            }
                            catch (NullReferenceException)
                            {
                                continue;
                            }
                            // Once the index passes the last real entry and then the trailing
                            // empty one, every remaining parameter is skipped.
                            if (filterArrayIndex == strFilterArray.Length) continue;
                            // A parameter without a readable id gets 0 and is kept only if 0 is
                            // itself in the filter.
                            if (!strFilterValues.Contains(";" + GetCurveId(parameter, objTrend.objCurrentCultureInfo).ToString(objTrend.objCurrentCultureInfo) + ";")) continue;
                        }
                        // Records the filter entry at the current position, not the parameter's
                        // own id.
                        if (ArlFileredValues != null) ArlFileredValues.Add(Convert.ToInt16(strFilterArray[filterArrayIndex], objTrend.objCurrentCultureInfo));
                        // Each setting is optional; a missing element leaves that slot's value as
                        // InitData set it.
                        XmlNode objNode = XMLHelper.GetSpecificNode(parameter, "ObjectNameValue");
                        if (objNode != null) objTrend.objTrendData.StoreObjectValues(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "ObjectCaptionID");
                        if (objNode != null) objTrend.objTrendData.StoreCaption(count, objTrend.objHelper.GetTextFromResource(XMLHelper.GetNodeValue(objNode)));
                        objNode = XMLHelper.GetSpecificNode(parameter, "ObjectNameStatus");
                        if (objNode != null) objTrend.objTrendData.StoreObjectStatus(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "ObjectNameMin");
                        if (objNode != null) objTrend.objTrendData.StoreObjectMin(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "ObjectNameMax");
                        if (objNode != null) objTrend.objTrendData.StoreObjectMax(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "ObjectNameUnit");
                        if (objNode != null) objTrend.objTrendData.StoreObjectUnit(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "CycleTimeValue");
                        // The cycle time text is parsed with the trend's current culture;
                        // unparsable text throws out of the loop.
                        if (objNode != null) objTrend.objTrendData.StoreCycleTime(count, Convert.ToInt32(XMLHelper.GetNodeValue(objNode), objTrend.objCurrentCultureInfo));
                        objNode = XMLHelper.GetSpecificNode(parameter, "Shadow");
                        if (objNode != null) objTrend.objTrendData.StoreShadow(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "Precision");
                        if (objNode != null) objTrend.objTrendData.StorePrecision(count, XMLHelper.GetNodeValue(objNode));
                        objNode = XMLHelper.GetSpecificNode(parameter, "IsOutputCurrent");
                        if (objNode != null) objTrend.objTrendData.StoreIsOutputCurrent(count, XMLHelper.GetNodeValue(objNode));
                        count++; filterArrayIndex++;
                    }
                }

                XmlNode[] xdocTrendCustomTime = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "TimeStamp");
                if (xdocTrendCustomTime != null)
                {
                    foreach (XmlNode node in xdocTrendCustomTime)
                    {
                        XmlNode objNode = XMLHelper.GetSpecificNode(node, "TimeStampObject");
                        strObjectTime = XMLHelper.GetNodeValue(objNode);
                        objNode = XMLHelper.GetSpecificNode(node, "Shadow");
                        // The shadow flag is read as a boolean and decides whether a cycle time is
                        // read at all.
                        blnShadow = Convert.ToBoolean(XMLHelper.GetNodeValue(objNode), objTrend.objCurrentCultureInfo);
                        if (blnShadow)
                        {
                            objNode = XMLHelper.GetSpecificNode(node, "CycleTimeValue");
                            shCycleTime = Convert.ToInt16(XMLHelper.GetNodeValue(objNode), objTrend.objCurrentCultureInfo);
                        }
                        // Registration decides whether the trend runs in custom time mode; the
                        // result overwrites the flag on each TimeStamp node, so the last node
                        // wins.
                        objTrend.blnCustomTime = objTrend.objTrendData.RegisterCustomTimeObject(strObjectTime, blnShadow, shCycleTime);
                        if (objTrend.blnCustomTime)
                        {
                            // Removing before adding keeps one subscription when the configuration
                            // is loaded more than once.
                            objTrend.objTrendData.UpdateCustomTimeValues -= objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues;
                            objTrend.objTrendData.UpdateCustomTimeValues += objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues;
                            // In custom time mode the scale panel replaces the polling time panel.
                            objTrend.pnlScale.Visible = true;
                            objTrend.pnlPollingTime.Visible = false;
                            objTrend.LoadCustomTimeCombo();
                        }
                    }
                }
                XmlNode[] xdocTrendLogInterval = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "LogSettings");
                // Without LogSettings the log timer keeps its current interval.
                if (xdocTrendLogInterval == null) return;
                {
                    foreach (XmlNode node in xdocTrendLogInterval)
                    {
                        XmlNode objNode = XMLHelper.GetSpecificNode(node, "LogFileSubName");
                        objTrend.strLogFileSubName = XMLHelper.GetNodeValue(objNode);
                        objNode = XMLHelper.GetSpecificNode(node, "LogInterval");
                        string strLogInterval = XMLHelper.GetNodeValue(objNode);
                        intLogInterval = Convert.ToInt16(strLogInterval, objTrend.objCurrentCultureInfo);
                        // Seconds to milliseconds, e.g. 30 gives 30000.
                        objTrend.logTimer.Interval = intLogInterval * 1000;
                    }
                }

            }
            catch (XmlException ex)
            {
                // Errors are traced rather than shown, and settings already stored stay in place.
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.High, ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.High, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads the parameter's "id" attribute as a short, returning 0 when the node, its
        /// attributes or the attribute itself is absent.
        /// </summary>
        private static short GetCurveId(XmlNode node, CultureInfo culInfo)
        {
            if (node != null && node.Attributes != null)
            {
                try
                {
                    // A missing "id" attribute yields null here, and the null dereference is
                    // caught below and turned into 0.
                    return Convert.ToInt16(node.Attributes["id"].Value, culInfo);
                }
                catch (XmlException)
                {
                    return 0;
                }
                catch (NullReferenceException)
                {
                    return 0;
                }
                catch (IndexOutOfRangeException)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }



        #endregion
    }
}
