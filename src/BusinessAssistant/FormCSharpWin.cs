/*
 * Main window of a desktop client. After login it shows the member's name and points, a weather
 * icon, and a side tab strip whose three pages each host a borderless child form. Load places the
 * window at the point taken from the UserInfo given to the constructor, refreshes local ad rows
 * and reads online users through an SVipClient, fetches and parses a weather page, and fills the
 * first tab. Switching tabs goes through Selecting, which rebuilds the chosen page. The parsed
 * weather text is kept in a field so the icon's click can hand it to a popup placed beside the
 * window.
 */
namespace BusinessAssistant
{
    using CSharpWin;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using System.Windows.Forms;
    using BusinessAssistant.TaltaRa;

    public class FormCSharpWin : SkinForm
    {
        /// <summary>
        /// Win32 message id and scroll-bar code: sent together through SendMessage, they scroll a
        /// window's vertical bar to its end.
        /// </summary>
        private const int WM_VSCROLL = 0x115;
        private const int SB_BOTTOM = 7;
        private IContainer components;
        private Panel panel1;
        private Panel panelTop;
        private Panel panelBottom;
        private ButtonEx buttonEx;
        private LinkLabel linkLabelCSharpWin;
        private ImageList imgSmall;
        private ToolTip toolTip1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private string _touser;
        private LinkLabel lbtnConfig;
        private ImageList imageList1;
        private PictureBox imgW;
        private ArtTextLabel lblvip;
        private SystemMenuNativeWindow _systemMenuNativeWindow;
        private ButtonEx buttonEx3;
        private ButtonEx buttonEx2;
        private ButtonEx buttonEx1;
        private ButtonEx btnsendsmsfh;
        private TextBoxXP txtCp;
        private Label lblsmsheji;
        /// <summary>
        /// Weather text built by getweather and passed to the popup in imgW_Click. It stays empty
        /// when the fetch or parse fails, so the popup then receives an empty string.
        /// </summary>
        private string weatherText = "";
        private TextBoxXP txtsmsmob;
        private CheckBoxEx ckFH;
        private ImageList imageList2;
        private UserInfo uiLogin;
        /// <summary>
        /// Start position copied from ui.GetP in the constructor and applied as the window location
        /// in Load.
        /// </summary>
        private Point gP;
        private NotifyIcon notifyIcon1;
        private Timer msgTootip;
        public PleaseWaitDialog pwDlg;
        private TabPage tabPage31;
        /// <summary>
        /// Name of a TextBox or ComboBox whose next Enter key ProcessCmdKey swallows instead of
        /// tabbing; the shown code only ever resets it to empty.
        /// </summary>
        private string SaveControlFocus = "";
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        public MessageList msglist = new MessageList();
        public ArrayList nowList = new ArrayList();
        /// <summary>
        /// Filled by loadbanner with the f_bs code of each online user, in row order, without
        /// removing duplicates.
        /// </summary>
        public ArrayList allList = new ArrayList();
        private TabControlEx tabControlEx1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;

        /// <summary>
        /// The designer runs first so the controls InitEvents wires up exist. Only GetP is read
        /// from the instance; the rest of the form reads UserInfo's static members.
        /// </summary>
        public FormCSharpWin(ref UserInfo ui)
        {
            this.InitializeComponent();
            this.InitEvents();
            this.uiLogin = ui;
            this.gP = ui.GetP;
        }

        /// <summary>
        /// Opens the matching search form modally when the connectivity check passes, otherwise
        /// shows a network warning. The designer creates these three buttons hidden, so on screen
        /// the same forms are reached through the tab pages.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            if (clsInternet.getCenectIntenet())
            {
                frmSzhuanxian szhuanxian = new frmSzhuanxian();
                szhuanxian.ShowDialog();
            }
            else
            {
                MessageBox.Show("请检查网络连接是否正常");
            }
        }

        private void buttonEx3_Click(object sender, EventArgs e)
        {
            if (clsInternet.getCenectIntenet())
            {
                frmSdaifa sdaifa = new frmSdaifa();
                sdaifa.ShowDialog();
            }
            else
            {
                MessageBox.Show("请检查网络连接是否正常");
            }
        }

        private void buttonEx2_Click(object sender, EventArgs e)
        {
            if (clsInternet.getCenectIntenet())
            {
                frmSyundan syundan = new frmSyundan();
                syundan.ShowDialog();
            }
            else
            {
                MessageBox.Show("请检查网络连接是否正常");
            }
        }

