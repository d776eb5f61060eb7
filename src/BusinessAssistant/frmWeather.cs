/*
 * Shows a three-day forecast in a popup window. The constructor places the form at the given point
 * and keeps the forecast text. On load, the title becomes today's date plus the strings Date2
 * returns for that date and weekday. The text is then split into lines, and six of them (day and
 * night for three days) are split on '|' to fill the icons, labels and tooltips. Losing focus
 * closes the form.
 */
using CSharpWin;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BusinessAssistant
{
    public partial class frmWeather : SkinForm
    {
        public frmWeather(Point p,string weatherText)
        {
            InitializeComponent();
            // This runs after InitializeComponent, and the designer sets StartPosition to Manual,
            // so this point is the one that is used.
            this.Location = p;
            this.weatherText = weatherText;
        }
        #region 天气预报
        /// <summary>
        /// Forecast text, read only by the Load handler. If it is left empty, Split gives one
        /// element, so Load returns before touching any label.
        /// </summary>
        private string weatherText = "";
        #endregion


        private void frmWeather_Load(object sender, EventArgs e)
        {
            Date2 dateinfo = new Date2();
            // The date is formatted like "2024年05月01日". The results of DateMsg and Weeks are added
            // after it, each preceded by a space.
            this.Text = System.DateTime.Now.ToString("yyyy年MM月dd日");
           

            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            int day = DateTime.Now.Day;
            this.Text = this.Text +" "+ dateinfo.DateMsg(year, month, day);
            // DayOfWeek.ToString() passes the English day name, such as "Monday", to Weeks.
            this.Text = this.Text +" "+ dateinfo.Weeks(DateTime.Now.DayOfWeek.ToString());


            #region 天气预报
            // Each forecast row is read by a fixed line index, up to data[26]. A text of fewer
            // lines (none when the page could not be had) leaves the designer's placeholders.
            string[] data = weatherText.Split('\n');
            if (data.Length < 27)
            {
                return;
            }
            string startupPath = System.Windows.Forms.Application.StartupPath;
            //今天
            string[] jt = data[3].Split('|');
            // Today's rows have six fields: [1] is the icon file name, [2] the temperature, [3]
            // the weather text and [4] the wind text. Each row is checked on its own, so one
            // malformed row leaves only its own labels at the placeholders.
            if (jt.Length == 6)
            {
                lbldate.Text = "今天";
                string toimgurl = jt[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                // Image.FromFile throws if the icon file is missing under the weather folder,
                // which ends the rest of the load handler.
                imgweather.BackgroundImage = Image.FromFile(toimgpath);
                lblwd.Text ="高温:"+ jt[2].Trim();
                toolTip1.SetToolTip(imgweather, "白天："+jt[3].Trim());
                label6.Text=jt[4].Trim();
                lbltq1.Text = "白天：" + jt[3].Trim();

            }
            string[] nt = data[5].Split('|');
            if (nt.Length == 6)
            {
                string toimgurl = nt[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                imgw2.BackgroundImage = Image.FromFile(toimgpath);
                toolTip1.SetToolTip(imgw2, "夜间："+nt[3].Trim());
                lblwd2.Text = "低温:" + nt[2].Trim();
                lblfy2.Text = nt[4].Trim();
                lbltq2.Text = "夜间：" + nt[3].Trim();

            }
            //明天
            string[] mt1 = data[18].Split('|');
            // Tomorrow's rows have seven fields in a different order: [2] is the weather text, [3]
            // the temperature, and [4] and [5] are joined for the wind. The heading comes from
            // data[15] instead of a fixed word.
            if (mt1.Length == 7)
            {
                lblmdate.Text =data[15].Trim();
                string toimgurl = mt1[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                imgmw1.BackgroundImage = Image.FromFile(toimgpath);
                lblmwd1.Text = "高温:" + mt1[3].Trim();
                toolTip1.SetToolTip(imgmw1, "白天："+mt1[2].Trim());
                lblfx1.Text = mt1[4].Trim() + mt1[5].Trim();
                lbltq3.Text = "白天：" + mt1[2].Trim();
            }

            string[] mt2 = data[20].Split('|');
            if (mt2.Length == 7)
            {
                string toimgurl = mt2[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                imgmw2.BackgroundImage = Image.FromFile(toimgpath);
                toolTip1.SetToolTip(imgmw2, "夜间："+mt2[2].Trim());
                lblmwd2.Text = "低温:" + mt2[3].Trim();
                lblfx2.Text = mt2[4].Trim() + mt2[5].Trim();
                lbltq4.Text = "夜间：" + mt2[2].Trim();
            }

            //后天
            string[] ht1 = data[24].Split('|');
            // Uses the same seven-field layout as tomorrow, with the heading taken from data[21].
            if (ht1.Length == 7)
            {
                lblhdate.Text = data[21].Trim();
                lblhwd1.Text = "高温:" + ht1[3].Trim();
                string toimgurl = ht1[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                imghw1.BackgroundImage = Image.FromFile(toimgpath);


                toolTip1.SetToolTip(imghw1, "白天："+ht1[2].Trim());
                lblhfx1.Text = ht1[4].Trim() + ht1[5].Trim();
                lbltq5.Text = "白天：" + ht1[2].Trim();
            }


            string[] ht2 = data[26].Split('|');
            if (ht2.Length == 7)
            {
                string toimgurl = ht2[1].Trim();
                string toimgpath = Path.Combine(startupPath, "weather", toimgurl);
                imghw2.BackgroundImage = Image.FromFile(toimgpath);


                toolTip1.SetToolTip(imghw2, "夜间："+ht2[2].Trim());
                lblhwd2.Text ="低温:"+ ht2[3].Trim();
                lblhfx2.Text = ht2[4].Trim() + ht2[5].Trim();
                lbltq6.Text = "夜间：" + ht2[2].Trim();
            }

            #endregion

        }

        private void frmWeather_Deactivate(object sender, EventArgs e)
        {
            // Closing on Deactivate makes the window act as a popup: clicking anywhere outside it
            // dismisses it.
            this.Close();
        }
    }
}
