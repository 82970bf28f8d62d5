using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Device;
using DRAVEVIO.DTM500.Library;

namespace Observe
{
    /// <summary>
    /// The host of the library's example. It does the host's part and no more: the item manager over the data
    /// dictionary with the device stand-in as its communication (connected), the device grid, the window, and the
    /// IResource parent of the controls (texts from the library's ResourceServer, which gives the id itself where it has
    /// none). The observe
    /// panel is the library's: one DTGObserveParam per entry of ObserveConfig.xml, drawn by MonitorHelper as bar graph,
    /// analog gauge or digital readout; the trend is a DTGTrend with the curves of Help\DTGTrendConfig.xml.
    /// </summary>
    public class ObserveForm : Form, IResource
    {
        private const string CONNECT = "&&private&&Connect";
        private const string OBSERVE_CONFIG = "ObserveConfig.xml";

        private readonly ResourceServer objResources = new ResourceServer();
        private readonly Panel pnlObserveParams = new Panel();
        private readonly Panel pnlMonitor = new Panel();
        private readonly List<DTGObserveParam> lstObserveParams = new List<DTGObserveParam>();
        private readonly string strRoot;
        private MonitorHelper objMonitor;

        /// <summary>Creates the item manager and the device stand-in from the data files under the installation root.</summary>
        public ObserveForm()
        {
            strRoot = Dlg.GetInstance.GetInstallationRoot;
            string dictionary = Path.Combine(strRoot, "XML", "SVD-Xml", "AWT210PA_SVD.xml");
            Device = new DeviceStandIn(dictionary);
            Manager = new AppletItemManager(dictionary) { Communication = Device };
            int handle;
            Manager.GetItemHandle(CONNECT, out handle);
            Manager.fncPutUIntValue(handle, 2);

            Text = "Observe";
            ClientSize = new Size(900, 640);
            pnlObserveParams.SetBounds(4, 4, 425, 76);
            pnlMonitor.SetBounds(4, 84, 425, 552);
            pnlMonitor.AutoScroll = true;
            Trend = new DTGTrend();
            Trend.SetBounds(440, 4, 456, 330);
            Label deviceCaption = new Label { Text = "Device stand-in (edit a value to play the device)", AutoSize = true, Location = new Point(440, 340) };
            DeviceGrid grid = new DeviceGrid(Device);
            grid.SetBounds(440, 360, 456, 276);
            Controls.AddRange(new Control[] { pnlObserveParams, pnlMonitor, Trend, deviceCaption, grid });
        }

        /// <summary>The item manager of the example.</summary>
        public AppletItemManager Manager { get; private set; }

        /// <summary>The device the item manager talks to.</summary>
        public DeviceStandIn Device { get; private set; }

        /// <summary>The trend of the configured curves.</summary>
        public DTGTrend Trend { get; private set; }

        /// <summary>The panel MonitorHelper draws the graphs on.</summary>
        public Panel Monitor
        {
            get { return pnlMonitor; }
        }

        /// <summary>Registers the observe panel and the trend once the window has its handle (notifications come from another thread).</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            XmlDocument configuration = new XmlDocument();
            configuration.Load(Path.Combine(strRoot, OBSERVE_CONFIG));
            objMonitor = new MonitorHelper(pnlMonitor, pnlObserveParams, this, Manager, this);
            foreach (XmlElement entry in configuration.DocumentElement.GetElementsByTagName("ObserveObject"))
            {
                ObserveObject_struct observe = ReadObserveObject(entry);
                DTGObserveParam param = new DTGObserveParam();
                param.Location = new Point(24, lstObserveParams.Count * 24);
                pnlObserveParams.Controls.Add(param);
                param.ParamName = GetTextFromResource(observe.DisplaySVDObject);
                param.LoadObserValue(observe, Manager, this);
                param.CheckChanged += (sender, args) => objMonitor.DrawGraph();
                param.SelectionChanged += (sender, args) => objMonitor.DrawGraph();
                lstObserveParams.Add(param);
            }
            objMonitor.SetStatusType(Convert.ToInt32(configuration.DocumentElement.GetAttribute("StatusType"), CultureInfo.InvariantCulture));
            objMonitor.DrawGraph();
            ((IRegUnregister)Trend).Register(Manager, this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            objMonitor.UnregisterControls();
            lstObserveParams.ForEach(param => param.Unregister());
            ((IRegUnregister)Trend).UnRegister();
            base.OnFormClosed(e);
        }

        /// <summary>An ObserveObject element: each child element sets the struct field of its name.</summary>
        private static ObserveObject_struct ReadObserveObject(XmlElement entry)
        {
            object observe = new ObserveObject_struct();
            foreach (XmlNode node in entry.ChildNodes)
            {
                FieldInfo field = node is XmlElement ? typeof(ObserveObject_struct).GetField(node.Name) : null;
                if (field != null)
                    field.SetValue(observe, Convert.ChangeType(node.InnerText.Trim(), field.FieldType, CultureInfo.InvariantCulture));
            }
            return (ObserveObject_struct)observe;
        }

        #region IResource

        public string GetTextFromResource(string resourceId)
        {
            return string.IsNullOrEmpty(resourceId) ? string.Empty : objResources.GetString(resourceId);
        }

        public Icon GetIconFromResource(string resourceId)
        {
            return objResources.GetIcon(resourceId);
        }

        public Image GetImageFromResource(string resourceId)
        {
            return objResources.GetImage(resourceId);
        }

        public bool IsLaunchedfromMDI
        {
            set { }
        }

        public void IsLaunchedFromEasySetUp()
        {
        }

        public void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        public void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        public void UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion
    }
}
