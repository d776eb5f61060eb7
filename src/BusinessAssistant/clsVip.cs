/*
 * Loads the tid and tname rows of tb_market whose ttype equals the given type, after turning that
 * type into a numeric SQL literal.
 */
namespace BusinessAssistant
{
    class clsVip
    {
        //获取专柜或商场
        public static System.Data.DataTable getMarket(string type)
        {
            string sql = "select tid,tname from tb_market where ttype=" + SqlNumber(type);
            DataBase db = new DataBase();
            System.Data.DataTable dt = db.GetDT(sql);
            return dt;
        }

        /// <summary>
        /// Non-integer text becomes NULL, and ttype=NULL matches no row, so the table then comes
        /// back empty.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "NULL";
        }
    }
}
