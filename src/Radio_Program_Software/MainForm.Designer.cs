namespace Radio_Program_Software
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuTuning = new System.Windows.Forms.ToolStripMenuItem();
            this.labPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.timerComm = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTuning});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(360, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuTuning
            // 
            this.mnuTuning.Name = "mnuTuning";
            this.mnuTuning.Size = new System.Drawing.Size(60, 20);
            this.mnuTuning.Text = "电调";
            this.mnuTuning.Click += new System.EventHandler(this.mnuTuning_Click);
            // 
            // labPort
            // 
            this.labPort.AutoSize = true;
            this.labPort.Location = new System.Drawing.Point(20, 50);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(40, 15);
            this.labPort.TabIndex = 1;
            this.labPort.Text = "串口";
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(80, 46);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(250, 23);
            this.cboPort.TabIndex = 2;
            // 
            // timerComm
            // 
            this.timerComm.Enabled = true;
            this.timerComm.Tick += new System.EventHandler(this.timerComm_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.labPort);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编程软件";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuTuning;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Timer timerComm;
    }
}
