// Part of the device stand-in: the device shown as an editable grid (item, value), so that a tester plays the device.
// An edit sets the device's value; a change of the device (a write of the DTM or another edit) shows at once. Shared by
// the frame stand-in and the Observe example.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Device
{
    /// <summary>The items of a device stand-in and their values; the value column is editable.</summary>
    public class DeviceGrid : DataGridView
    {
        private readonly DeviceStandIn _device;
        private readonly Dictionary<string, DataGridViewRow> _rows = new Dictionary<string, DataGridViewRow>();

        public DeviceGrid(DeviceStandIn device)
        {
            _device = device;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("Item", "Item");
            Columns.Add("Value", "Value");
            Columns[0].ReadOnly = true;
            foreach (string name in _device.ItemNames.OrderBy(n => n, StringComparer.Ordinal))
            {
                _rows[name] = Rows[Rows.Add(name, _device[name])];
            }
            CellValueChanged += OnCellValueChanged;
            _device.ValueChanged += (sender, name) =>
            {
                if (IsHandleCreated && !IsDisposed)
                {
                    BeginInvoke((Action)(() => ShowValue(name)));
                }
            };
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                return;
            }
            DataGridViewRow row = Rows[e.RowIndex];
            string name = (string)row.Cells[0].Value;
            string value = Convert.ToString(row.Cells[1].Value, CultureInfo.InvariantCulture);
            if (_device[name] != value)
            {
                _device[name] = value;
            }
        }

        /// <summary>Shows the device's new value of an item, unless the tester is editing it.</summary>
        private void ShowValue(string name)
        {
            DataGridViewRow row;
            if (!_rows.TryGetValue(name, out row))
            {
                _rows[name] = row = Rows[Rows.Add(name, null)];
            }
            if (!row.Cells[1].IsInEditMode)
            {
                row.Cells[1].Value = _device[name];
            }
        }
    }
}