        private void ButtonAboutClick(object sender, EventArgs e)
        {
            AboutBoxCSharpWinDemo about = new AboutBoxCSharpWinDemo();
            about.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Saves the window position and exits only in the Normal state. When the window is
        /// minimized or maximized, nothing is written and Application.Exit is not called here.
        /// </summary>
        private void ExitApplication()
        {
            if (base.WindowState == FormWindowState.Normal)
            {
                IniFiles ini = new IniFiles("config.ini");
                // A zero or negative coordinate, such as a window dragged partly off the left or
                // top edge, is not written, so config.ini keeps its previous value for that axis.
                if (base.Location.X > 0)
                {
                    ini.WriteInteger("Location", "x", base.Location.X);
                }
                if (base.Location.Y > 0)
                {
                    ini.WriteInteger("Location", "y", base.Location.Y);
                }
                Application.Exit();
            }
        }

        private void FormCSharpWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono's Application.Exit raises FormClosing on this form again: run ExitApplication once.
            this.FormClosing -= this.FormCSharpWin_FormClosing;
            this.ExitApplication();
        }

        private void FormCSharpWin_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder tray text with the logged-in member id.
            this.notifyIcon1.Text = "会员：" + UserInfo.Uid;
            this.PointToScreen(this.gP);
            // Mono places a CenterScreen window after Load, which would move it off the saved point.
            base.StartPosition = FormStartPosition.Manual;
            base.Location = this.gP;
            this.loadbanner();
            try
            {
                this.getweather();
            }
            catch (Exception)
            {
                // Offline, or a page of another layout: the window opens without the weather.
            }
            // TopLevel must be false before Parent is set, because WinForms refuses to parent a
            // top-level form. Without this tabPage1 would stay empty until the user selects it
            // again.
            frmSdaifa sdaifa = new frmSdaifa();
            sdaifa.TopLevel = false;
            sdaifa.Parent = this.tabPage1;
            sdaifa.FormBorderStyle = FormBorderStyle.None;
            sdaifa.Dock = DockStyle.Fill;
            sdaifa.Show();
            // This member summary replaces the designer tooltip on pictureBox1, while lblvip shows
            // only the name and points.
            string s = UserInfo.UserName + "\n会员号：" + UserInfo.Uid + "\n积分：" + UserInfo.userIntegral + "\n会员类型：" + UserInfo.Usertype + "\n电话：" + UserInfo.Comtel + "\n手机：" + UserInfo.Commob + "\n地址：" + UserInfo.Comadd;
            this.lblvip.Text = UserInfo.UserName + "\n积分：" + UserInfo.userIntegral;
            this.toolTip1.SetToolTip(this.pictureBox1, s);
        }

        private void FormCSharpWin_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty table with six string columns in the same order ReadGridView copies sub-items 0 to
        /// 5, so the two are meant to be used together.
        /// </summary>
        private DataTable getdtCompany()
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("wk_Company", typeof(string)));
            table.Columns.Add(new DataColumn("wk_cp", typeof(string)));
            table.Columns.Add(new DataColumn("wk_tel", typeof(string)));
            table.Columns.Add(new DataColumn("wk_mob", typeof(string)));
            table.Columns.Add(new DataColumn("wk_add", typeof(string)));
            table.Columns.Add(new DataColumn("wk_id", typeof(string)));
            return table;
        }

        private void listViewEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Appends to dt a row for each ListView item whose sub-item 5, trimmed, equals vip,
        /// copying sub-items 0 to 5 by position. Every item must have at least six sub-items, or
        /// indexing throws. dt is modified in place and also returned.
        /// </summary>
        private DataTable ReadGridView(ListView gv, DataTable dt, string vip)
        {
            for (int i = 0; i < gv.Items.Count; i++)
            {
                ListViewItem item = gv.Items[i];
                if (item.SubItems[5].Text.Trim() == vip)
                {
                    DataRow row = dt.NewRow();
                    for (int j = 0; j < 6; j++)
                    {
                        row[j] = item.SubItems[j].Text.Trim();
                    }
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        private void getweather()
        {
            Caiji caiji = new Caiji();
            // Parsing assumes the page slice splits into at least six lines. lines[3] and
            // lines[5] are indexed unguarded, so a shorter result throws
            // IndexOutOfRangeException, which Load catches.
            string htmlCode = caiji.GetHtmlSource("http://php.weather.sina.com.cn/search.php?city=临沂&dpc=1", "gb2312");
            this.weatherText = FormatStr.getstrWeather(caiji.SniffwebCode(htmlCode, "<!-- 天气预报 -->", "<ul class=\"list_01\">"));
            string[] lines = this.weatherText.Split('\n');
            string[] day = lines[3].Split('|');
            // Drops the first four characters of the first line; a line shorter than four
            // characters throws, and Load catches it.
            string text = lines[0].Substring(4);
            string temperature = "";
            // A day line is used only when it splits into exactly six fields: field 1 is the icon
            // file name, 2 the high temperature, 3 the conditions, and 4 the wind. Any other count
            // silently skips the icon and those fields.
            if (day.Length == 6)
            {
                string icon = day[1].Trim();
                string path = Application.StartupPath;
                // The icon name is used as a file name in the weather folder beside the
                // executable.
                string filename = System.IO.Path.Combine(path, "weather", icon);
                // Image.FromFile throws if the named icon is not present under weather beside the
                // executable.
                this.imgW.BackgroundImage = Image.FromFile(filename);
                text = text + "\r\n天气：" + day[3].Trim();
                temperature = temperature + "\r\n高温：" + day[2].Trim();
                text = text + "\r\n风向：" + day[4].Trim();
            }
            // The low temperature comes from line 5, field 2, and is appended after the high on
            // the same line. If line 3 was skipped, temperature starts with " 低温".
            string[] night = lines[5].Split('|');
            if (night.Length == 6)
            {
                temperature = temperature + " 低温：" + night[2].Trim();
            }
            text = text + temperature;
            this.InitTooltip(this.toolTip1, this.imgW, text);
        }

        private void imgW_Click(object sender, EventArgs e)
        {
            // 543 is the width assumed for the weather popup when none is open. It decides
            // whether the popup fits to the right of this window.
            int popupWidth = 543;
            bool isOpen = false;
            // If a frmWeather is already open, isOpen makes the handler do nothing. Clicking again
            // never opens a second popup.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == "frmWeather")
                {
                    popupWidth = form.Width;
                    isOpen = true;
                    break;
                }
            }
            if (!isOpen)
            {
                // Space to the right is screen width minus Left minus Width. With a 1920-pixel
                // screen, Left 100 and Width 902, that is 918, which is more than 543, so the
                // popup opens at x 1002. With Left 1200 it is -182, so it opens to the left at x
                // 657.
                if (popupWidth < (Screen.PrimaryScreen.Bounds.Width - base.Left) - base.Width)
                {
                    frmWeather weather = new frmWeather(new Point(base.Location.X + base.Width, base.Location.Y), this.weatherText);
                    weather.Show();
                }
                else
                {
                    frmWeather weather2 = new frmWeather(new Point(base.Location.X - popupWidth, base.Location.Y), this.weatherText);
                    weather2.Show();
                }
            }
        }

        /// <summary>
        /// Process.Start hands the address string to the shell, which opens it with the default
        /// handler.
        /// </summary>
        private void InitEvents()
        {
            this.linkLabelCSharpWin.Click += delegate(object sender, EventArgs e)
            {
                Process.Start("www.freight-portal.example");
            };
        }

        /// <summary>
        /// Builds the control tree. panel1 fills the form and holds panelTop, which has a 68-pixel
        /// header above the left-aligned tab strip, and a 32-pixel panelBottom. The three tab pages
        /// start empty apart from tabPage1's hidden buttons; Load and Selecting fill them. Several
        /// controls, such as the SMS box and label, are created but never added to a parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCSharpWin));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.tabControlEx1 = new CSharpWin.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonEx3 = new CSharpWin.ButtonEx();
            this.buttonEx2 = new CSharpWin.ButtonEx();
            this.buttonEx1 = new CSharpWin.ButtonEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgW = new System.Windows.Forms.PictureBox();
            this.lblvip = new CSharpWin.ArtTextLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonEx = new CSharpWin.ButtonEx();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbtnConfig = new System.Windows.Forms.LinkLabel();
            this.linkLabelCSharpWin = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.msgTootip = new System.Windows.Forms.Timer(this.components);
            this.btnsendsmsfh = new CSharpWin.ButtonEx();
            this.ckFH = new CSharpWin.CheckBoxEx();
            this.txtsmsmob = new CSharpWin.TextBoxXP();
            this.txtCp = new CSharpWin.TextBoxXP();
            this.lblsmsheji = new System.Windows.Forms.Label();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.tabControlEx1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelTop);
            this.panel1.Controls.Add(this.panelBottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 553);
            this.panel1.TabIndex = 0;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.tabControlEx1);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Controls.Add(this.buttonEx);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(896, 521);
            this.panelTop.TabIndex = 3;
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlEx1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControlEx1.Controls.Add(this.tabPage1);
            this.tabControlEx1.Controls.Add(this.tabPage2);
            this.tabControlEx1.Controls.Add(this.tabPage3);
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlEx1.HotTrack = true;
            this.tabControlEx1.ImageList = this.imgSmall;
            this.tabControlEx1.ItemSize = new System.Drawing.Size(73, 64);
            this.tabControlEx1.Location = new System.Drawing.Point(0, 68);
            this.tabControlEx1.Multiline = true;
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.Size = new System.Drawing.Size(896, 453);
            this.tabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEx1.TabIndex = 18;
            this.tabControlEx1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlEx1_Selecting);
            this.tabControlEx1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControlEx1_MouseMove);
            // 
            // tabPage1
            // 
            this.tabPage1.AllowDrop = true;
            this.tabPage1.Controls.Add(this.buttonEx3);
            this.tabPage1.Controls.Add(this.buttonEx2);
            this.tabPage1.Controls.Add(this.buttonEx1);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage1.ImageKey = "df.png";
            this.tabPage1.Location = new System.Drawing.Point(68, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(824, 445);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.ToolTipText = "根据目的地查询符合条件的物流企业";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonEx3
            // 
            this.buttonEx3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonEx3.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx3.Image")));
            this.buttonEx3.ImageWidth = 50;
            this.buttonEx3.Location = new System.Drawing.Point(32, 129);
            this.buttonEx3.Name = "buttonEx3";
            this.buttonEx3.Size = new System.Drawing.Size(121, 63);
            this.buttonEx3.TabIndex = 50;
            this.buttonEx3.Text = "代发查询";
            this.buttonEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEx3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEx3.UseVisualStyleBackColor = true;
            this.buttonEx3.Visible = false;
            this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
            // 
            // buttonEx2
            // 
            this.buttonEx2.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx2.Image")));
            this.buttonEx2.ImageWidth = 50;
            this.buttonEx2.Location = new System.Drawing.Point(32, 221);
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.Size = new System.Drawing.Size(121, 63);
            this.buttonEx2.TabIndex = 50;
            this.buttonEx2.Text = "运单跟踪";
            this.buttonEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEx2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEx2.UseVisualStyleBackColor = true;
            this.buttonEx2.Visible = false;
            this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
            // 
            // buttonEx1
            // 
            this.buttonEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonEx1.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx1.Image")));
            this.buttonEx1.ImageWidth = 50;
            this.buttonEx1.Location = new System.Drawing.Point(32, 37);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(121, 63);
            this.buttonEx1.TabIndex = 49;
            this.buttonEx1.Text = "专线查询";
            this.buttonEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEx1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Visible = false;
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.ImageKey = "zx.png";
            this.tabPage2.Location = new System.Drawing.Point(68, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(825, 445);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.ImageKey = "huodan.png";
            this.tabPage3.Location = new System.Drawing.Point(68, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(825, 445);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "dingdan.png");
            this.imgSmall.Images.SetKeyName(1, "search.png");
            this.imgSmall.Images.SetKeyName(2, "yundan.png");
            this.imgSmall.Images.SetKeyName(3, "tongxun.png");
            this.imgSmall.Images.SetKeyName(4, "friend.png");
            this.imgSmall.Images.SetKeyName(5, "more.png");
            this.imgSmall.Images.SetKeyName(6, "sms.png");
            this.imgSmall.Images.SetKeyName(7, "zx.png");
            this.imgSmall.Images.SetKeyName(8, "huodan.png");
            this.imgSmall.Images.SetKeyName(9, "df.png");
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Controls.Add(this.imgW);
            this.panel2.Controls.Add(this.lblvip);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(896, 68);
            this.panel2.TabIndex = 19;
            // 
            // imgW
            // 
            this.imgW.BackColor = System.Drawing.Color.Transparent;
            this.imgW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgW.Dock = System.Windows.Forms.DockStyle.Right;
            this.imgW.Location = new System.Drawing.Point(833, 0);
            this.imgW.Name = "imgW";
            this.imgW.Size = new System.Drawing.Size(63, 68);
            this.imgW.TabIndex = 2;
            this.imgW.TabStop = false;
            this.imgW.Click += new System.EventHandler(this.imgW_Click);
            // 
            // lblvip
            // 
            this.lblvip.ArtTextStyle = CSharpWin.ArtTextStyle.Relievo;
            this.lblvip.AutoSize = true;
            this.lblvip.BackColor = System.Drawing.Color.Transparent;
            this.lblvip.BorderSize = 2;
            this.lblvip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblvip.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblvip.Location = new System.Drawing.Point(66, 18);
            this.lblvip.Name = "lblvip";
            this.lblvip.Size = new System.Drawing.Size(112, 38);
            this.lblvip.TabIndex = 1;
            this.lblvip.Text = "会员:DEMO_00001\r\n积分50";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 68);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "系统设置");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // buttonEx
            // 
            this.buttonEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEx.Location = new System.Drawing.Point(750, 310);
            this.buttonEx.Name = "buttonEx";
            this.buttonEx.Size = new System.Drawing.Size(110, 23);
            this.buttonEx.TabIndex = 17;
            this.buttonEx.Text = "系统设置";
            this.buttonEx.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lbtnConfig);
            this.panelBottom.Controls.Add(this.linkLabelCSharpWin);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 521);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(896, 32);
            this.panelBottom.TabIndex = 2;
            // 
            // lbtnConfig
            // 
            this.lbtnConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtnConfig.AutoSize = true;
            this.lbtnConfig.Font = new System.Drawing.Font("宋体", 9F);
            this.lbtnConfig.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbtnConfig.LinkColor = System.Drawing.Color.Black;
            this.lbtnConfig.Location = new System.Drawing.Point(676, 12);
            this.lbtnConfig.Name = "lbtnConfig";
            this.lbtnConfig.Size = new System.Drawing.Size(53, 12);
            this.lbtnConfig.TabIndex = 16;
            this.lbtnConfig.TabStop = true;
            this.lbtnConfig.Text = "系统设置";
            this.lbtnConfig.Visible = false;
            this.lbtnConfig.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // linkLabelCSharpWin
            // 
            this.linkLabelCSharpWin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCSharpWin.AutoSize = true;
            this.linkLabelCSharpWin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelCSharpWin.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelCSharpWin.Location = new System.Drawing.Point(748, 9);
            this.linkLabelCSharpWin.Name = "linkLabelCSharpWin";
            this.linkLabelCSharpWin.Size = new System.Drawing.Size(137, 12);
            this.linkLabelCSharpWin.TabIndex = 15;
            this.linkLabelCSharpWin.TabStop = true;
            this.linkLabelCSharpWin.Text = "第四方物流公共服务平台";
            this.linkLabelCSharpWin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.bmp");
            this.imageList1.Images.SetKeyName(1, "1.bmp");
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "会员:0";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "还原";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "关闭";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // msgTootip
            // 
            this.msgTootip.Interval = 300;
            // 
            // btnsendsmsfh
            // 
            this.btnsendsmsfh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsendsmsfh.Location = new System.Drawing.Point(-411, 30);
            this.btnsendsmsfh.Name = "btnsendsmsfh";
            this.btnsendsmsfh.Size = new System.Drawing.Size(88, 22);
            this.btnsendsmsfh.TabIndex = 43;
            this.btnsendsmsfh.Text = "发送短信";
            this.btnsendsmsfh.UseVisualStyleBackColor = true;
            // 
            // ckFH
            // 
            this.ckFH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckFH.AutoSize = true;
            this.ckFH.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.ckFH.Font = new System.Drawing.Font("宋体", 12F);
            this.ckFH.Location = new System.Drawing.Point(-469, 31);
            this.ckFH.Name = "ckFH";
            this.ckFH.Size = new System.Drawing.Size(59, 20);
            this.ckFH.TabIndex = 74;
            this.ckFH.Text = "全选";
            this.ckFH.UseVisualStyleBackColor = true;
            // 
            // txtsmsmob
            // 
            this.txtsmsmob.BorderColor = System.Drawing.Color.DodgerBlue;
            this.txtsmsmob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsmsmob.EmptyTextTip = "发货通知短信格式，如：发给你的【货名】，通过【物流公司】已发货，运单号是【运单号】";
            this.txtsmsmob.Font = new System.Drawing.Font("宋体", 10F);
            this.txtsmsmob.Location = new System.Drawing.Point(9, 2);
            this.txtsmsmob.Name = "txtsmsmob";
            this.txtsmsmob.Size = new System.Drawing.Size(680, 23);
            this.txtsmsmob.TabIndex = 45;
            this.txtsmsmob.Text = "发给你的【货名】，通过【物流公司】已发货，运单号是【运单号】";
            // 
            // txtCp
            // 
            this.txtCp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCp.BackColor = System.Drawing.Color.White;
            this.txtCp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.txtCp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCp.EmptyTextTip = null;
            this.txtCp.Location = new System.Drawing.Point(9, 149);
            this.txtCp.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtCp.Multiline = true;
            this.txtCp.Name = "txtCp";
            this.txtCp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCp.Size = new System.Drawing.Size(0, 15);
            this.txtCp.TabIndex = 38;
            this.txtCp.TabStop = false;
            // 
            // lblsmsheji
            // 
            this.lblsmsheji.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblsmsheji.BackColor = System.Drawing.Color.White;
            this.lblsmsheji.Font = new System.Drawing.Font("宋体", 9F);
            this.lblsmsheji.Location = new System.Drawing.Point(6, 29);
            this.lblsmsheji.Margin = new System.Windows.Forms.Padding(1);
            this.lblsmsheji.Name = "lblsmsheji";
            this.lblsmsheji.Padding = new System.Windows.Forms.Padding(1);
            this.lblsmsheji.Size = new System.Drawing.Size(0, 26);
            this.lblsmsheji.TabIndex = 44;
            this.lblsmsheji.Text = "您将对以下0条数据进行短信通知操作，将从您的短信中扣除0条短信，请点击发送短信按纽执行操作";
            // 
            // tabPage31
            // 
            this.tabPage31.Location = new System.Drawing.Point(0, 0);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Size = new System.Drawing.Size(200, 100);
            this.tabPage31.TabIndex = 0;
            this.tabPage31.Text = "汉英互译";
            // 
            // FormCSharpWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(902, 580);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(233, 0);
            this.Name = "FormCSharpWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "第四方物流公共服务平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCSharpWin_FormClosing);
            this.Load += new System.EventHandler(this.FormCSharpWin_Load);
            this.SizeChanged += new System.EventHandler(this.FormCSharpWin_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.tabControlEx1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns Enter and the arrow keys into focus moves by sending Tab or Shift+Tab keystrokes.
        /// Returning true stops the key from reaching the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // keyData carries modifier flags, so Shift+Enter or Ctrl+Left do not match these
                // cases and fall through to the base handling.
                case Keys.Return:
                    if (base.ActiveControl is Button)
                    {
                        ((Button)base.ActiveControl).PerformClick();
                    }
                    else if (base.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)base.ActiveControl;
                        // A control named like SaveControlFocus gets one Enter that does nothing
                        // except reset the field to empty. Every later Enter moves focus on.
                        if (tb.Name != this.SaveControlFocus)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            this.SaveControlFocus = "";
                        }
                    }
                    else if (base.ActiveControl is ComboBox)
                    {
                        ComboBox cb = (ComboBox)base.ActiveControl;
                        if (cb.Name != this.SaveControlFocus)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            this.SaveControlFocus = "";
                        }
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                    // Every Enter branch ends here, so Enter never reaches a button, text box or
                    // combo box as a keystroke; buttons get a PerformClick instead.
                    return true;

                case Keys.Left:
                    if (base.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)base.ActiveControl;
                        // Left moves to the previous control only when the caret is at position 0;
                        // otherwise the key is passed on and moves the caret as usual.
                        if (tb.SelectionStart == 0)
                        {
                            SendKeys.Send("+{tab}");
                            return true;
                        }
                    }
                    if ((base.ActiveControl is ComboBox) && (((ComboBox)base.ActiveControl).SelectionStart == 0))
                    {
                        SendKeys.Send("+{tab}");
                        return true;
                    }
                    return base.ProcessCmdKey(ref msg, keyData);

                case Keys.Right:
                    if (base.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)base.ActiveControl;
                        // Right moves to the next control only when the caret is after the last
                        // character. For "abc" that is SelectionStart 3.
                        if (tb.SelectionStart == tb.Text.Length)
                        {
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    if ((base.ActiveControl is ComboBox) && (((ComboBox)base.ActiveControl).SelectionStart == ((ComboBox)base.ActiveControl).Text.Length))
                    {
                        SendKeys.Send("{tab}");
                        return true;
                    }
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        private void 广告管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Finds the tab under the mouse. index equals the tab count when none is hit, which leaves
        /// the tooltip as a single space.
        /// </summary>
        private void tabControlEx1_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse coordinates and GetTabRect both use the tab control's client area, so they can
            // be compared directly.
            Point location = new Point(e.X, e.Y);
            int index = 0;
            while (index < this.tabControlEx1.TabPages.Count)
            {
                if (this.tabControlEx1.GetTabRect(index).Contains(location))
                {
                    break;
                }
                index++;
            }
            string text = " ";
            // Indexes 0 to 2 map to the three pages in designer order. The text for index 0
            // describes the frmSdaifa query that tabPage1 hosts.
            switch (index)
            {
                case 0:
                    text = "代发查询：代收款转账情况查询 ";
                    break;

                case 1:
                    text = "专线查询：专线物流企业查询";
                    break;

                case 2:
                    text = "运单跟踪：运单状态跟踪 ";
                    break;
            }
            this.InitTooltip(this.toolTip1, this.tabControlEx1, text);
        }

        /// <summary>
        /// The page being selected (e.TabPage) is cleared and gets a fresh instance of its view,
        /// which discards any state it held.
        /// </summary>
        private void tabControlEx1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Selecting fires only when the selected tab changes, so clicking the current tab does
            // not rebuild it.
            if (e.TabPage == this.tabPage1)
            {
                this.tabPage1.Controls.Clear();
                frmSdaifa sdaifa = new frmSdaifa();
                sdaifa.TopLevel = false;
                sdaifa.Parent = this.tabPage1;
                sdaifa.FormBorderStyle = FormBorderStyle.None;
                sdaifa.Dock = DockStyle.Fill;
                sdaifa.Show();
            }
            else if (e.TabPage == this.tabPage2)
            {
                this.tabPage2.Controls.Clear();
                frmSzhuanxian szhuanxian = new frmSzhuanxian();
                szhuanxian.TopLevel = false;
                szhuanxian.Parent = this.tabPage2;
                szhuanxian.FormBorderStyle = FormBorderStyle.None;
                szhuanxian.Dock = DockStyle.Fill;
                szhuanxian.Show();
            }
            else if (e.TabPage == this.tabPage3)
            {
                this.tabPage3.Controls.Clear();
                frmSyundan syundan = new frmSyundan();
                syundan.TopLevel = false;
                syundan.Parent = this.tabPage3;
                syundan.FormBorderStyle = FormBorderStyle.None;
                syundan.Dock = DockStyle.Fill;
                syundan.Show();
            }
        }

        public string ToUserName
        {
            get
            {
                return this._touser;
            }
            set
            {
                this._touser = value;
            }
        }

        /// <summary>
        /// Shared by a tray icon click and the tray menu's restore item. It brings a minimized
        /// window back to Normal.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Normal;
            base.Select();
        }

        /// <summary>
        /// Close raises FormClosing, which runs ExitApplication, and then the form is disposed.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            base.Close();
            base.Dispose();
        }

        /// <summary>
        /// Every assignment gets a prefix, including the designer's. Setting "第四方物流公共服务平台" shows
        /// "商贸助手 - 第四方物流公共服务平台". Reading Text and assigning it back adds the prefix a second time.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = string.Format("商贸助手 - {0}", value);
            }
        }

        /// <summary>
        /// The native system-menu wrapper is created once and kept across calls, but each call
        /// appends another separator and both items again.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this._systemMenuNativeWindow == null)
            {
                this._systemMenuNativeWindow = new SystemMenuNativeWindow(this);
            }
            this._systemMenuNativeWindow.AppendSeparator();
            // 1001 and 1000 are the command ids of the two system-menu items and must not
            // collide with other items in that menu.
            this._systemMenuNativeWindow.AppendMenu(1001, "访问 freight-portal", delegate(object sender, EventArgs e)
            {
                Process.Start("www.freight-portal.example");
            });
            this._systemMenuNativeWindow.AppendMenu(1000, "关于...(&A)", delegate(object sender, EventArgs e)
            {
                using (AboutBoxCSharpWinDemo about = new AboutBoxCSharpWinDemo())
                {
                    about.ShowDialog();
                }
            });
        }

        /// <summary>
        /// Disposing and clearing the wrapper here lets a recreated handle get a fresh one in
        /// OnCreateControl.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            if (this._systemMenuNativeWindow != null)
            {
                this._systemMenuNativeWindow.Dispose();
                this._systemMenuNativeWindow = null;
            }
        }

        /// <summary>
        /// Shared by pictureBox1 and the hidden lbtnConfig link. A second settings window opens
        /// only when clsMsg.CheckFormIsOpen reports none is open.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (!clsMsg.CheckFormIsOpen("FormCSharpConfig", null))
            {
                FormCSharpConfig config = new FormCSharpConfig();
                config.Show();
            }
        }

        /// <summary>
        /// Two calls to the same client. Any failure while fetching ads or updating tb_Ad is caught
        /// and ignored. The online-user request that follows has no catch here, so an exception
        /// from it leaves Load.
        /// </summary>
        public void loadbanner()
        {
            SVipClient client = new SVipClient();
            try
            {
                byte[] adBytes = client.getAD("");
                DataSet ads = KCDataFormatter.RetrieveDataSetDecompress(adBytes);
                for (int i = 0; i < ads.Tables[0].Rows.Count; i++)
                {
                    string date = ads.Tables[0].Rows[i]["f_date"].ToString().Trim();
                    // Both @bdate and @olddate receive the incoming date, so a row is updated only
                    // when its stored date differs from it, and rows already at that date are not
                    // rewritten.
                    string sql = "update tb_Ad set bcon =@tb_Ad,bdate=@bdate where bid=@id and bdate<>@olddate";
                    // OleDb binds parameters by position, not by name, so this array must follow
                    // the order the placeholders appear in the SQL text.
                    OleDbParameter[] parameterValues = new OleDbParameter[] { new OleDbParameter("@tb_Ad", ads.Tables[0].Rows[i]["f_message"]), new OleDbParameter("@bdate", date), new OleDbParameter("@id", ads.Tables[0].Rows[i]["f_id"]), new OleDbParameter("@olddate", date) };
                    new DataBase().ExecuteNonQuery(CommandType.Text, sql, parameterValues);
                }
            }
            catch
            {
            }
            // Uses the static member id and password. The returned bytes are unpacked into a
            // DataSet by the same formatter as the ads.
            byte[] onlineBytes = client.GetOnlineUser(UserInfo.Uid, UserInfo.UserPwd);
            DataSet online = KCDataFormatter.RetrieveDataSetDecompress(onlineBytes);
            for (int j = 0; j < online.Tables[0].Rows.Count; j++)
            {
                Client user = new Client();
                string sign = online.Tables[0].Rows[j]["wk_Sign"].ToString().Trim();
                string name = online.Tables[0].Rows[j]["wk_name"].ToString().Trim();
                string code = online.Tables[0].Rows[j]["f_bs"].ToString().Trim();
                string cp = online.Tables[0].Rows[j]["wk_cp"].ToString().Trim();
                this.allList.Add(code);
                user.ID = Guid.NewGuid();
                user.Code = code;
                user.Name = name;
                TreeNode node = new TreeNode();
                // With code C01, name N and cp X, the node text is C01[N](X). With an empty cp it
                // is C01[N].
                if (cp.Length > 0)
                {
                    node.Text = code + "[" + name + "](" + cp + ")";
                }
                else
                {
                    node.Text = code + "[" + name + "]";
                }
                node.Tag = user;
                node.ToolTipText = code;
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
            }
        }

        private void InitTooltip(ToolTip tooltip, System.Windows.Forms.Control c, string str)
        {
            // Setting AutomaticDelay also resets the other three delays from its value, so it has
            // to come before the explicit values below, which then override it.
            tooltip.AutomaticDelay = 300;
            // The tooltip stays up for ten seconds.
            tooltip.AutoPopDelay = 10000;
            tooltip.InitialDelay = 100;
            tooltip.ReshowDelay = 100;
            // With ShowAlways false, a tip appears only while this form is active. These settings
            // apply to the whole shared toolTip1 and are reapplied on each call, including every
            // MouseMove over the tabs.
            tooltip.ShowAlways = false;
            tooltip.UseAnimation = true;
            tooltip.UseFading = true;
            tooltip.SetToolTip(c, str);
        }

        public delegate void HandleDelegate(string[] list);

        public delegate void HandleErrorDelegate();
    }
}
