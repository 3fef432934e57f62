namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    partial class FormErrorChanList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormErrorChanList));
            this.label_FreqRange = new System.Windows.Forms.Label();
            this.label_ErrorChannelList = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_FreqRange
            // 
            this.label_FreqRange.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_FreqRange.ForeColor = System.Drawing.Color.Red;
            this.label_FreqRange.Location = new System.Drawing.Point(36, 31);
            this.label_FreqRange.Name = "label_FreqRange";
            this.label_FreqRange.Size = new System.Drawing.Size(388, 38);
            this.label_FreqRange.TabIndex = 0;
            this.label_FreqRange.Text = "label1";
            this.label_FreqRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ErrorChannelList
            // 
            this.label_ErrorChannelList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ErrorChannelList.Location = new System.Drawing.Point(36, 103);
            this.label_ErrorChannelList.Name = "label_ErrorChannelList";
            this.label_ErrorChannelList.Size = new System.Drawing.Size(388, 349);
            this.label_ErrorChannelList.TabIndex = 1;
            this.label_ErrorChannelList.Text = "label1";
            // 
            // FormErrorChanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 496);
            this.Controls.Add(this.label_ErrorChannelList);
            this.Controls.Add(this.label_FreqRange);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormErrorChanList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FreqRange;
        private System.Windows.Forms.Label label_ErrorChannelList;
    }
}
