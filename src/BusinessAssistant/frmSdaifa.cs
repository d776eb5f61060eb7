/*
 * Provides three ways to look up cash-on-delivery settlement records for an account the user has
 * bound, each on its own tab. The date-range search fills a bound grid from a table built by getdt
 * and writes totals to a label; the transfer-amount and waybill searches fill list views whose
 * columns are built at load. Every search checks connectivity, reads the account from its own
 * combo box, sends a pipe-delimited request through SVipClient.GetDFInfo with modes 1, 2 or 3, and
 * decompresses the reply into a DataSet. Printing and export work only on the date-range grid, and
 * ProcessCmdKey turns Enter and the arrow keys into focus movement.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BusinessAssistant
{
    public partial class frmSdaifa : Form
    {
        /// <summary>
        /// Holds a control name for ProcessCmdKey: when the focused text or combo box has this
        /// name, one Enter press is swallowed and the field reset to empty instead of moving focus.
        /// </summary>
        private string SaveControlFocus = "";

        public frmSdaifa()
        {
            // InitEvents must run after InitializeComponent, because it attaches handlers to
            // buttons that are created there.
            InitializeComponent();
            InitEvents();
          
        }

        /// <summary>
        /// The column names must equal the grid columns' DataPropertyName values, since
        /// AutoGenerateColumns is false: "终点" feeds the 到站 column and "单位" feeds 放款单位. Rows are
        /// filled by position, so the column order must also stay as it is.
        /// </summary>
        private DataTable getdt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("运单号", typeof(string));
            dt.Columns.Add("终点", typeof(string));
            dt.Columns.Add("收货人", typeof(string));
            // The four money columns are typed double, so trimmed strings assigned to them are
            // converted on assignment, and DataTable.Compute can sum them.
            dt.Columns.Add("货款", typeof(double));
            dt.Columns.Add("收货款", typeof(double));
            dt.Columns.Add("手续费", typeof(double));
            dt.Columns.Add("实发", typeof(double));
            dt.Columns.Add("托运日期", typeof(string));
            dt.Columns.Add("放款日期", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            return dt;
        }

        /// <summary>
        /// Attaches the click logic for the date-range and transfer-amount searches; the waybill
        /// search goes through ydsearch so that the Enter key in txtydh can call it too.
        /// </summary>
        private void InitEvents()
        {
            // Date-range search (mode 1): validates account and dates, queries, copies the reply
            // into a getdt table, binds it and writes count and totals to lblheji.
            btndzsearch.Click += (sender, e) =>
            {
                //代发查询
                if (clsInternet.getCenectIntenet())
                {
                    // Index 0 is always the "未选择" placeholder added in loadzhsearch, so a count
                    // above 1 means at least one bound account exists.
                    if (ddlZHa.Items.Count > 1)
                    {
                        string zhanghao = "";
                        string selected = ddlZHa.SelectedItem.ToString().Trim();
                        // The account is the text before the first '|'; for example the item "A100
                        // | shop" yields "A100", and an item with no '|' yields the whole trimmed
                        // text.
                        string[] accountParts = selected.Split('|');
                        if (accountParts.Length > 0)
                        {
                            zhanghao = accountParts[0].Trim();
                        }
                        else
                        {
                            zhanghao = selected;
                        }

                        // The placeholder is still selected, so there is no account to query.
                        if (zhanghao != "未选择")
                        {
                            // Round-tripping through ToShortDateString drops the time of day, so
                            // only calendar days are compared; an end date equal to the start date
                            // passes.
                            if (Convert.ToDateTime(dtpdzdateb.Value.ToShortDateString()) >= Convert.ToDateTime(dtpdzdatea.Value.ToShortDateString()))
                            {
                                // The grid and totals are cleared before the request, so a failed
                                // or empty query leaves nothing stale on screen.
                                lviewdf.AutoGenerateColumns = false;
                                lviewdf.DataSource = null;
                                lblheji.Text = "份数：0 货款：0元 收货款:0元 实发：0元 手续费：0元";

                                string date1 = dtpdzdatea.Value.ToString("yyyy-MM-dd");
                                string date2 = dtpdzdateb.Value.ToString("yyyy-MM-dd");

                                // The request is "uid|pwd|account|start|end|" with both dates as
                                // yyyy-MM-dd and an empty sixth field; the other two searches keep
                                // the same six positions and leave the unused ones empty.
                                byte[] requestData = KCDataFormatter.GetBinaryFormatDataCompress(UserInfo.Uid + "|" + UserInfo.UserPwd + "|" + zhanghao + "|" + date1 + "|" + date2 + "|");

                                var svip = new TaltaRa.SVipClient();
                                var responseData = svip.GetDFInfo(1, requestData);

                                // A null reply is reported the same way as an empty result.
                                if (responseData != null)
                                {
                                    DataSet result = KCDataFormatter.RetrieveDataSetDecompress(responseData);

                                    // Only the first table of the reply is read; its columns
                                    // d_danhao through d_Unit are read by name, so a reply without
                                    // them throws.
                                    DataTable dt = result.Tables[0];
                                    if (dt.Rows.Count == 0)
                                    {
                                        MessageBox.Show("没有符合条件的数据或超出查询范围");
                                        return;
                                    }
                                    DataTable dts = getdt();
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        DataRow newrow = dts.NewRow();
                                        // Values are written by index in getdt's column order, 运单号
                                        // through 单位.
                                        newrow[0] = dt.Rows[i]["d_danhao"].ToString().Trim();
                                        newrow[1] = dt.Rows[i]["d_zd"].ToString().Trim();
                                        newrow[2] = dt.Rows[i]["d_shr"].ToString().Trim();
                                        newrow[3] = dt.Rows[i]["d_hk"].ToString().Trim();
                                        newrow[4] = dt.Rows[i]["d_shk"].ToString().Trim();
                                        newrow[5] = dt.Rows[i]["d_sxf"].ToString().Trim();
                                        newrow[6] = Convert.ToDouble(dt.Rows[i]["d_sf"].ToString().Trim()).ToString( );
                                        // The consignment date must parse as a date; it is
                                        // reformatted to yyyy-MM-dd.
                                        newrow[7] = Convert.ToDateTime(dt.Rows[i]["d_shdate"].ToString().Trim()).ToString("yyyy-MM-dd");
                                        // An empty payout date leaves the cell DBNull, which the
                                        // 放款日期 column shows as blank because its NullValue is
                                        // null.
                                        if (dt.Rows[i]["d_fkdate"].ToString().Trim().Length > 0)
                                        {
                                            newrow[8] = Convert.ToDateTime(dt.Rows[i]["d_fkdate"].ToString().Trim()).ToString("yyyy-MM-dd");
                                        }
                                        newrow[9] = dt.Rows[i]["d_Unit"].ToString().Trim();
                                        dts.Rows.Add(newrow);
                                    }
                                    lviewdf.AutoGenerateColumns = false;
                                    lviewdf.DataSource = dts;

                                    // Compute returns the column sum as an object; the zero-row
                                    // case returned earlier, so each sum is a number here. For
                                    // example 货款 values 100.5 and 200 give "货款：300.5元".
                                    object obhk = dts.Compute("sum(货款)", null);
                                    object obshk = dts.Compute("sum(收货款)", null);
                                    object obsf = dts.Compute("sum(实发)", null);
                                    object obsxf = dts.Compute("sum(手续费)", null);
                                    string msg = "份数：" + dts.Rows.Count.ToString() + " 货款：" + obhk.ToString() + "元 收货款:" + obshk.ToString() + "元 实发：" + obsf.ToString() + "元 手续费：" + obsxf.ToString() + "元";
                                    lblheji.Text = msg;
                                    // Focusing the grid and setting the first cell as current puts
                                    // the keyboard selection on the first row.
                                    if (lviewdf.Rows.Count > 0)
                                    {
                                        lviewdf.Focus();
                                        lviewdf.CurrentCell = lviewdf[0, 0];
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("没有符合条件的数据或超出查询范围");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("起始日期不能大于结束日期");
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("请选择要查询的账号");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请从个人资料维护或56539平台上绑定账号");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请检查网络连接是否正常");
                }
            };

            // Transfer-amount search (mode 2): sends one date and an amount, and lists the
            // matching records in lviewdaozhang.
            btnSearchDZ.Click += (sender, e) =>
            {
                //到账查询
                if (clsInternet.getCenectIntenet())
                {
                    if (ddlZHb.Items.Count > 1)
                    {
                        string zhanghao = "";
                        string selected = ddlZHb.SelectedItem.ToString().Trim();
                        string[] accountParts = selected.Split('|');
                        if (accountParts.Length > 0)
                        {
                            zhanghao = accountParts[0].Trim();
                        }
                        else
                        {
                            zhanghao = selected;
                        }

                        if (zhanghao != "未选择")
                        {
                          
                             // Only the single transfer date is used; the fifth field is sent
                             // empty.
                             string date1 = dtpDZdate.Value.ToString("yyyy-MM-dd");
                             string dzjine = txtDZJE.Text.Trim();
                             // The amount is sent as typed after trimming; only emptiness is
                             // checked, not that it is numeric.
                             if (dzjine.Length == 0)
                             {
                                 MessageBox.Show("请输入到帐金额");
                                 return;
                             }

                             // Format "uid|pwd|account|date||amount": the double pipe leaves the
                             // end-date field empty.
                             byte[] requestData = KCDataFormatter.GetBinaryFormatDataCompress(UserInfo.Uid + "|" + UserInfo.UserPwd + "|" + zhanghao + "|" + date1 + "||" + dzjine);

                             var svip = new TaltaRa.SVipClient();
                             var responseData = svip.GetDFInfo(2, requestData);

                             // The list is cleared only after a non-null reply, so on a null reply
                             // the previous rows stay visible.
                             if (responseData != null)
                             {
                                 lviewdaozhang.Items.Clear();
                                 DataSet result = KCDataFormatter.RetrieveDataSetDecompress(responseData);

                                 DataTable dt = result.Tables[0];
                                 // Zero rows shows a message but does not return; the loop below
                                 // then adds nothing.
                                 if (dt.Rows.Count == 0)
                                 {
                                     MessageBox.Show("没有符合条件的数据");
                                 }
                                 for (int i = 0; i < dt.Rows.Count; i++)
                                 {
                                     ListViewItem newrow = new ListViewItem();
                                     newrow.SubItems.Clear();
                                     // The first column goes into sub-item 0 and the other nine
                                     // are appended in the order of the ten columns built in
                                     // loadzhsearch.
                                     newrow.SubItems[0].Text = dt.Rows[i]["d_danhao"].ToString().Trim();
                                     newrow.SubItems.Add(dt.Rows[i]["d_zd"].ToString().Trim());
                                     newrow.SubItems.Add(dt.Rows[i]["d_shr"].ToString().Trim());
                                     newrow.SubItems.Add(dt.Rows[i]["d_hk"].ToString().Trim());
                                     newrow.SubItems.Add(dt.Rows[i]["d_shk"].ToString().Trim());
                                     newrow.SubItems.Add(dt.Rows[i]["d_sxf"].ToString().Trim());
                                     newrow.SubItems.Add(Convert.ToDouble(dt.Rows[i]["d_sf"].ToString().Trim()).ToString());
                                     newrow.SubItems.Add(Convert.ToDateTime(dt.Rows[i]["d_shdate"].ToString().Trim()).ToString("yyyy-MM-dd"));
                                     // An empty payout date still adds an empty sub-item, so the
                                     // 放款单位 value stays in the last column.
                                     if (dt.Rows[i]["d_fkdate"].ToString().Trim().Length > 0)
                                     {
                                         newrow.SubItems.Add(Convert.ToDateTime(dt.Rows[i]["d_fkdate"].ToString().Trim()).ToString("yyyy-MM-dd"));
                                     }
                                     else
                                     {
                                         newrow.SubItems.Add("");
                                     }
                                     newrow.SubItems.Add(dt.Rows[i]["d_Unit"].ToString().Trim());
                                     lviewdaozhang.Items.Add(newrow);
                                 }
                                
                             }
                             else
                             {
                                 MessageBox.Show("没有符合条件的数据或越权查询");
                                 return;
                             }
                        }
                        else
                        {
                            MessageBox.Show("请选择要查询的账号");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请从个人资料维护或56539平台上绑定账号");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请检查网络连接是否正常");
                }
            };

            btnSearchYD.Click += (sender, e) =>
            {
                ydsearch();
            };
        }

        /// <summary>
        /// Waybill search (mode 3), called by btnSearchYD and by Enter in txtydh; same checks and
        /// list filling as the transfer-amount search, but into lviewyundan.
        /// </summary>
        private  void ydsearch()
        {
            if (clsInternet.getCenectIntenet())
            {
                // Same placeholder rule as the other searches: ddlZHc needs more than just "未选择".
                if (ddlZHc.Items.Count > 1)
                {
                    string zhanghao = "";
                    string selected = ddlZHc.SelectedItem.ToString().Trim();
                    string[] accountParts = selected.Split('|');
                    if (accountParts.Length > 0)
                    {
                        zhanghao = accountParts[0].Trim();
                    }
                    else
                    {
                        zhanghao = selected;
                    }

                    if (zhanghao != "未选择")
                    {
                        string yundanhao = txtydh.Text.Trim();
                        if (yundanhao.Length == 0)
                        {
                            MessageBox.Show("请输入托运单号");
                            return;
                        }

                        // Format "uid|pwd|account|||waybill": both date fields are empty and the
                        // waybill number sits in the sixth position.
                        byte[] requestData = KCDataFormatter.GetBinaryFormatDataCompress(UserInfo.Uid + "|" + UserInfo.UserPwd + "|" + zhanghao + "|||" + yundanhao);

                        var svip = new TaltaRa.SVipClient();
                        var responseData = svip.GetDFInfo(3, requestData);

                        // As in the amount search, the list is cleared only when a reply arrives,
                        // and a zero-row reply shows a message but leaves the list empty.
                        if (responseData != null)
                        {
                            lviewyundan.Items.Clear();
                            DataSet result = KCDataFormatter.RetrieveDataSetDecompress(responseData);

                            DataTable dt = result.Tables[0];
                            if (dt.Rows.Count == 0)
                            {
                                MessageBox.Show("没有符合条件的数据");
                            }
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ListViewItem newrow = new ListViewItem();
                                newrow.SubItems.Clear();
                                newrow.SubItems[0].Text = dt.Rows[i]["d_danhao"].ToString().Trim();
                                newrow.SubItems.Add(dt.Rows[i]["d_zd"].ToString().Trim());
                                newrow.SubItems.Add(dt.Rows[i]["d_shr"].ToString().Trim());
                                newrow.SubItems.Add(dt.Rows[i]["d_hk"].ToString().Trim());
                                newrow.SubItems.Add(dt.Rows[i]["d_shk"].ToString().Trim());
                                newrow.SubItems.Add(dt.Rows[i]["d_sxf"].ToString().Trim());
                                newrow.SubItems.Add(Convert.ToDouble(dt.Rows[i]["d_sf"].ToString().Trim()).ToString());
                                newrow.SubItems.Add(Convert.ToDateTime(dt.Rows[i]["d_shdate"].ToString().Trim()).ToString("yyyy-MM-dd"));
                                if (dt.Rows[i]["d_fkdate"].ToString().Trim().Length > 0)
                                {
                                     newrow.SubItems.Add(Convert.ToDateTime(dt.Rows[i]["d_fkdate"].ToString().Trim()).ToString("yyyy-MM-dd"));
                                }
                                else
                                {
                                    newrow.SubItems.Add("");
                                }
                                newrow.SubItems.Add(dt.Rows[i]["d_Unit"].ToString().Trim());
                                lviewyundan.Items.Add(newrow);
                            }
                            
                        }
                        else
                        {
                            MessageBox.Show("没有符合条件的数据或越权查询");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择要查询的账号");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请从个人资料维护或56539平台上绑定账号");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请检查网络连接是否正常");
            }
        }

        /// <summary>
        /// Makes keyboard entry move through the form like Tab: Enter clicks buttons or advances
        /// focus, and Left or Right leave a text or combo box when the caret is at its start or
        /// end. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //根据按键返回一个bool值
            switch (keyData)
            {
                // Enter on a Button clicks it; on a TextBox or ComboBox it sends Tab unless that
                // control's name matches SaveControlFocus, in which case the press is consumed
                // once and the marker reset. Enter is swallowed in every branch. Enter in txtydh
                // also starts the waybill search through its PreviewKeyDown handler.
                case Keys.Return:
                    if (this.ActiveControl is Button)
                    {
                        ((Button)this.ActiveControl).PerformClick();
                    }
                    else if (this.ActiveControl is TextBox)
                    {
                        TextBox tx = (TextBox)this.ActiveControl;
                        if (tx.Name == SaveControlFocus)
                        {
                            SaveControlFocus = "";
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox tx = (ComboBox)this.ActiveControl;
                        if (tx.Name == SaveControlFocus)
                        {
                            SaveControlFocus = "";
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }

                    return true;
                // Left moves focus back with Shift+Tab only when the caret is at position 0;
                // otherwise the key goes to normal handling and moves the caret.
                case Keys.Left:
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tx = (TextBox)this.ActiveControl;
                        if (tx.SelectionStart == 0)
                        {
                            SendKeys.Send("+{tab}");
                            return true;
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox tx = (ComboBox)this.ActiveControl;
                        if (tx.SelectionStart == 0)
                        {
                            SendKeys.Send("+{tab}");
                            return true;
                        }
                    }

                    return base.ProcessCmdKey(ref msg, keyData);
                case Keys.Right:
                    // Right sends Tab only when the caret is at the end of the text, for example
                    // at 5 in "12345"; otherwise the caret moves as usual.
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tx = (TextBox)this.ActiveControl;
                        if (tx.SelectionStart == tx.Text.Length)
                        {
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox tx = (ComboBox)this.ActiveControl;
                        if (tx.SelectionStart == tx.Text.Length)
                        {
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }

                    return base.ProcessCmdKey(ref msg, keyData);
             }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Run at load. Fills the three account combo boxes identically and builds the columns of
        /// both list views, which must match the ten sub-items the searches add.
        /// </summary>
        private void loadzhsearch()
        {
            ddlZHa.Items.Clear();
            ddlZHb.Items.Clear();
            ddlZHc.Items.Clear();
            // The placeholder is always item 0; the searches rely on this for their Items.Count >
            // 1 check and their "未选择" comparison.
            ddlZHa.Items.Add("未选择");
            ddlZHb.Items.Add("未选择");
            ddlZHc.Items.Add("未选择");
            if (UserInfo.userAccount.Trim().Length > 0)
            {
                // The stored account string is passed through wbPWD.Decrypt and split on commas,
                // one combo item per entry. For example a result "A1|x,B2|y" gives the items
                // "未选择", "A1|x" and "B2|y".
                string[] zhanghao = wbPWD.Decrypt(UserInfo.userAccount.Trim()).Split(',');
                for (int i = 0; i < zhanghao.Length; i++)
                {
                    ddlZHa.Items.Add(zhanghao[i].Trim());
                    ddlZHb.Items.Add(zhanghao[i].Trim());
                    ddlZHc.Items.Add(zhanghao[i].Trim());
                    
                }
            }
            // Selecting index 0 raises each SelectedIndexChanged handler, which clears that tab's
            // results.
            ddlZHa.SelectedIndex = 0;
            ddlZHb.SelectedIndex = 0;
            ddlZHc.SelectedIndex = 0;

            // Both list views get the same ten columns in the same order as the search loops fill
            // them.
            this.lviewdaozhang.Columns.Clear();
            lviewdaozhang.Columns.Add("运单号", 90, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("到站", 60, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("收货人", 70, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("货款", 60, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("货款实收", 60, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("手续费", 60, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("实发", 60, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("托运日期", 100, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("放款日期", 80, HorizontalAlignment.Left);
            lviewdaozhang.Columns.Add("放款单位", 60, HorizontalAlignment.Left);
            lviewdaozhang.Visible = true;
            lviewdaozhang.Items.Clear();

            this.lviewyundan.Columns.Clear();
            lviewyundan.Columns.Add("运单号", 90, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("到站", 60, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("收货人", 70, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("货款", 60, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("货款实收", 60, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("手续费", 60, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("实发", 60, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("托运日期", 100, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("放款日期", 80, HorizontalAlignment.Left);
            lviewyundan.Columns.Add("放款单位", 60, HorizontalAlignment.Left);
            lviewyundan.Visible = true;
            lviewyundan.Items.Clear();

        }
        private void txtydh_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ydsearch();
            }
        }


        private void frmSdaifa_Load(object sender, EventArgs e)
        {
            loadzhsearch();
        }

        private void tabControlEx2_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }
        /// <summary>
        /// Changing the account clears the date-range results and resets the totals so they never
        /// describe a different account.
        /// </summary>
        private void ddlZHa_SelectedIndexChanged(object sender, EventArgs e)
        {
            lviewdf.DataSource = null;
            lblheji.Text = "份数：0 货款：0元 收货款:0元 实发：0元 手续费：0元";
        }
        private void ddlZHb_SelectedIndexChanged(object sender, EventArgs e)
        {
            lviewdaozhang.Items.Clear();
        }
        private void ddlZHc_SelectedIndexChanged(object sender, EventArgs e)
        {
            lviewyundan.Items.Clear();
        }
        /// <summary>
        /// Shades a row aqua and sets a tooltip on each cell when 货款 and 收货款 differ as numbers; the
        /// tooltip reports the original and received amounts. For example 100 against 95 is marked,
        /// while "100" against "100.0" is not.
        /// </summary>
        private void lviewdf_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Skips row indexes outside the grid's current rows.
            if (e.RowIndex >= lviewdf.Rows.Count)
            {
                return;
            }
            DataGridViewRow row = lviewdf.Rows[e.RowIndex];
            string hkvalue = row.Cells["货款"].Value.ToString();
            string shkvalue = row.Cells["收货款"].Value.ToString();
            // Cells are looked up by the grid column names 货款 and 收货款, which are defined as
            // columns of lviewdf.
            if (Convert.ToDouble(hkvalue) != Convert.ToDouble(shkvalue))
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                for (int i = 0; i < lviewdf.Columns.Count; i++)
                {
                    row.Cells[i].ToolTipText = "此条数据货款少收，原货款：" + hkvalue + " 收货款：" + shkvalue;
                }
            }
        }

        /// <summary>
        /// Prints the date-range grid with the start date, the end date and the current totals text
        /// as headings; if there are no rows it shows a message instead.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {

            if (lviewdf.Rows.Count > 0)
            {
                cutePrinter myPrinter = new cutePrinter(lviewdf, "到账数据清单", "代发日期：" + dtpdzdatea.Value.ToString("yyyy-MM-dd"), dtpdzdateb.Value.ToString("yyyy-MM-dd"), lblheji.Text, "", "", true);
                myPrinter.Landscape = false;
                myPrinter.cellLeftMargin = 0;
                myPrinter.cellTopMargin = 1;
                myPrinter.buttomMargin = 1;
                myPrinter.isAutoPageRowCount = true;
                // Uses the key "daifa", the same key btnpagesetting_Click passes to
                // frmPageSettings.
                myPrinter.PageSettingsKey = "daifa";
                myPrinter.Print();
            }
            else
            {
                MessageBox.Show("没有需要打印的数据");
            }
          
        }

       

        private void btnpagesetting_Click(object sender, EventArgs e)
        {
            frmPageSettings settings = new frmPageSettings("daifa");
            settings.ShowDialog();
        }

        /// <summary>
        /// Exports the date-range results to an .xls file chosen by the user; if the grid has no
        /// rows it shows a message instead.
        /// </summary>
        private void btnexcel_Click(object sender, EventArgs e)
        {
            if (lviewdf.Rows.Count > 0)
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "xls文件(*.xls)|*.xls";
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The grid's source is the table built by getdt in the date-range search, so
                    // the file gets those column names, such as 终点 and 单位, in getdt order, not the
                    // grid headers or a column order the user dragged.
                    DataTable dt = (DataTable)lviewdf.DataSource;
                    GemBoxExcelLiteHelper.SaveDtToExcel(fileDialog.FileName, dt);
                }
            }
            else
            {
                MessageBox.Show("没有需要导出的数据");
            }

        }
    }
}
