using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The zoom dialog of the analog gauge: the upper and lower end of the range to show. OK keeps both texts as
    /// UpperRange/LowerRange and switches the gauge to the zoomed range; Cancel leaves it as it is.
    /// </summary>
    public class FormZoom : Form
    {
        internal readonly Label lblHiScale = new Label();
        internal readonly Label lblLoScale = new Label();
        internal readonly TextBox txtHiScale = new TextBox();
        internal readonly TextBox txtLoScale = new TextBox();
        internal readonly Button cmdOK = new Button();
        internal readonly Button cmdCancel = new Button();
        private DTGAnalogBase objControl;

        public FormZoom()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(240, 100);
            lblHiScale.SetBounds(10, 12, 110, 20);
            txtHiScale.SetBounds(125, 10, 105, 20);
            lblLoScale.SetBounds(10, 40, 110, 20);
            txtLoScale.SetBounds(125, 38, 105, 20);
            cmdOK.SetBounds(70, 68, 75, 23);
            cmdCancel.SetBounds(155, 68, 75, 23);
            cmdOK.Click += cmdOK_Click;
            cmdCancel.Click += (sender, e) => Close();
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { lblHiScale, txtHiScale, lblLoScale, txtLoScale, cmdOK, cmdCancel });
        }

        /// <summary>The upper end entered, in the gauge's culture; empty until OK.</summary>
        public string UpperRange { get; private set; }

        /// <summary>The lower end entered, in the gauge's culture; empty until OK.</summary>
        public string LowerRange { get; private set; }

        /// <summary>The gauge this dialog zooms.</summary>
        internal DTGAnalogBase SetControlRef
        {
            set { objControl = value; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            UpperRange = txtHiScale.Text;
            LowerRange = txtLoScale.Text;
            if (objControl != null)
            {
                objControl.ZoomState = true;
                objControl.Refresh();
            }
            Close();
        }
    }
}
