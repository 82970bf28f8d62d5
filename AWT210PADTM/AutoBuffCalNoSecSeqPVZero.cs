/*
 * Shows a fixed message panel with one OK button. Its texts start as resource keys, and
 * ApplyResources replaces each with the string IAlwaysView.LoadResString returns; a second call
 * would look up the already translated text as a key. Pressing the button raises OnShowGUI with
 * "PV_ZERO_CAL" and false so a listener can switch views. With no subscriber, the click does
 * nothing.
 */
using System;
using System.Windows.Forms;
using AWT210PASAV;

namespace AWT210PADTM
{
    public sealed class AutoBuffCalNoSecSeqPVZero : UserControl
    {
        public AutoBuffCalNoSecSeqPVZero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only from the button click; the key in the arguments names the view the listener
        /// should show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBufferCal.Text = objAlwaysView.LoadResString(grpAutoBufferCal.Text);
                btnNoSecSeqOk.Text = objAlwaysView.LoadResString(btnNoSecSeqOk.Text);
                lblNoSecondSeqMsg1.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg1.Text);
                lblNoSecondSeqMsg2.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg2.Text);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private GroupBox grpAutoBufferCal;
        private Button btnNoSecSeqOk;
        private Label lblNoSecondSeqMsg2;
        private Label lblNoSecondSeqMsg1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpAutoBufferCal = new GroupBox();
            btnNoSecSeqOk = new Button();
            lblNoSecondSeqMsg2 = new Label();
            lblNoSecondSeqMsg1 = new Label();
            grpAutoBufferCal.SuspendLayout();
            SuspendLayout();
            // 
            // grpAutoBufferCal
            // 
            grpAutoBufferCal.Controls.Add(btnNoSecSeqOk);
            grpAutoBufferCal.Controls.Add(lblNoSecondSeqMsg2);
            grpAutoBufferCal.Controls.Add(lblNoSecondSeqMsg1);
            grpAutoBufferCal.Location = new System.Drawing.Point(17, 12);
            grpAutoBufferCal.Margin = new Padding(0);
            grpAutoBufferCal.Name = "grpAutoBufferCal";
            grpAutoBufferCal.Size = new System.Drawing.Size(288, 117);
            grpAutoBufferCal.TabIndex = 50;
            grpAutoBufferCal.TabStop = false;
            grpAutoBufferCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // btnNoSecSeqOk
            // 
            btnNoSecSeqOk.Location = new System.Drawing.Point(182, 82);
            btnNoSecSeqOk.Name = "btnNoSecSeqOk";
            btnNoSecSeqOk.Size = new System.Drawing.Size(75, 23);
            btnNoSecSeqOk.TabIndex = 0;
            btnNoSecSeqOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnNoSecSeqOk.UseVisualStyleBackColor = true;
            btnNoSecSeqOk.Click += new EventHandler(button1_Click);
            // 
            // lblNoSecondSeqMsg2
            // 
            lblNoSecondSeqMsg2.Location = new System.Drawing.Point(7, 57);
            lblNoSecondSeqMsg2.Name = "lblNoSecondSeqMsg2";
            lblNoSecondSeqMsg2.Size = new System.Drawing.Size(201, 22);
            lblNoSecondSeqMsg2.TabIndex = 45;
            lblNoSecondSeqMsg2.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblNoSecondSeqMsg1
            // 
            lblNoSecondSeqMsg1.AutoSize = true;
            lblNoSecondSeqMsg1.Location = new System.Drawing.Point(7, 24);
            lblNoSecondSeqMsg1.Name = "lblNoSecondSeqMsg1";
            lblNoSecondSeqMsg1.Size = new System.Drawing.Size(226, 13);
            lblNoSecondSeqMsg1.TabIndex = 45;
            lblNoSecondSeqMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1";
            // 
            // AutoBuffCalNoSecSeqPVZero
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(grpAutoBufferCal);
            Name = "AutoBuffCalNoSecSeqPVZero";
            Size = new System.Drawing.Size(322, 146);
            grpAutoBufferCal.ResumeLayout(false);
            grpAutoBufferCal.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
