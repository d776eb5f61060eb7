/*
 * Tests the main window end to end against local services: where it opens and saves its place, the
 * weather icon and forecast, the tabs and their tooltips, waybill tracking, the settings and tray
 * menus, the portal link and the update download. Each window is opened through OpenMain, which
 * writes config.ini with a saved position first and signs in, so every test sees a known start
 * point. Tests that leave the main window open rely on using blocks or on its own close path to
 * dispose it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace BusinessAssistant.Tests
{
    /// <summary>The main window as a whole, and the jobs that reach the outside web stand-in.</summary>
    public class WebTests
    {
        static FormCSharpWin OpenMain(Point saved)
        {
            // The main window takes its starting place from the [Location] section, so this must
            // be written before the form is constructed.
            File.WriteAllText("config.ini", "[Location]\nx=" + saved.X + "\ny=" + saved.Y + "\n");
            UserInfo ui = StandIns.SignIn();
            FormCSharpWin main = new FormCSharpWin(ref ui);
            main.Show();
            return main;
        }

        static T Open<T>() where T : Form
        {
            // SingleOrDefault gives null when no such form is open and throws if two are, so
            // callers also check that a form was opened at most once.
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        [Fact]
        public void Main_window_opens_where_it_was_saved_with_weather_and_member_and_saves_its_place_on_close()
        {
            FormCSharpWin main = OpenMain(new Point(150, 90));
            Assert.Equal(new Point(150, 90), main.Location);
            PictureBox weather = Ui.Get<PictureBox>(main, "imgW");
            Assert.NotNull(weather.BackgroundImage);
            Assert.Equal("临沂\r\n天气：晴\r\n风向：北风3-4级\r\n高温：8℃ 低温：-2℃", Ui.Get<ToolTip>(main, "toolTip1").GetToolTip(weather));
            Assert.Equal("临沂示范商行\n积分：50", Ui.Get<Label>(main, "lblvip").Text);
            // At start the first tab already holds exactly one frmSdaifa view, without any tab
            // being selected.
            Assert.Single(Ui.Get<TabPage>(main, "tabPage1").Controls.OfType<frmSdaifa>());

            main.Location = new Point(210, 130);
            main.Close();
            Ui.EndQuit();
            // Moving the window and closing it must persist the new place, which a fresh sign-in
            // then returns through GetP.
            Assert.Equal(new Point(210, 130), Program.SignIn("DEMO_00001", "123456").GetP);
        }

        [Fact]
        public void The_weather_icon_opens_the_forecast_beside_the_window_once_and_it_closes_on_leaving()
        {
            using (FormCSharpWin main = OpenMain(new Point(10, 10)))
            {
                // The handler is called twice on purpose; the second call must reuse the open
                // forecast, which the single-form check below confirms.
                Ui.Call(main, "imgW_Click", null, EventArgs.Empty);
                frmWeather forecast = Open<frmWeather>();
                // For example, with a 1920-pixel screen, Left 10 and Width 800, 1920 - 10 - 800 =
                // 1110 is more than 543, so the forecast sits at main.Right (810); with less room
                // it goes 543 pixels left of main.
                bool fits = 543 < Screen.PrimaryScreen.Bounds.Width - main.Left - main.Width;
                Assert.Equal(new Point(fits ? main.Right : main.Left - 543, main.Top), forecast.Location);
                Ui.Call(main, "imgW_Click", null, EventArgs.Empty);
                Assert.Single(Application.OpenForms.OfType<frmWeather>());

                Date2 date = new Date2();
                DateTime now = DateTime.Now;
                // The caption joins the date in the yyyy年MM月dd日 format, Date2.DateMsg for today
                // and Date2.Weeks for the English day name, separated by single spaces.
                Assert.Equal(now.ToString("yyyy年MM月dd日") + " " + date.DateMsg(now.Year, now.Month, now.Day) + " " + date.Weeks(now.DayOfWeek.ToString()), forecast.Text);
                Assert.Equal("高温:8℃", Ui.Get<Label>(forecast, "lblwd").Text);
                Assert.Equal("夜间：多云", Ui.Get<Label>(forecast, "lbltq2").Text);
                Assert.Equal("明天", Ui.Get<Label>(forecast, "lblmdate").Text);
                Assert.Equal("东北风3级", Ui.Get<Label>(forecast, "lblfx1").Text);
                Assert.Equal("后天", Ui.Get<Label>(forecast, "lblhdate").Text);
                Assert.Equal("低温:-1℃", Ui.Get<Label>(forecast, "lblhwd2").Text);
                Assert.NotNull(Ui.Get<PictureBox>(forecast, "imghw2").BackgroundImage);

                // Losing focus alone closes and disposes the forecast, with no close call from the
                // test.
                Ui.Call(forecast, "OnDeactivate", EventArgs.Empty);
                Assert.True(forecast.IsDisposed);
            }
        }

        [Fact]
        public void Offline_the_main_window_opens_without_the_weather_and_the_forecast_shows_the_date()
        {
            // Outside hosts go to a proxy that nobody answers; the service on 127.0.0.1 is reached.
            IWebProxy web = WebRequest.DefaultWebProxy;
            // The second argument sets BypassProxyOnLocal, so only requests to the loopback
            // service skip the proxy and outside requests fail.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9", true);
            try
            {
                using (FormCSharpWin main = OpenMain(new Point(10, 10)))
                {
                    Assert.Single(Ui.Get<TabPage>(main, "tabPage1").Controls.OfType<frmSdaifa>());
                    // Without a weather reply the icon gets no tooltip, yet the first tab view is
                    // still created.
                    Assert.Equal("", Ui.Get<ToolTip>(main, "toolTip1").GetToolTip(Ui.Get<PictureBox>(main, "imgW")));
                    Ui.Call(main, "imgW_Click", null, EventArgs.Empty);
                    using (frmWeather forecast = Open<frmWeather>())
                    {
                        Assert.StartsWith(DateTime.Now.ToString("yyyy年MM月dd日"), forecast.Text);
                    }
                }
            }
            finally
            {
                // The process-wide default proxy is restored in finally so a failed assertion
                // cannot leave later tests offline.
                WebRequest.DefaultWebProxy = web;
            }
        }

        [Fact]
        public void Each_tab_shows_a_new_view_of_its_own_and_names_itself_in_a_tooltip()
        {
            using (FormCSharpWin main = OpenMain(new Point(10, 10)))
            {
                TabControl tabs = Ui.Get<TabControl>(main, "tabControlEx1");
                Control first = Ui.Get<TabPage>(main, "tabPage1").Controls.OfType<frmSdaifa>().Single();
                tabs.SelectedIndex = 1;
                Assert.IsType<frmSzhuanxian>(Ui.Get<TabPage>(main, "tabPage2").Controls.Cast<Control>().Single());
                tabs.SelectedIndex = 2;
                Assert.IsType<frmSyundan>(Ui.Get<TabPage>(main, "tabPage3").Controls.Cast<Control>().Single());
                tabs.SelectedIndex = 0;
                Control again = Ui.Get<TabPage>(main, "tabPage1").Controls.Cast<Control>().Single();
                Assert.IsType<frmSdaifa>(again);
                // Returning to the first tab builds a fresh frmSdaifa instead of reusing the one
                // shown at start.
                Assert.NotSame(first, again);

                ToolTip tip = Ui.Get<ToolTip>(main, "toolTip1");
                // The trailing spaces on the first and third texts are part of the expected
                // tooltips and must match exactly.
                string[] expected = { "代发查询：代收款转账情况查询 ", "专线查询：专线物流企业查询", "运单跟踪：运单状态跟踪 " };
                for (int i = 0; i < 3; i++)
                {
                    Rectangle r = tabs.GetTabRect(i);
                    // The mouse position is the centre of each tab's rectangle, so the handler's
                    // hit test picks that tab.
                    Ui.Call(main, "tabControlEx1_MouseMove", tabs, new MouseEventArgs(MouseButtons.None, 0, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
                    Assert.Equal(expected[i], tip.GetToolTip(tabs));
                }
            }
        }

        [Fact]
        public void Tracking_shows_the_carriers_status_lines_for_a_waybill()
        {
            StandIns.SignIn();
            using (frmSyundan form = new frmSyundan())
            {
                form.Show();
                TextBox number = Ui.Get<TextBox>(form, "txt3YDH");
                ComboBox carrier = Ui.Get<ComboBox>(form, "ddlydscom");
                Label status = Ui.Get<Label>(form, "lblydztt");
                // Searching is done through the button's OnClick, the same path a real click
                // takes.
                Action search = () => Ui.Call(Ui.Get<Button>(form, "btn3Search"), "OnClick", EventArgs.Empty);

                number.Text = "SD20261201";
                // A number with no carrier selected is refused with a message box and no lookup.
                Assert.Equal(new[] { "请输入完整的单号及物流公司信息后再进行查询" }, Ui.Messages(search));
                carrier.SelectedIndex = 1;
                search();
                Assert.Equal("2026-12-01 09:12 临沂兰山营业部 已收件\n2026-12-02 06:40 北京分拨中心 已到达\n2026-12-02 15:05 已签收，签收人：王先生\n", status.Text);

                carrier.SelectedIndex = 2;
                number.Text = "AY20261205";
                search();
                Assert.Equal("2026-12-05 10:30 临沂河东物流园 已发车\n", status.Text);
                number.Text = "AY00000000";
                search();
                // An unknown number is reported in the status label, not in a message box.
                Assert.Equal("没有符合条件的数据", status.Text);
                number.Text = "";
                // An empty number is refused the same way as a missing carrier.
                Assert.Equal(new[] { "请输入完整的单号及物流公司信息后再进行查询" }, Ui.Messages(search));
            }
        }

        [Fact]
        public void Settings_open_once_about_comes_from_the_window_menu_and_the_tray_restores_and_closes()
        {
            // Not wrapped in using, because the tray's exit item disposes the window at the end of
            // the test.
            FormCSharpWin main = OpenMain(new Point(10, 10));
            Ui.Call(main, "pictureBox1_Click", null, EventArgs.Empty);
            Ui.Call(main, "pictureBox1_Click", null, EventArgs.Empty);
            FormCSharpConfig config = Application.OpenForms.OfType<FormCSharpConfig>().Single();
            Assert.Equal("系统设置", config.Text);
            // With Tag set to 1, CheckFormIsOpen finds the settings form by name and tag.
            config.Tag = 1;
            Assert.True(clsMsg.CheckFormIsOpen("FormCSharpConfig", 1));
            config.Close();

            ToolStripItem about = main.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "关于...(&A)");
            Assert.Equal(new[] { "关于 商贸助手" }, Ui.Messages(() => about.PerformClick()));

            main.WindowState = FormWindowState.Minimized;
            // The first tray item restores a minimized window to Normal; the second closes and
            // disposes it.
            Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItem1").PerformClick();
            Assert.Equal(FormWindowState.Normal, main.WindowState);
            Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItem2").PerformClick();
            Assert.True(main.IsDisposed);
            Ui.EndQuit();
        }

        [Fact]
        public void Visiting_the_portal_from_the_window_menu_opens_its_address_in_the_browser()
        {
            // The browser's stand-in first on PATH, as the start command puts it.
            string browser = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "browser"));
            // Prepending the folder to PATH makes its browser found before any other one when the
            // portal address is started.
            Environment.SetEnvironmentVariable("PATH", browser + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("BROWSER_STANDIN_LOG", log);
            using (FormCSharpWin main = OpenMain(new Point(10, 10)))
            {
                main.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "访问 freight-portal").PerformClick();
                // The browser runs in a separate process, so the test polls the log for up to
                // 10000 ms before reading it.
                Assert.True(Ui.WaitFor(() => File.ReadAllText(log) != "", 10000));
            }
            Assert.Equal("浏览器：打开 www.freight-portal.example\n", File.ReadAllText(log));
        }

        [Fact]
        public void A_newer_version_is_downloaded_with_progress_then_offered_and_a_failed_download_is_told()
        {
            StandIns.Start();
            // VerificationVersion2 returns the newer version when the given one is older and an
            // empty string when it is already current.
            Assert.Equal("1.0.0", new TaltaRa.SVipClient().VerificationVersion2("0.9.5"));
            Assert.Equal("", new TaltaRa.SVipClient().VerificationVersion2("1.0.0"));
            // An earlier download, not yet applied, beside the program; the working folder is another.
            string saved = Path.Combine(Application.StartupPath, "update", "update.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(saved));
            // An older update.xml is placed under Application.StartupPath so the test can show
            // below that the download replaced it.
            File.WriteAllText(saved, "<update version=\"0.9.9\" />");
            List<string> asked = new List<string>();
            using (frmUpdate update = new frmUpdate("1.0.0"))
            {
                Ui.Messages(() =>
                {
                    update.Show();
                    // The overload given DialogResult.No and asked answers the question with No
                    // and records its text into asked, which the test waits on.
                    Assert.True(Ui.WaitFor(() => asked.Count > 0, 10000));
                }, DialogResult.No, asked);
                ProgressBar progress = Ui.Get<ProgressBar>(update, "pb");
                Assert.Equal(progress.Maximum, progress.Value);
                Assert.Equal("正在下载更新文件update1.0.0.xml", Ui.Get<Label>(update, "strMsg").Text);
                // A length not announced, then more bytes than that.
                Ui.Call(update, "SetStatusText2", "", -1);
                Ui.Call(update, "SetStatusText", "", 1024);
                Assert.Equal(0, progress.Value);
            }
            Assert.Equal(new[] { "下载完成是否立即执行升级" }, asked);
            // The saved file now holds the downloaded list, not the earlier content written above.
            Assert.Contains("<file name=\"BusinessAssistant.exe\" />", File.ReadAllText(saved));

            using (frmUpdate missing = new frmUpdate("9.9.9"))
            {
                Assert.Equal(new[] { "下载更新文件失败，请稍后再试" }, Ui.Messages(() =>
                {
                    missing.Show();
                    // For a version the service does not offer, the form reports the failure and
                    // disposes itself, which is what the wait detects.
                    Assert.True(Ui.WaitFor(() => missing.IsDisposed, 10000));
                }));
            }
        }
    }
}
