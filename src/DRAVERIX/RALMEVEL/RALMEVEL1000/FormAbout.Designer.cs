namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    partial class FormAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_MsgLine4 = new System.Windows.Forms.Label();
            this.label_MsgLine3 = new System.Windows.Forms.Label();
            this.label_MsgLine2 = new System.Windows.Forms.Label();
            this.label_MsgLine1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(50, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 50);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label_MsgLine4
            // 
            this.label_MsgLine4.AutoSize = true;
            this.label_MsgLine4.Location = new System.Drawing.Point(122, 125);
            this.label_MsgLine4.Name = "label_MsgLine4";
            this.label_MsgLine4.Size = new System.Drawing.Size(55, 15);
            this.label_MsgLine4.TabIndex = 8;
            this.label_MsgLine4.Text = "label1";
            // 
            // label_MsgLine3
            // 
            this.label_MsgLine3.AutoSize = true;
            this.label_MsgLine3.Location = new System.Drawing.Point(122, 97);
            this.label_MsgLine3.Name = "label_MsgLine3";
            this.label_MsgLine3.Size = new System.Drawing.Size(55, 15);
            this.label_MsgLine3.TabIndex = 7;
            this.label_MsgLine3.Text = "label1";
            // 
            // label_MsgLine2
            // 
            this.label_MsgLine2.AutoSize = true;
            this.label_MsgLine2.Location = new System.Drawing.Point(122, 69);
            this.label_MsgLine2.Name = "label_MsgLine2";
            this.label_MsgLine2.Size = new System.Drawing.Size(55, 15);
            this.label_MsgLine2.TabIndex = 6;
            this.label_MsgLine2.Text = "label1";
            // 
            // label_MsgLine1
            // 
            this.label_MsgLine1.AutoSize = true;
            this.label_MsgLine1.Location = new System.Drawing.Point(122, 41);
            this.label_MsgLine1.Name = "label_MsgLine1";
            this.label_MsgLine1.Size = new System.Drawing.Size(55, 15);
            this.label_MsgLine1.TabIndex = 5;
            this.label_MsgLine1.Text = "label1";
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 181);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_MsgLine4);
            this.Controls.Add(this.label_MsgLine3);
            this.Controls.Add(this.label_MsgLine2);
            this.Controls.Add(this.label_MsgLine1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KG988";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_MsgLine4;
        private System.Windows.Forms.Label label_MsgLine3;
        private System.Windows.Forms.Label label_MsgLine2;
        private System.Windows.Forms.Label label_MsgLine1;
    }
}
