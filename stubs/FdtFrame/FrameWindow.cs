// Stand-in for the FDT frame application: a plain host, not a product. It creates the AWT210 PA DTM, hands it the
// device stand-in's channel, lists the DTM's functions, connects and disconnects, opens a function's control in a
// window (IDtmActiveXControl.Init) and closes it (PrepareToRelease) when the DTM passes on the control's close
// request. The device stand-in is shown as an editable grid, so that a tester plays the device.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AWT210PADTM;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FdtFrame
{
    /// <summary>The frame's main window: functions on the left, the device on the right, a status line below.</summary>
    public class FrameWindow : Form
    {
        private const string CONNECT = "Connect";
        private const string DISCONNECT = "Disconnect";

        private readonly IDtm _dtm;
        private readonly DeviceStandIn _device;
        private readonly ListView _functions = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly DeviceGrid _grid;
        private readonly ToolStripStatusLabel _status = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };

        /// <summary>The windows of the open controls, by invoke id.</summary>
        private readonly Dictionary<string, Form> _windows = new Dictionary<string, Form>();

        public FrameWindow()
        {
            Text = "FDT frame stand-in: AWT210 PA";
            Size = new Size(1000, 650);
            string dictionary = Dlg.GetInstance.GetInstallationRoot + "XML/SVD-Xml/AWT210PA_SVD.xml";
            _device = new DeviceStandIn(dictionary);
            _dtm = new AWT210PADtm();
            _dtm.SetLanguage(1033);
            _dtm.SetCommunication(_device);
            _dtm.CloseActiveXControlRequest += (sender, invokeId) => OnUiThread(() => CloseControl(invokeId));
            _dtm.ConnectRequest += (sender, e) => OnUiThread(() => Connect(true));

            ToolStrip tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Open", null, (s, e) => OpenSelected()));
            tools.Items.Add(new ToolStripButton(CONNECT, null, (s, e) => Connect(true)));
            tools.Items.Add(new ToolStripButton(DISCONNECT, null, (s, e) => Connect(false)));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripLabel("User level"));
            ToolStripComboBox userLevel = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            userLevel.Items.AddRange(new object[] { "1 Operator", "2 Technician", "3 Admin", "4 Security" });
            userLevel.SelectedIndexChanged += (s, e) => _dtm.SetUserLevel(userLevel.SelectedIndex + 1);
            userLevel.SelectedIndex = 2;
            tools.Items.Add(userLevel);
            ToolStripButton locked = new ToolStripButton("Locked") { CheckOnClick = true };
            locked.CheckedChanged += (s, e) => _dtm.SetLocked(locked.Checked);
            tools.Items.Add(locked);

            _functions.Columns.Add("Function", 280);
            _functions.DoubleClick += (s, e) => OpenSelected();
            _grid = new DeviceGrid(_device) { Dock = DockStyle.Fill };

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(_functions);
            split.Panel2.Controls.Add(_grid);
            split.Panel2.Controls.Add(new Label { Text = "Device stand-in (edit a value to play the device)", Dock = DockStyle.Top });
            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(_status);
            Controls.Add(split);
            Controls.Add(tools);
            Controls.Add(statusStrip);
            Load += (s, e) => split.SplitterDistance = 300;
            ShowFunctions();
            _status.Text = "Disconnected";
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrameWindow());
        }

        /// <summary>Runs an action on the UI thread; the DTM and the device raise their events from any thread.</summary>
        private void OnUiThread(Action action)
        {
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(action);
            }
        }

        /// <summary>Lists the DTM's functions; those it cannot use now are grey.</summary>
        private void ShowFunctions()
        {
            _functions.Items.Clear();
            foreach (KeyValuePair<string, bool> function in _dtm.GetFunctions())
            {
                _functions.Items.Add(new ListViewItem(function.Key) { ForeColor = function.Value ? SystemColors.WindowText : SystemColors.GrayText });
            }
        }

        private void Connect(bool connect)
        {
            bool done = connect ? _dtm.Connect() : _dtm.Disconnect();
            ShowFunctions();
            _status.Text = done ? (connect ? "Connected" : "Disconnected") : "The DTM did not connect";
        }

        /// <summary>Runs the selected function: Connect and Disconnect here, any other in a window of its control.</summary>
        private void OpenSelected()
        {
            if (_functions.SelectedItems.Count == 0)
            {
                _status.Text = "Select a function";
                return;
            }
            string function = _functions.SelectedItems[0].Text;
            if (!_dtm.GetFunctions().FirstOrDefault(f => f.Key == function).Value)
            {
                _status.Text = function + " cannot be used now";
                return;
            }
            if (function == CONNECT || function == DISCONNECT)
            {
                Connect(function == CONNECT);
                return;
            }
            IDtmActiveXControl control = _dtm.GetActiveXControl(function);
            if (control == null)
            {
                _status.Text = function + ": a menu the DTM registers; no view of the project implements it";
                return;
            }
            string invokeId = Guid.NewGuid().ToString();
            Form window = new Form { Text = function, Size = new Size(900, 650) };
            Control view = (Control)control;
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.FormClosing += (s, e) =>
            {
                // Gone from the list first, so a close request the control makes while releasing finds nothing.
                if (_windows.Remove(invokeId) && !control.PrepareToRelease())
                {
                    _windows.Add(invokeId, window);
                    e.Cancel = true;
                }
            };
            _windows.Add(invokeId, window);
            window.Show(this);
            if (!control.Init(invokeId, function, _dtm))
            {
                _windows.Remove(invokeId);
                window.Close();
                _status.Text = function + ": the control did not start";
                return;
            }
            _status.Text = function + " opened";
        }

        /// <summary>Closes the window of a control that asked for it; its PrepareToRelease runs on the way.</summary>
        private void CloseControl(string invokeId)
        {
            Form window;
            if (invokeId != null && _windows.TryGetValue(invokeId, out window))
            {
                window.Close();
            }
        }
    }
}
