using CSharpWin;

namespace BusinessAssistant
{
    partial class frmWeather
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imghw2 = new System.Windows.Forms.PictureBox();
            this.imghw1 = new System.Windows.Forms.PictureBox();
            this.imgmw2 = new System.Windows.Forms.PictureBox();
            this.imgmw1 = new System.Windows.Forms.PictureBox();
            this.imgw2 = new System.Windows.Forms.PictureBox();
            this.imgweather = new System.Windows.Forms.PictureBox();
            this.panelEx3 = new PanelEx();
            this.lbltq6 = new System.Windows.Forms.Label();
            this.lbltq5 = new System.Windows.Forms.Label();
            this.lblhfx2 = new System.Windows.Forms.Label();
            this.lblhwd2 = new System.Windows.Forms.Label();
            this.lblhwd1 = new System.Windows.Forms.Label();
            this.lblhfx1 = new System.Windows.Forms.Label();
            this.lblhdate = new System.Windows.Forms.Label();
            this.panelEx2 = new PanelEx();
            this.lbltq4 = new System.Windows.Forms.Label();
            this.lbltq3 = new System.Windows.Forms.Label();
            this.lblfx2 = new System.Windows.Forms.Label();
            this.lblmwd2 = new System.Windows.Forms.Label();
            this.lblmwd1 = new System.Windows.Forms.Label();
            this.lblfx1 = new System.Windows.Forms.Label();
            this.lblmdate = new System.Windows.Forms.Label();
            this.panelEx1 = new PanelEx();
            this.lbltq2 = new System.Windows.Forms.Label();
            this.lbltq1 = new System.Windows.Forms.Label();
            this.lblfy2 = new System.Windows.Forms.Label();
            this.lblwd2 = new System.Windows.Forms.Label();
            this.lblwd = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imghw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imghw1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgmw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgmw1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgweather)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imghw2
            // 
            this.imghw2.BackColor = System.Drawing.Color.White;
            this.imghw2.Location = new System.Drawing.Point(89, 38);
            this.imghw2.Name = "imghw2";
            this.imghw2.Size = new System.Drawing.Size(78, 78);
            this.imghw2.TabIndex = 8;
            this.imghw2.TabStop = false;
            this.toolTip1.SetToolTip(this.imghw2, "33333");
            // 
            // imghw1
            // 
            this.imghw1.BackColor = System.Drawing.Color.White;
            this.imghw1.Location = new System.Drawing.Point(5, 38);
            this.imghw1.Name = "imghw1";
            this.imghw1.Size = new System.Drawing.Size(78, 78);
            this.imghw1.TabIndex = 7;
            this.imghw1.TabStop = false;
            this.toolTip1.SetToolTip(this.imghw1, "33333");
            // 
            // imgmw2
            // 
            this.imgmw2.BackColor = System.Drawing.Color.White;
            this.imgmw2.Location = new System.Drawing.Point(89, 38);
            this.imgmw2.Name = "imgmw2";
            this.imgmw2.Size = new System.Drawing.Size(78, 78);
            this.imgmw2.TabIndex = 8;
            this.imgmw2.TabStop = false;
            this.toolTip1.SetToolTip(this.imgmw2, "33333");
            // 
            // imgmw1
            // 
            this.imgmw1.BackColor = System.Drawing.Color.White;
            this.imgmw1.Location = new System.Drawing.Point(5, 38);
            this.imgmw1.Name = "imgmw1";
            this.imgmw1.Size = new System.Drawing.Size(78, 78);
            this.imgmw1.TabIndex = 7;
            this.imgmw1.TabStop = false;
            this.toolTip1.SetToolTip(this.imgmw1, "33333");
            // 
            // imgw2
            // 
            this.imgw2.BackColor = System.Drawing.Color.White;
            this.imgw2.Location = new System.Drawing.Point(89, 38);
            this.imgw2.Name = "imgw2";
            this.imgw2.Size = new System.Drawing.Size(78, 78);
            this.imgw2.TabIndex = 8;
            this.imgw2.TabStop = false;
            this.toolTip1.SetToolTip(this.imgw2, "33333");
            // 
            // imgweather
            // 
            this.imgweather.BackColor = System.Drawing.Color.White;
            this.imgweather.Location = new System.Drawing.Point(5, 38);
            this.imgweather.Name = "imgweather";
            this.imgweather.Size = new System.Drawing.Size(78, 78);
            this.imgweather.TabIndex = 7;
            this.imgweather.TabStop = false;
            this.toolTip1.SetToolTip(this.imgweather, "33333");
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.lbltq6);
            this.panelEx3.Controls.Add(this.lbltq5);
            this.panelEx3.Controls.Add(this.lblhfx2);
            this.panelEx3.Controls.Add(this.lblhwd2);
            this.panelEx3.Controls.Add(this.imghw2);
            this.panelEx3.Controls.Add(this.imghw1);
            this.panelEx3.Controls.Add(this.lblhwd1);
            this.panelEx3.Controls.Add(this.lblhfx1);
            this.panelEx3.Controls.Add(this.lblhdate);
            this.panelEx3.Location = new System.Drawing.Point(361, 24);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(171, 193);
            this.panelEx3.TabIndex = 10;
            // 
            // lbltq6
            // 
            this.lbltq6.AutoSize = true;
            this.lbltq6.BackColor = System.Drawing.Color.White;
            this.lbltq6.Location = new System.Drawing.Point(87, 118);
            this.lbltq6.Name = "lbltq6";
            this.lbltq6.Size = new System.Drawing.Size(17, 12);
            this.lbltq6.TabIndex = 12;
            this.lbltq6.Text = "睛";
            // 
            // lbltq5
            // 
            this.lbltq5.AutoSize = true;
            this.lbltq5.BackColor = System.Drawing.Color.White;
            this.lbltq5.Location = new System.Drawing.Point(3, 118);
            this.lbltq5.Name = "lbltq5";
            this.lbltq5.Size = new System.Drawing.Size(17, 12);
            this.lbltq5.TabIndex = 11;
            this.lbltq5.Text = "睛";
            // 
            // lblhfx2
            // 
            this.lblhfx2.AutoSize = true;
            this.lblhfx2.BackColor = System.Drawing.Color.White;
            this.lblhfx2.Location = new System.Drawing.Point(87, 156);
            this.lblhfx2.Name = "lblhfx2";
            this.lblhfx2.Size = new System.Drawing.Size(47, 12);
            this.lblhfx2.TabIndex = 10;
            this.lblhfx2.Text = "北风3级";
            // 
            // lblhwd2
            // 
            this.lblhwd2.AutoSize = true;
            this.lblhwd2.BackColor = System.Drawing.Color.White;
            this.lblhwd2.Location = new System.Drawing.Point(87, 138);
            this.lblhwd2.Name = "lblhwd2";
            this.lblhwd2.Size = new System.Drawing.Size(59, 12);
            this.lblhwd2.TabIndex = 9;
            this.lblhwd2.Text = "温度：20C";
            // 
            // lblhwd1
            // 
            this.lblhwd1.AutoSize = true;
            this.lblhwd1.BackColor = System.Drawing.Color.White;
            this.lblhwd1.Location = new System.Drawing.Point(3, 138);
            this.lblhwd1.Name = "lblhwd1";
            this.lblhwd1.Size = new System.Drawing.Size(59, 12);
            this.lblhwd1.TabIndex = 1;
            this.lblhwd1.Text = "温度：20C";
            // 
            // lblhfx1
            // 
            this.lblhfx1.AutoSize = true;
            this.lblhfx1.BackColor = System.Drawing.Color.White;
            this.lblhfx1.Location = new System.Drawing.Point(3, 156);
            this.lblhfx1.Name = "lblhfx1";
            this.lblhfx1.Size = new System.Drawing.Size(47, 12);
            this.lblhfx1.TabIndex = 5;
            this.lblhfx1.Text = "北风3级";
            // 
            // lblhdate
            // 
            this.lblhdate.AutoSize = true;
            this.lblhdate.BackColor = System.Drawing.Color.White;
            this.lblhdate.Location = new System.Drawing.Point(15, 15);
            this.lblhdate.Name = "lblhdate";
            this.lblhdate.Size = new System.Drawing.Size(29, 12);
            this.lblhdate.TabIndex = 0;
            this.lblhdate.Text = "后天";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.lbltq4);
            this.panelEx2.Controls.Add(this.lbltq3);
            this.panelEx2.Controls.Add(this.lblfx2);
            this.panelEx2.Controls.Add(this.lblmwd2);
            this.panelEx2.Controls.Add(this.imgmw2);
            this.panelEx2.Controls.Add(this.imgmw1);
            this.panelEx2.Controls.Add(this.lblmwd1);
            this.panelEx2.Controls.Add(this.lblfx1);
            this.panelEx2.Controls.Add(this.lblmdate);
            this.panelEx2.Location = new System.Drawing.Point(184, 24);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(171, 193);
            this.panelEx2.TabIndex = 9;
            // 
            // lbltq4
            // 
            this.lbltq4.AutoSize = true;
            this.lbltq4.BackColor = System.Drawing.Color.White;
            this.lbltq4.Location = new System.Drawing.Point(87, 118);
            this.lbltq4.Name = "lbltq4";
            this.lbltq4.Size = new System.Drawing.Size(17, 12);
            this.lbltq4.TabIndex = 12;
            this.lbltq4.Text = "睛";
            // 
            // lbltq3
            // 
            this.lbltq3.AutoSize = true;
            this.lbltq3.BackColor = System.Drawing.Color.White;
            this.lbltq3.Location = new System.Drawing.Point(3, 118);
            this.lbltq3.Name = "lbltq3";
            this.lbltq3.Size = new System.Drawing.Size(17, 12);
            this.lbltq3.TabIndex = 11;
            this.lbltq3.Text = "睛";
            // 
            // lblfx2
            // 
            this.lblfx2.AutoSize = true;
            this.lblfx2.BackColor = System.Drawing.Color.White;
            this.lblfx2.Location = new System.Drawing.Point(87, 156);
            this.lblfx2.Name = "lblfx2";
            this.lblfx2.Size = new System.Drawing.Size(47, 12);
            this.lblfx2.TabIndex = 10;
            this.lblfx2.Text = "北风3级";
            // 
            // lblmwd2
            // 
            this.lblmwd2.AutoSize = true;
            this.lblmwd2.BackColor = System.Drawing.Color.White;
            this.lblmwd2.Location = new System.Drawing.Point(87, 138);
            this.lblmwd2.Name = "lblmwd2";
            this.lblmwd2.Size = new System.Drawing.Size(59, 12);
            this.lblmwd2.TabIndex = 9;
            this.lblmwd2.Text = "温度：20C";
            // 
            // lblmwd1
            // 
            this.lblmwd1.AutoSize = true;
            this.lblmwd1.BackColor = System.Drawing.Color.White;
            this.lblmwd1.Location = new System.Drawing.Point(3, 138);
            this.lblmwd1.Name = "lblmwd1";
            this.lblmwd1.Size = new System.Drawing.Size(59, 12);
            this.lblmwd1.TabIndex = 1;
            this.lblmwd1.Text = "温度：20C";
            // 
            // lblfx1
            // 
            this.lblfx1.AutoSize = true;
            this.lblfx1.BackColor = System.Drawing.Color.White;
            this.lblfx1.Location = new System.Drawing.Point(3, 156);
            this.lblfx1.Name = "lblfx1";
            this.lblfx1.Size = new System.Drawing.Size(47, 12);
            this.lblfx1.TabIndex = 5;
            this.lblfx1.Text = "北风3级";
            // 
            // lblmdate
            // 
            this.lblmdate.AutoSize = true;
            this.lblmdate.BackColor = System.Drawing.Color.White;
            this.lblmdate.Location = new System.Drawing.Point(15, 15);
            this.lblmdate.Name = "lblmdate";
            this.lblmdate.Size = new System.Drawing.Size(29, 12);
            this.lblmdate.TabIndex = 0;
            this.lblmdate.Text = "明天";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lbltq2);
            this.panelEx1.Controls.Add(this.lbltq1);
            this.panelEx1.Controls.Add(this.lblfy2);
            this.panelEx1.Controls.Add(this.lblwd2);
            this.panelEx1.Controls.Add(this.imgw2);
            this.panelEx1.Controls.Add(this.imgweather);
            this.panelEx1.Controls.Add(this.lblwd);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.lbldate);
            this.panelEx1.Location = new System.Drawing.Point(7, 24);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(171, 193);
            this.panelEx1.TabIndex = 8;
            // 
            // lbltq2
            // 
            this.lbltq2.AutoSize = true;
            this.lbltq2.BackColor = System.Drawing.Color.White;
            this.lbltq2.Location = new System.Drawing.Point(87, 118);
            this.lbltq2.Name = "lbltq2";
            this.lbltq2.Size = new System.Drawing.Size(17, 12);
            this.lbltq2.TabIndex = 12;
            this.lbltq2.Text = "睛";
            // 
            // lbltq1
            // 
            this.lbltq1.AutoSize = true;
            this.lbltq1.BackColor = System.Drawing.Color.White;
            this.lbltq1.Location = new System.Drawing.Point(3, 118);
            this.lbltq1.Name = "lbltq1";
            this.lbltq1.Size = new System.Drawing.Size(17, 12);
            this.lbltq1.TabIndex = 11;
            this.lbltq1.Text = "睛";
            // 
            // lblfy2
            // 
            this.lblfy2.AutoSize = true;
            this.lblfy2.BackColor = System.Drawing.Color.White;
            this.lblfy2.Location = new System.Drawing.Point(87, 156);
            this.lblfy2.Name = "lblfy2";
            this.lblfy2.Size = new System.Drawing.Size(47, 12);
            this.lblfy2.TabIndex = 10;
            this.lblfy2.Text = "北风3级";
            // 
            // lblwd2
            // 
            this.lblwd2.AutoSize = true;
            this.lblwd2.BackColor = System.Drawing.Color.White;
            this.lblwd2.Location = new System.Drawing.Point(87, 138);
            this.lblwd2.Name = "lblwd2";
            this.lblwd2.Size = new System.Drawing.Size(59, 12);
            this.lblwd2.TabIndex = 9;
            this.lblwd2.Text = "温度：20C";
            // 
            // lblwd
            // 
            this.lblwd.AutoSize = true;
            this.lblwd.BackColor = System.Drawing.Color.White;
            this.lblwd.Location = new System.Drawing.Point(3, 138);
            this.lblwd.Name = "lblwd";
            this.lblwd.Size = new System.Drawing.Size(59, 12);
            this.lblwd.TabIndex = 1;
            this.lblwd.Text = "温度：20C";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "北风3级";
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.BackColor = System.Drawing.Color.White;
            this.lbldate.Location = new System.Drawing.Point(15, 15);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(29, 12);
            this.lbldate.TabIndex = 0;
            this.lbldate.Text = "今天";
            // 
            // frmWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 229);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWeather";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "天气预报";
            this.Deactivate += new System.EventHandler(this.frmWeather_Deactivate);
            this.Load += new System.EventHandler(this.frmWeather_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imghw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imghw1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgmw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgmw1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgweather)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Label lblwd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox imgweather;
        private PanelEx panelEx1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox imgw2;
        private System.Windows.Forms.Label lblwd2;
        private System.Windows.Forms.Label lblfy2;
        private PanelEx panelEx2;
        private System.Windows.Forms.Label lblfx2;
        private System.Windows.Forms.Label lblmwd2;
        private System.Windows.Forms.PictureBox imgmw2;
        private System.Windows.Forms.PictureBox imgmw1;
        private System.Windows.Forms.Label lblmwd1;
        private System.Windows.Forms.Label lblfx1;
        private System.Windows.Forms.Label lblmdate;
        private PanelEx panelEx3;
        private System.Windows.Forms.Label lblhfx2;
        private System.Windows.Forms.Label lblhwd2;
        private System.Windows.Forms.PictureBox imghw2;
        private System.Windows.Forms.PictureBox imghw1;
        private System.Windows.Forms.Label lblhwd1;
        private System.Windows.Forms.Label lblhfx1;
        private System.Windows.Forms.Label lblhdate;
        private System.Windows.Forms.Label lbltq6;
        private System.Windows.Forms.Label lbltq5;
        private System.Windows.Forms.Label lbltq4;
        private System.Windows.Forms.Label lbltq3;
        private System.Windows.Forms.Label lbltq2;
        private System.Windows.Forms.Label lbltq1;
    }
}
