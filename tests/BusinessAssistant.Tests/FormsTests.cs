/*
 * Drives two forms and the lunar calendar, reading the forms' private controls through Ui after
 * the constructor has started the shared services once.
 */
using System.Windows.Forms;
using Xunit;

namespace BusinessAssistant.Tests
{
    public class FormsTests
    {
        public FormsTests()
        {
            StandIns.Start();
        }

        [Fact]
        public void Daifa_fills_its_three_account_lists_from_the_encrypted_bound_accounts()
        {
            // userAccount holds the encrypted account list. Each box splits it at commas, keeps
            // the "|" part as text, and puts 未选择 first and selected.
            UserInfo.userAccount = wbPWD.Encrypt("A100|总店,B200");
            using (frmSdaifa form = new frmSdaifa())
            {
                form.Show();
                foreach (string name in new[] { "ddlZHa", "ddlZHb", "ddlZHc" })
                {
                    ComboBox box = Ui.Get<ComboBox>(form, name);
                    Assert.Equal(new object[] { "未选择", "A100|总店", "B200" }, new System.Collections.ArrayList(box.Items).ToArray());
                    Assert.Equal(0, box.SelectedIndex);
                }
            }
        }

        [Fact]
        public void Call_window_shows_caller_and_callee_and_counts_the_call_time()
        {
            using (ActiveCallWindow window = new ActiveCallWindow("DEMO_00001", "DEMO_00002"))
            {
                window.Show();
                Assert.Equal("DEMO_00001", Ui.Get<TextBox>(window, "txtCaller").Text);
                Assert.Equal("DEMO_00002", Ui.Get<TextBox>(window, "txtCallee").Text);
                Assert.Equal("商贸助手 - 语音窗口", window.Text);
                Label time = Ui.Get<Label>(window, "label3");
                // WaitFor pumps messages so the window's timer can tick until the label reaches
                // one second.
                Assert.True(Ui.WaitFor(() => time.Text == "00:00:01"), time.Text);
            }
        }
    }
}

namespace BusinessAssistant.Tests
{
    public class Date2Tests
    {
        [Fact]
        public void Lunar_dates_count_leap_months_and_weekdays_are_named()
        {
            Date2 date = new Date2();
            // A leap month gets 闰 before its number and the twelfth month is 腊月; Weeks turns an
            // English weekday name into Chinese.
            Assert.Equal("农历正月初一", date.DateMsg(2026, 2, 17));
            Assert.Equal("农历八月十五", date.DateMsg(2026, 9, 25));
            Assert.Equal("农历闰六月初一", date.DateMsg(2025, 7, 25));
            Assert.Equal("农历七月初一", date.DateMsg(2025, 8, 23));
            Assert.Equal("农历腊月廿九", date.DateMsg(2026, 2, 16));
            Assert.Equal("星期一", date.Weeks("Monday"));
            Assert.Equal("星期日", date.Weeks("Sunday"));
        }
    }
}
