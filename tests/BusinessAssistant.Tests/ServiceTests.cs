/*
 * Checks sign-in and the forms that query the remote service: the freight-line search, the payout
 * form's three searches, the tracking form's carrier list and the main window's advert loading.
 * Each test signs in through StandIns, shows a form, and drives it through Ui. Ui reads private
 * controls by field name, and Ui.Messages captures and answers the message boxes a step shows. The
 * last sign-in stays in UserInfo's static fields, so a later sign-in changes what the next form
 * allows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BusinessAssistant.Tests
{
    /// <summary>Sign-in and the queries of the three tabs, against the SVip stand-in.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// Raising the protected OnClick runs the button's Click handlers as a user click would.
        /// </summary>
        static void Click(Form form, string button)
        {
            Ui.Call(Ui.Get<Button>(form, button), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void Sign_in_fills_the_user_info_the_forms_read()
        {
            StandIns.SignIn();
            // Another instance, as a form may make for its own position, keeps the signed-in user.
            new UserInfo();
            // The values are static, so they are read from the class. userAccount stays encrypted
            // and decrypts to the comma-joined account list.
            Assert.Equal("DEMO_00001", UserInfo.Uid);
            Assert.Equal("123456", UserInfo.UserPwd);
            Assert.Equal("临沂示范商行", UserInfo.UserName);
            Assert.Equal("金牌会员", UserInfo.Usertype);
            Assert.Equal("50", UserInfo.userIntegral);
            Assert.Equal("13805390001", UserInfo.Commob);
            Assert.Equal("3", UserInfo.QuanXian);
            Assert.Equal("LY0001,LY0002", wbPWD.Decrypt(UserInfo.userAccount));
        }

        [Fact]
        public void A_wrong_password_is_told_and_the_program_ends()
        {
            StandIns.Start();
            // Main is not public, so it is found by reflection and called with an id and a wrong
            // password, as from the command line.
            MethodInfo main = typeof(UserInfo).Assembly.GetType("BusinessAssistant.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Counting main windows before and after shows the failed sign-in opened none.
            int windows = Application.OpenForms.OfType<FormCSharpWin>().Count();
            var messages = Ui.Messages(() => main.Invoke(null, new object[] { new[] { "DEMO_00001", "wrong" } }));
            Assert.Equal(new[] { "会员号或密码错误" }, messages);
            Assert.Equal(windows, Application.OpenForms.OfType<FormCSharpWin>().Count());
        }

        [Fact]
        public void Loadbanner_stores_changed_adverts_and_collects_the_online_members()
        {
            UserInfo ui = StandIns.SignIn();
            DataBase db = new DataBase();
            // Slot 2 is given content and a date beforehand. After loadbanner it is the one slot
            // left as it was, while slots 1 and 3 hold the service's adverts.
            db.ExecuteSQL("update tb_Ad set bcon='kept', bdate='2026-12-05' where bid=2");
            using (FormCSharpWin main = new FormCSharpWin(ref ui))
            {
                main.loadbanner();
                Assert.Equal(new object[] { "DEMO_00002", "DEMO_00003" }, main.allList.ToArray());
            }
            DataTable slots = db.GetDT("select bid, bcon, bdate from tb_Ad order by bid");
            Assert.Equal("年终物流优惠", slots.Rows[0]["bcon"]);
            Assert.Equal("2026-12-01", slots.Rows[0]["bdate"]);
            Assert.Equal("kept", slots.Rows[1]["bcon"]);
            Assert.Equal("代收货款次日到账", slots.Rows[2]["bcon"]);
        }

        [Fact]
        public void Freight_lines_are_found_by_destination_and_by_company_for_level_3()
        {
            StandIns.SignIn();
            using (frmSzhuanxian form = new frmSzhuanxian())
            {
                form.Show();
                ListView list = Ui.Get<ListView>(form, "listViewEx1");
                TextBox zd = Ui.Get<TextBox>(form, "txtZD");
                TextBox company = Ui.Get<TextBox>(form, "txtCompany");
                // Enabled for this member, whose QuanXian is 3; the sign-in at the end shows it
                // disabled for another member.
                Assert.True(company.Enabled);

                zd.Text = "北京";
                Click(form, "btnSearchCompany");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(new[] { "顺达物流", "临沂—北京 每日发车", "0539-8100001", "13905390001", "临沂市兰山区物流园A区", "ZX001" }, Texts(list.Items[0]));

                // With both boxes filled, destination and company must both match, leaving one
                // line.
                company.Text = "安运";
                Click(form, "btnSearchCompany");
                Assert.Equal("临沂—北京—沈阳", list.Items[0].SubItems[1].Text);
                Assert.Equal(1, list.Items.Count);

                zd.Text = "广州";
                Assert.Equal(new[] { "没有符合条件的数据" }, Ui.Messages(() => Click(form, "btnSearchCompany")));
                // A destination of only a space counts as empty, so with no company the search
                // asks for input instead of running.
                zd.Text = " ";
                company.Text = "";
                Assert.Equal(new[] { "请输入目的地或公司名称" }, Ui.Messages(() => Click(form, "btnSearchCompany")));
            }
            StandIns.SignIn("DEMO_00002", "654321");
            using (frmSzhuanxian form = new frmSzhuanxian())
            {
                form.Show();
                Assert.False(Ui.Get<TextBox>(form, "txtCompany").Enabled);
            }
        }

        [Fact]
        public void Daifa_range_search_fills_the_grid_and_the_totals_and_marks_short_payments()
        {
            StandIns.SignIn();
            using (frmSdaifa form = new frmSdaifa())
            {
                form.Show();
                ComboBox account = Ui.Get<ComboBox>(form, "ddlZHa");
                DateTimePicker from = Ui.Get<DateTimePicker>(form, "dtpdzdatea"), to = Ui.Get<DateTimePicker>(form, "dtpdzdateb");
                DataGridView grid = Ui.Get<DataGridView>(form, "lviewdf");
                Label totals = Ui.Get<Label>(form, "lblheji");
                Assert.Equal(new object[] { "未选择", "LY0001", "LY0002" }, new System.Collections.ArrayList(account.Items).ToArray());

                // Checks run in order: the account first, then the range, which may not end before
                // it starts.
                Assert.Equal(new[] { "请选择要查询的账号" }, Ui.Messages(() => Click(form, "btndzsearch")));
                account.SelectedIndex = 1;
                from.Value = new DateTime(2026, 12, 6);
                to.Value = new DateTime(2026, 12, 5);
                Assert.Equal(new[] { "起始日期不能大于结束日期" }, Ui.Messages(() => Click(form, "btndzsearch")));

                from.Value = new DateTime(2026, 12, 1);
                Click(form, "btndzsearch");
                Assert.Equal(3, grid.Rows.Count);
                // The totals sum three rows: 收货款 2450 less 手续费 25 gives 实发 2425, as row 1's 1150
                // less 12 gives 1138, shown with a group separator.
                Assert.Equal("份数：3 货款：2500.5元 收货款:2450元 实发：2425元 手续费：25元", totals.Text);
                Assert.Equal("SD20261202", grid.Rows[1].Cells["运单号"].Value);
                Assert.Equal("1,138", grid.Rows[1].Cells["实发"].FormattedValue);
                Assert.Equal(DBNull.Value, grid.Rows[2].Cells["放款日期"].Value);
                // Colours are checked after a refresh and a message pump. Row 1, with 1150
                // received against 1200.5, turns Aqua and row 0 does not.
                grid.Refresh();
                Assert.True(Ui.WaitFor(() => grid.Rows[1].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua));
                Assert.NotEqual(System.Drawing.Color.Aqua, grid.Rows[0].DefaultCellStyle.BackColor);

                from.Value = new DateTime(2026, 11, 1);
                to.Value = new DateTime(2026, 11, 30);
                // A range without rows shows the message and sets every total back to 0.
                Assert.Equal(new[] { "没有符合条件的数据或超出查询范围" }, Ui.Messages(() => Click(form, "btndzsearch")));
                Assert.Equal("份数：0 货款：0元 收货款:0元 实发：0元 手续费：0元", totals.Text);
            }
        }

        [Fact]
        public void Daozhang_search_finds_payouts_by_account_date_and_amount()
        {
            StandIns.SignIn();
            using (frmSdaifa form = new frmSdaifa())
            {
                form.Show();
                Ui.Get<ComboBox>(form, "ddlZHb").SelectedIndex = 1;
                Ui.Get<DateTimePicker>(form, "dtpDZdate").Value = new DateTime(2026, 12, 3);
                ListView list = Ui.Get<ListView>(form, "lviewdaozhang");
                // Account and date are set, so the missing amount is what gets reported.
                Assert.Equal(new[] { "请输入到帐金额" }, Ui.Messages(() => Click(form, "btnSearchDZ")));

                Ui.Get<TextBox>(form, "txtDZJE").Text = "1138";
                Click(form, "btnSearchDZ");
                // 1138 finds the one payout with that 实发 paid out on the chosen date.
                Assert.Equal(new[] { "SD20261202", "天津", "李女士", "1200.5", "1150", "12", "1138", "2026-12-02", "2026-12-03", "顺达物流" }, Texts(list.Items[0]));
                Assert.Equal(1, list.Items.Count);
            }
        }

        [Fact]
        public void Waybill_search_runs_from_the_button_and_from_enter()
        {
            StandIns.SignIn();
            using (frmSdaifa form = new frmSdaifa())
            {
                form.Show();
                ComboBox account = Ui.Get<ComboBox>(form, "ddlZHc");
                TextBox number = Ui.Get<TextBox>(form, "txtydh");
                ListView list = Ui.Get<ListView>(form, "lviewyundan");
                account.SelectedIndex = 1;
                Assert.Equal(new[] { "请输入托运单号" }, Ui.Messages(() => Click(form, "btnSearchYD")));

                number.Text = "AY20261205";
                Click(form, "btnSearchYD");
                // An empty 放款日期 shows as "" in the list.
                Assert.Equal(new[] { "AY20261205", "上海", "赵经理", "800", "800", "8", "792", "2026-12-05", "", "安运快线" }, Texts(list.Items[0]));

                account.SelectedIndex = 2;
                // Changing the account clears the list.
                Assert.Equal(0, list.Items.Count);
                number.Text = "AY20261206";
                // The Enter path is the PreviewKeyDown handler, called directly with the box as
                // sender; it runs the same search.
                Ui.Call(form, "txtydh_PreviewKeyDown", number, new PreviewKeyDownEventArgs(Keys.Return));
                Assert.Equal("沈阳", list.Items[0].SubItems[1].Text);
                number.Text = "SD20261207";
                Assert.Equal(new[] { "没有符合条件的数据" }, Ui.Messages(() => Click(form, "btnSearchYD")));
            }
        }

        [Fact]
        public void Tracking_lists_the_carriers_with_the_placeholder_first()
        {
            StandIns.SignIn();
            using (frmSyundan form = new frmSyundan())
            {
                form.Show();
                ComboBox carriers = Ui.Get<ComboBox>(form, "ddlydscom");
                // The placeholder ZD comes first with an empty value, before the two carriers.
                // Selecting a carrier shows its name and makes SelectedValue its tracking address.
                Assert.Equal(3, carriers.Items.Count);
                Assert.Equal("未选择", ((ZD)carriers.Items[0]).Name);
                Assert.Equal("", carriers.SelectedValue);
                carriers.SelectedIndex = 1;
                Assert.Equal("顺达物流", carriers.Text);
                Assert.Equal("www.shunda-wl.example/gldefault.aspx", carriers.SelectedValue);
            }
        }

        /// <summary>
        /// Reads every subitem's text, the first being the item's own.
        /// </summary>
        static string[] Texts(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++) texts[i] = item.SubItems[i].Text;
            return texts;
        }
    }
}
