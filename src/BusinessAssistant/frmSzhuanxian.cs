/*
 * Runs a search form that looks up dedicated logistics lines by destination and/or company name
 * through a remote service and lists the matches. On load, loadxlinfo builds the result columns
 * and enables the company box only for one permission level. The search button and Enter in either
 * text box both call showsj. showsj checks connectivity and requires at least one non-empty field.
 * It then sends a compressed pipe-delimited request, decompresses the reply into a DataSet and
 * adds one list row per record. ProcessCmdKey turns Enter and edge-of-text arrow keys into Tab or
 * Shift+Tab focus moves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BusinessAssistant
{
    public class frmSzhuanxian : Form
    {
        private System.ComponentModel.IContainer components;
        private CSharpWin.ListViewEx listViewEx1;
        private System.Windows.Forms.GroupBox groupBox1;
        private CSharpWin.TextBoxXP txtCompany;
        private CSharpWin.TextBoxXP txtZD;
        private System.Windows.Forms.Label label5;
        private CSharpWin.ButtonEx btnSearchCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// When this matches the name of the focused TextBox or ComboBox, Enter clears it instead
        /// of sending Tab; otherwise Enter moves focus.
        /// </summary>
        private string SaveControlFocus = "";

        public frmSzhuanxian()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because btnSearchCompany does not exist until then.
            InitEvents();
        }

        private void InitEvents()
        {
            btnSearchCompany.Click += (s, e) =>
            {
                showsj();
            };
        }
     
        /// <summary>
        /// 显示专线信息
        /// </summary>
        private void showsj()
        {
            if (clsInternet.getCenectIntenet())
            {
                // Trimmed text is tested, so fields containing only spaces count as empty and get
                // the prompt instead of a query.
                if (txtZD.Text.Trim().Length > 0 || txtCompany.Text.Trim().Length>0)
                {
                    // Old results are cleared before the call, so a null or empty reply leaves the
                    // list empty.
                    listViewEx1.Items.Clear();
                    string wk_Company = txtCompany.Text.Trim();
                    BusinessAssistant.TaltaRa.SVipClient client = new BusinessAssistant.TaltaRa.SVipClient();
                    // Builds nine pipe-separated fields: uid, password, destination, three empty
                    // fields, company, an empty field and 1. For example, uid u, password p,
                    // destination X and no company give u|p|X||||||1.
                    byte[] request = KCDataFormatter.GetBinaryFormatDataCompress(UserInfo.Uid + "|" + UserInfo.UserPwd +
                    "|"+txtZD.Text.Trim()+"||||"+wk_Company+"||1");
                    byte[] reply = client.GetZXInfo(request);
                    // A null reply is reported the same way as a reply with zero rows.
                    if (reply != null) //判断网站是否传入了空值
                    {
                        DataSet ds = KCDataFormatter.RetrieveDataSetDecompress(reply);
                        // Only the first table of the reply is read.
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ListViewItem itm = new ListViewItem();
                                itm.SubItems.Clear();
                                // Subitems follow the column order set in loadxlinfo: company,
                                // route (wk_cp), phone, mobile, address. wk_id is added as a sixth
                                // subitem, for which loadxlinfo defines no column.
                                itm.SubItems[0].Text = dt.Rows[i]["wk_Company"].ToString().Trim();
                                itm.SubItems.Add(dt.Rows[i]["wk_cp"].ToString().Trim());
                                itm.SubItems.Add(dt.Rows[i]["wk_tel"].ToString().Trim());
                                itm.SubItems.Add(dt.Rows[i]["wk_mob"].ToString().Trim());
                                itm.SubItems.Add(dt.Rows[i]["wk_add"].ToString().Trim());
                                itm.SubItems.Add(dt.Rows[i]["wk_id"].ToString().Trim());
                                listViewEx1.Items.Add(itm);
                            }
                        }
                        else
                        {
                            MessageBox.Show("没有符合条件的数据");
                        }
                    }
                    else
                    {
                        MessageBox.Show("没有符合条件的数据");
                    }
                }
                else
                {
                    MessageBox.Show("请输入目的地或公司名称");
                }
            }
            else
            {
                MessageBox.Show("请检查网络连接是否正常");
            }

        }

        /// <summary>
        /// 处理回车键和左右方向键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the key so the base class never sees it; a break hands the
            // key to the base handler.
            switch (keyData)
            {
                // Enter is always consumed: a focused Button is clicked, and any other control
                // gets a Tab unless the SaveControlFocus name match applies.
                case Keys.Enter:
                    if (this.ActiveControl is Button)
                        (this.ActiveControl as Button).PerformClick();
                    else
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.Name != SaveControlFocus)
                            {
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                SaveControlFocus = "";
                            }
                        }
                        else
                            if (this.ActiveControl is ComboBox)
                            {
                                ComboBox cb = (ComboBox)this.ActiveControl;
                                if (cb.Name != SaveControlFocus)
                                {
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                }
                                else
                                {
                                    SaveControlFocus = "";
                                }
                            }
                            else
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                    return true;
                // Left moves focus back only when the caret is at position 0. Otherwise the key
                // reaches the base handler and moves the caret normally.
                case Keys.Left:
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        if (tb.SelectionStart == 0)
                        {
                            System.Windows.Forms.SendKeys.Send("+{tab}");
                            return true;
                        }
                    }
                    else
                        if (this.ActiveControl is ComboBox)
                        {

                            ComboBox cb = (ComboBox)this.ActiveControl;
                            if (cb.SelectionStart == 0)
                            {
                                System.Windows.Forms.SendKeys.Send("+{tab}");
                                return true;
                            }
                        }


                    break;
                // Right moves focus forward only when the caret is after the last character, for
                // example position 3 in the text abc.
                case Keys.Right:
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        if (tb.SelectionStart == tb.Text.Length)
                        {
                            System.Windows.Forms.SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    else
                        if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cb = (ComboBox)this.ActiveControl;
                            if (cb.SelectionStart == cb.Text.Length)
                            {
                                System.Windows.Forms.SendKeys.Send("{tab}");
                                return true;
                            }
                        }

                    break;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 加载专线信息 
        /// </summary>
        private void loadxlinfo()
        {
            // Columns are cleared first, so calling this again does not add a second set of five
            // columns.
            listViewEx1.Columns.Clear();
            listViewEx1.Columns.Add("公司名称", 90, HorizontalAlignment.Left);
            listViewEx1.Columns.Add("线路", 500, HorizontalAlignment.Left);
            listViewEx1.Columns.Add("电话", 120, HorizontalAlignment.Left);
            listViewEx1.Columns.Add("手机", 100, HorizontalAlignment.Left);
            listViewEx1.Columns.Add("地址", 200, HorizontalAlignment.Left);

            listViewEx1.Visible = true;
            listViewEx1.Items.Clear();
            // Only permission value 3 may search by company; other users can only fill in the
            // destination.
            if (UserInfo.QuanXian == "3")
            {
                this.txtCompany.Enabled = true;
            }
            else
            {
                this.txtCompany.Enabled = false;
            }
        }

        private void frmSzhuanxian_Load(object sender, EventArgs e)
        {
            loadxlinfo();
        }

        /// <summary>
        /// Both txtZD and txtCompany use this handler, so Enter in either box runs the search.
        /// </summary>
        private void txtZD_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showsj();

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns imageList1, so disposing it releases the image list.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter group box is docked at the top with a height of 58. The list fills the
        /// remaining client area in details view with full-row, single selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewEx1 = new CSharpWin.ListViewEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCompany = new CSharpWin.TextBoxXP();
            this.txtZD = new CSharpWin.TextBoxXP();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearchCompany = new CSharpWin.ButtonEx();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewEx1
            // 
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.Location = new System.Drawing.Point(0, 58);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.OwnerDraw = true;
            this.listViewEx1.Size = new System.Drawing.Size(727, 323);
            this.listViewEx1.SmallImageList = this.imageList1;
            this.listViewEx1.TabIndex = 3;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(234, 247, 254);
            this.groupBox1.Controls.Add(this.txtCompany);
            this.groupBox1.Controls.Add(this.txtZD);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnSearchCompany);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(727, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "专线物流企业查询";
            // 
            // txtCompany
            // 
            this.txtCompany.BorderColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompany.EmptyTextTip = null;
            this.txtCompany.Location = new System.Drawing.Point(251, 24);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(103, 21);
            this.txtCompany.TabIndex = 31;
            this.txtCompany.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtZD_PreviewKeyDown);
            // 
            // txtZD
            // 
            this.txtZD.BorderColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.txtZD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZD.EmptyTextTip = "请输入目的地";
            this.txtZD.Location = new System.Drawing.Point(68, 24);
            this.txtZD.Name = "txtZD";
            this.txtZD.Size = new System.Drawing.Size(103, 21);
            this.txtZD.TabIndex = 30;
            this.txtZD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtZD_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(189, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "公司名称：";
            // 
            // btnSearchCompany
            // 
            this.btnSearchCompany.Location = new System.Drawing.Point(360, 22);
            this.btnSearchCompany.Name = "btnSearchCompany";
            this.btnSearchCompany.Size = new System.Drawing.Size(109, 21);
            this.btnSearchCompany.TabIndex = 18;
            this.btnSearchCompany.Text = "查询";
            this.btnSearchCompany.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "临沂——";
            // 
            // frmSzhuanxian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 381);
            this.Controls.Add(this.listViewEx1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSzhuanxian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "专线查询";
            this.Load += new System.EventHandler(this.frmSzhuanxian_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
