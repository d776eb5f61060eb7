using System;
using System.Globalization;

namespace BusinessAssistant
{
    /// <summary>
    /// 农历日期与星期
    /// </summary>
    public class Date2
    {
        private static readonly string[] Months = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string[] Tens = { "初", "十", "廿", "三" };
        private static readonly string[] Digits = { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// 公历年月日的农历日期，如 "农历冬月廿四"
        /// </summary>
        public string DateMsg(int year, int month, int day)
        {
            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            DateTime date = new DateTime(year, month, day);
            int lyear = cal.GetYear(date);
            int lmonth = cal.GetMonth(date);
            int lday = cal.GetDayOfMonth(date);
            int leap = cal.GetLeapMonth(lyear);
            bool isLeap = leap > 0 && lmonth == leap;
            if (leap > 0 && lmonth >= leap)
            {
                lmonth--;
            }
            string dayText = lday == 10 ? "初十" : lday == 20 ? "二十" : lday == 30 ? "三十" : Tens[lday / 10] + Digits[lday % 10];
            return "农历" + (isLeap ? "闰" : "") + Months[lmonth - 1] + "月" + dayText;
        }

        /// <summary>
        /// 星期的英文名（DayOfWeek）转为 星期一 … 星期日
        /// </summary>
        public string Weeks(string week)
        {
            switch (week)
            {
                case "Monday": return "星期一";
                case "Tuesday": return "星期二";
                case "Wednesday": return "星期三";
                case "Thursday": return "星期四";
                case "Friday": return "星期五";
                case "Saturday": return "星期六";
                case "Sunday": return "星期日";
                default: return "";
            }
        }
    }
}
