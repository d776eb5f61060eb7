namespace BusinessAssistant
{
    partial class frmUpdate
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
            this.pb = new System.Windows.Forms.ProgressBar();
            this.strMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(25, 64);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(370, 23);
            this.pb.TabIndex = 30;
            // 
            // strMsg
            // 
            this.strMsg.AutoSize = true;
            this.strMsg.Location = new System.Drawing.Point(32, 40);
            this.strMsg.Name = "strMsg";
            this.strMsg.Size = new System.Drawing.Size(0, 12);
            this.strMsg.TabIndex = 31;
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 114);
            this.Controls.Add(this.strMsg);
            this.Controls.Add(this.pb);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在下载更新请稍侯";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label strMsg;
    }
}
