namespace AWT210PADTM
{
    using System;
    using System.Windows.Forms;
    using AWT210PASAV;

    public sealed class OnePtManCalSeq1 : UserControl
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        IAlwaysView _alwaysView;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OnePtManCalSeq1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNoSecSeqMsg = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNoSecSeqMsg
            // 
            this.lblNoSecSeqMsg.AutoSize = true;
            this.lblNoSecSeqMsg.Location = new System.Drawing.Point(7, 24);
            this.lblNoSecSeqMsg.Name = "lblNoSecSeqMsg";
            this.lblNoSecSeqMsg.Size = new System.Drawing.Size(220, 13);
            this.lblNoSecSeqMsg.TabIndex = 45;
            this.lblNoSecSeqMsg.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG";
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(7, 57);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(201, 22);
            this.lblMsg.TabIndex = 45;
            this.lblMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(130, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblMsg);
            this.grpOnePtManualCal.Controls.Add(this.lblNoSecSeqMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(234, 117);
            this.grpOnePtManualCal.TabIndex = 48;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // OnePtManCalSeq1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq1";
            this.Size = new System.Drawing.Size(268, 141);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                lblNoSecSeqMsg.Text = objAlwaysView.LoadResString(this.lblNoSecSeqMsg.Text);
                lblMsg.Text = objAlwaysView.LoadResString(this.lblMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }

        }

        private System.Windows.Forms.Label lblNoSecSeqMsg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
    }
}
