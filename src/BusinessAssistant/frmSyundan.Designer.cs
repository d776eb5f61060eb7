namespace BusinessAssistant
{
    partial class frmSyundan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CSharpWin.ArtTextLabel lblydztt;
        private System.Windows.Forms.GroupBox groupBox2;
        private CSharpWin.ComboBoxEx ddlydscom;
        private CSharpWin.ButtonEx btn3Search;
        private CSharpWin.TextBoxXP txt3YDH;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblydztt = new CSharpWin.ArtTextLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ddlydscom = new CSharpWin.ComboBoxEx();
            this.btn3Search = new CSharpWin.ButtonEx();
            this.txt3YDH = new CSharpWin.TextBoxXP();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblydztt
            // 
            this.lblydztt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblydztt.AutoEllipsis = true;
            this.lblydztt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.lblydztt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblydztt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblydztt.ForeColor = System.Drawing.Color.Red;
            this.lblydztt.Location = new System.Drawing.Point(0, 63);
            this.lblydztt.Name = "lblydztt";
            this.lblydztt.Size = new System.Drawing.Size(790, 318);
            this.lblydztt.TabIndex = 53;
            this.lblydztt.Text = "请输入运单号及托运公司进行查询";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.groupBox2.Controls.Add(this.ddlydscom);
            this.groupBox2.Controls.Add(this.btn3Search);
            this.groupBox2.Controls.Add(this.txt3YDH);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(790, 63);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "运单跟踪";
            // 
            // ddlydscom
            // 
            this.ddlydscom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlydscom.FormattingEnabled = true;
            this.ddlydscom.Location = new System.Drawing.Point(279, 22);
            this.ddlydscom.Name = "ddlydscom";
            this.ddlydscom.Size = new System.Drawing.Size(141, 20);
            this.ddlydscom.TabIndex = 46;
            // 
            // btn3Search
            // 
            this.btn3Search.Location = new System.Drawing.Point(438, 21);
            this.btn3Search.Name = "btn3Search";
            this.btn3Search.Size = new System.Drawing.Size(64, 22);
            this.btn3Search.TabIndex = 48;
            this.btn3Search.Text = "查询";
            this.btn3Search.UseVisualStyleBackColor = true;
            // 
            // txt3YDH
            // 
            this.txt3YDH.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.txt3YDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3YDH.EmptyTextTip = "请输入托运单号";
            this.txt3YDH.Location = new System.Drawing.Point(72, 22);
            this.txt3YDH.Name = "txt3YDH";
            this.txt3YDH.Size = new System.Drawing.Size(141, 21);
            this.txt3YDH.TabIndex = 49;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(219, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "托运公司：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 47;
            this.label15.Text = "托运单号：";
            // 
            // frmSyundan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(790, 381);
            this.Controls.Add(this.lblydztt);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSyundan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运单跟踪";
            this.Load += new System.EventHandler(this.frmSyundan_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
