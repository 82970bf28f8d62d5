/*
 * Reads a diagnosis configuration XML file and builds two shared lookup tables from its DiagNode
 * entries, one keyed by diagnosis bit and one keyed by simulation bit. LoadConfigFileAndStoreData
 * resolves the file path from the help file name, loads the document and hands each node to
 * StoreNodeData. StoreNodeData collects that node's child values into a new Hashtable. When a node
 * has both bits, the same Hashtable object goes into both shared tables. The tables are static and
 * are not cleared here, so a second load adds only bits that were not seen before.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    internal static class DiagHelper
    {
        /// <summary>
        /// Holds the nodes from the most recent load; LoadConfigFileAndStoreData assigns it and
        /// then reads it only there.
        /// </summary>
        private static XmlNode[] _xNodes = null;

        /// <summary>
        /// These hold the values of the most recently parsed node and keep their old values when a
        /// later node lacks the element; the per-node table, however, gets only the current node's
        /// values.
        /// </summary>
        private static string _strName;
        private static string _strCategory;
        private static int _intIconIndex = 0;

        /// <summary>
        /// Keys are int bit numbers and each value is one node's Hashtable; the first node seen for
        /// a bit is kept and later nodes with the same bit are ignored.
        /// </summary>
        public static readonly Hashtable HtActiveDiagData = new Hashtable();
        public static readonly Hashtable HtSimlnDiagData = new Hashtable();

        /// <summary>
        /// Parses the nodes and stored data.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        private static void StoreNodeData(XmlNode xNode)
        {
            // A non-numeric IconIndex makes int.Parse throw, and the catch below then drops the
            // whole node; the other numeric fields use TryParse and are simply left out when
            // invalid.
            try
            {
                // Both bits default to 0, but a bit is used as a key only when its matching flag
                // is set, so a missing or bad bit never files a node under 0.
                int intDiagnosisBit = 0;
                int intSimulationBit = 0;

                Hashtable htData = new Hashtable();

                bool blnActiveAvailable = false;
                bool blnSimlnAvailable = false;

                XmlNode xChildNode = XMLHelper.GetSpecificNode(xNode, DiagConstants.NAME);

                if (xChildNode != null)
                {
                    _strName = XMLHelper.GetNodeValue(xChildNode);
                    htData.Add(DiagConstants.NAME, _strName);
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "Category");

                if (xChildNode != null)
                {
                    _strCategory = XMLHelper.GetNodeValue(xChildNode);
                    htData.Add("Category", _strCategory);
                }
                xChildNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
                if (xChildNode != null)
                {
                    string strPossibleCause = XMLHelper.GetNodeValue(xChildNode);
                    htData.Add("PossibleCause", strPossibleCause);
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");

                if (xChildNode != null)
                {
                    string strSuggestedAction = XMLHelper.GetNodeValue(xChildNode);
                    htData.Add("SuggestedAction", strSuggestedAction);
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, DiagConstants.ICONINDEX);

                if (xChildNode != null)
                {
                    // A missing IconIndex element is skipped, but text that is not a number
                    // throws; the fixed culture makes parsing independent of the user's regional
                    // settings.
                    _intIconIndex = int.Parse(XMLHelper.GetNodeValue(xChildNode), new System.Globalization.CultureInfo(1033));
                    htData.Add(DiagConstants.ICONINDEX, _intIconIndex);
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "ConfigurationBit");

                int iConfigurationBit;
                // NumberStyles.Number allows white space, a sign, thousands separators and a
                // decimal point with only zero digits after it; for example 3.0 parses as 3, while
                // 3.5 fails and the key is left out.
                if (xChildNode != null && int.TryParse(XMLHelper.GetNodeValue(xChildNode), NumberStyles.Number, new CultureInfo(1033), out iConfigurationBit))
                {
                    htData.Add("ConfigurationBit", iConfigurationBit);
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "SimulationBit");

                if (xChildNode != null && int.TryParse(XMLHelper.GetNodeValue(xChildNode), NumberStyles.Number, new CultureInfo(1033), out intSimulationBit))
                {
                    intSimulationBit = int.Parse(XMLHelper.GetNodeValue(xChildNode), new CultureInfo(1033));
                    htData.Add("SimulationBit", intSimulationBit);
                    blnSimlnAvailable = true;
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "ParentNode");
                if (xChildNode != null)
                {
                    string strParentNode = XMLHelper.GetNodeValue(xChildNode);
                    // An empty ParentNode is treated like a missing one, so readers only need to
                    // test whether the key exists.
                    if (!string.IsNullOrEmpty(strParentNode))
                    {
                        htData.Add("ParentNode", strParentNode);
                    }
                }

                xChildNode = XMLHelper.GetSpecificNode(xNode, "DiagnosisBit");

                if (xChildNode != null)
                {
                    if (int.TryParse(XMLHelper.GetNodeValue(xChildNode), NumberStyles.Number, new CultureInfo(1033), out intDiagnosisBit))
                    {
                        htData.Add("DiagnosisBit", intDiagnosisBit);
                        blnActiveAvailable = true;
                    }

                    // ExtendedDiagnosis is read only inside this block, so it is kept only when a
                    // DiagnosisBit element exists, even if that bit failed to parse.
                    xChildNode = XMLHelper.GetSpecificNode(xNode, "ExtendedDiagnosis");

                    int intReadExtDiag;
                    if (xChildNode != null && int.TryParse(XMLHelper.GetNodeValue(xChildNode), NumberStyles.Number, new CultureInfo(1033), out intReadExtDiag))
                    {
                        htData.Add("ExtendedDiagnosis", intReadExtDiag);
                    }
                }

                // A node is put into the active table only when its DiagnosisBit parsed; one that
                // has only a SimulationBit ends up in the simulation table alone.
                if (blnActiveAvailable)
                {
                    if (!HtActiveDiagData.ContainsKey(intDiagnosisBit))
                    {
                        HtActiveDiagData.Add(intDiagnosisBit, htData);
                    }
                }


                if (blnSimlnAvailable)
                {
                    if (!HtSimlnDiagData.ContainsKey(intSimulationBit))
                    {
                        HtSimlnDiagData.Add(intSimulationBit, htData);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the config file and Store data.
        /// </summary>
        /// <remarks>Loads the Config file exists at Installation Root..\Help\DRAVEVIO DTM AWT210 Diagnosis Config.xml
        /// And stores data into Hash table for future references..
        /// </remarks>
        public static void LoadConfigFileAndStoreData(DTGSVItems svItems, string configFile)
        {
            // A missing directory, a missing file and the other two exceptions caught below end
            // the load quietly, keeping whatever was stored before; any other exception, such as
            // malformed XML, propagates to the caller.
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, external resources that the file references are not resolved
                // during Load.
                xDoc.XmlResolver = null;

                string configFileName = svItems.FetchGeneralFileName("HelpFile");

                IDlg dlg = Dlg.GetInstance;

                // The config file is placed in the help file's folder: a help name Help\Manual.chm
                // under root Root gives Root\Help\Manual.chm, whose folder Root\Help is then
                // joined with configFile; if the help name is already absolute, Path.Combine
                // returns it unchanged and the root is ignored.
                configFileName = Path.Combine(dlg.GetInstallationRoot, configFileName);

                string strRequiredDir = Path.GetDirectoryName(configFileName);

                // When no directory can be taken from the combined path, the help file path itself
                // is loaded instead of configFile.
                if (!string.IsNullOrEmpty(configFileName) && !string.IsNullOrEmpty(strRequiredDir))
                {
                    configFileName = Path.Combine(strRequiredDir, configFile);
                }

                xDoc.Load(configFileName);

                // Nodes are processed in document order, so when two nodes share a bit, the one
                // earlier in the file is the one kept.
                _xNodes = XMLHelper.GetSpecificNode(xDoc, "Diagnosis", "DiagNode");

                foreach (XmlNode diagNode in _xNodes)
                {
                    StoreNodeData(diagNode);
                }
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (AccessViolationException)
            {
            }
            catch (FileLoadException)
            {
            }
        }
    }
}
