/*
 * Waybill tracking window: on load it downloads the user's carrier list into a drop-down, and the
 * search button posts the typed waybill number to the chosen carrier's address and shows the reply
 * in a large label. Both paths first check connectivity and only report a failure rather than
 * retry. ProcessCmdKey adds keyboard navigation: Return behaves like Tab and clicks buttons, while
 * Left and Right leave a field when the caret is at its edge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CSharpWin;
using BusinessAssistant.TaltaRa;

namespace BusinessAssistant
{
    public partial class frmSyundan : Form
    {
        /// <summary>
        /// Name of a text box or combo box whose next Return press is swallowed without moving
        /// focus; that press also resets the name to empty.
        /// </summary>
        string SaveControlFocus = "";
        public frmSyundan()
        {
            this.InitializeComponent();
            this.InitEvents();
        }

        private void InitEvents()
        {
            // Connectivity is checked again on every click, so an outage after the form loads is
            // reported here instead of failing on the request.
            btn3Search.Click += (sender, e) =>
            {
                if (clsInternet.getCenectIntenet())
                {
                    try
                    {
                        string sid = txt3YDH.Text.Trim();
                        // The placeholder carrier has an empty id, so leaving "未选择" selected fails
                        // this check, as does a carrier list that was never loaded.
                        if (!string.IsNullOrEmpty(sid) && Convert.ToString(ddlydscom.SelectedValue).Trim() != "")
                        {
                            // The carrier's bound value is used as the request address.
                            string companyUrl = ddlydscom.SelectedValue.ToString().Trim();
                            if (companyUrl != "")
                            {
                                companyUrl = companyUrl.Replace("gldefault.aspx", "Goodszt.ashx");
                                if (!companyUrl.Trim().ToLower().StartsWith("http://") && !companyUrl.ToLower().StartsWith("https://"))
                                {
                                    companyUrl = "http://" + companyUrl;
                                }

                                // Sends "action=s&sid=" plus the trimmed waybill number, with the
                                // method string "POST", to the derived address.
                                string resultOrder = clsGetPostUrl.GETRequestSel("action=s&sid=" + sid, "POST", companyUrl);
                                // A blank or whitespace-only reply is shown as the no-data message
                                // rather than as an empty label.
                                if (resultOrder.Trim().Length > 0)
                                {
                                    string resultOrders = FormatStr.checkStr(resultOrder);
                                    // After FormatStr.checkStr, each "|\r\n" record ending becomes
                                    // a bare "\n", so the label shows one record per line.
                                    string result = resultOrders.Replace("|\r\n", "\n");

                                    lblydztt.Text = result;
                                }
                                else
                                {
                                    lblydztt.Text = @"没有符合条件的数据";
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("请输入完整的单号及物流公司信息后再进行查询", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }

                            
                    }
                    catch
                    {
                        // Any exception from the request or the reply handling lands here and is
                        // shown in the label as a timeout, not as a dialog.
                        lblydztt.Text = @"连接服务器超时，请稍后再试";
                    }
                }
                else
                {
                    MessageBox.Show("请检查网络连接是否正常");
                }
            };
        }

        /// <summary>
        /// Returning true consumes the key; anything not handled here falls through to the default
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    if (this.ActiveControl is Button)
                    {
                        ((Button)this.ActiveControl).PerformClick();
                    }
                    else if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        if (tb.Name != this.SaveControlFocus)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            this.SaveControlFocus = "";
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox cb = (ComboBox)this.ActiveControl;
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
                    // Return is always consumed, so it never reaches the focused control itself.
                    return true;
                case Keys.Left:
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        // Only a caret at position 0 leaves the field; for example, with the caret
                        // at 3 the break lets Left move it normally to 2.
                        if (tb.SelectionStart == 0)
                        {
                            SendKeys.Send("+{tab}");
                            return true;
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox cb = (ComboBox)this.ActiveControl;
                        if (cb.SelectionStart == 0)
                        {
                            SendKeys.Send("+{tab}");
                            return true;
                        }
                    }
                    break;
                case Keys.Right:
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        // With text "12345" the caret must be at 5 for Right to move focus to the
                        // next control.
                        if (tb.SelectionStart == tb.Text.Length)
                        {
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    else if (this.ActiveControl is ComboBox)
                    {
                        ComboBox cb = (ComboBox)this.ActiveControl;
                        if (cb.SelectionStart == cb.Text.Length)
                        {
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
       
        /// <summary>
        /// Loads the carrier list with the current user's credentials, decompresses it into a
        /// DataSet and binds its first table to the drop-down behind a placeholder entry.
        /// </summary>
        private void frmSyundan_Load(object sender, EventArgs e)
        {
            if (clsInternet.getCenectIntenet())
            {
                SVipClient client = new SVipClient();
                byte[] CompanyVal = client.GetCompanyInfo(UserInfo.Uid, UserInfo.UserPwd);
                DataSet ds1 = KCDataFormatter.RetrieveDataSetDecompress(CompanyVal);
                DataTable dtCompanyVal = ds1.Tables[0];
                var ycompanylist = new List<ZD>();
                ycompanylist.Add(new ZD("", "未选择"));
                for (int i = 0; i < dtCompanyVal.Rows.Count; i++)
                {
                    // Column 1 of each row goes into the first constructor argument and column 0
                    // into the second.
                    ycompanylist.Add(new ZD(dtCompanyVal.Rows[i][1].ToString().Trim(), dtCompanyVal.Rows[i][0].ToString().Trim()));
                }


                // The member names are set before DataSource so the binding uses them at once, and
                // SelectedValue in the search handler returns each item's Id.
                ddlydscom.DisplayMember = "Name";
                ddlydscom.ValueMember = "Id";
                ddlydscom.DataSource = ycompanylist;
                // Selecting index 0 starts on the placeholder, so a search needs an explicit
                // carrier choice.
                if (ddlydscom.Items.Count > 0)
                    ddlydscom.SelectedIndex = 0;
            }
            else
            {
                // Offline, the drop-down stays unbound and the form stays usable, but searches
                // cannot run.
                MessageBox.Show("请检查网络连接是否正常");
            }
        
        
        
        }
    }
}
