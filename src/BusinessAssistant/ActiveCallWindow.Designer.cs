namespace BusinessAssistant
{
    partial class ActiveCallWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveCallWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCallee = new CSharpWin.TextBoxXP();
            this.txtCaller = new CSharpWin.TextBoxXP();
            this.buttonEx = new CSharpWin.ButtonEx();
            this.lbTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 149);
            this.panel1.TabIndex = 0;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtCallee);
            this.panelTop.Controls.Add(this.txtCaller);
            this.panelTop.Controls.Add(this.buttonEx);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(294, 149);
            this.panelTop.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "接收者：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "申请者：";
            // 
            // txtCallee
            // 
            this.txtCallee.BorderColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.txtCallee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallee.EmptyTextTip = "请输入密码";
            this.txtCallee.Location = new System.Drawing.Point(121, 65);
            this.txtCallee.Name = "txtCallee";
            this.txtCallee.Size = new System.Drawing.Size(157, 21);
            this.txtCallee.TabIndex = 19;
            // 
            // txtCaller
            // 
            this.txtCaller.BorderColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.txtCaller.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaller.EmptyTextTip = "请输入会员号";
            this.txtCaller.Location = new System.Drawing.Point(121, 32);
            this.txtCaller.Name = "txtCaller";
            this.txtCaller.Size = new System.Drawing.Size(157, 21);
            this.txtCaller.TabIndex = 18;
            // 
            // buttonEx
            // 
            this.buttonEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEx.Location = new System.Drawing.Point(194, 100);
            this.buttonEx.Name = "buttonEx";
            this.buttonEx.Size = new System.Drawing.Size(84, 23);
            this.buttonEx.TabIndex = 17;
            this.buttonEx.Text = "结束通话";
            this.buttonEx.UseVisualStyleBackColor = true;
            // 
            // lbTimer
            // 
            this.lbTimer.Tick += new System.EventHandler(this.lbTimer_Tick);
            // 
            // ActiveCallWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ClientSize = new System.Drawing.Size(300, 176);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActiveCallWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "语音窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActiveCallWindow_FormClosing);
            this.Load += new System.EventHandler(this.ActiveCallWindow_Load);
            this.panel1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTop;
        private CSharpWin.ButtonEx buttonEx;
        private CSharpWin.TextBoxXP txtCaller;
        private CSharpWin.TextBoxXP txtCallee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer lbTimer;
        private System.Windows.Forms.Label label3;
    }
}
