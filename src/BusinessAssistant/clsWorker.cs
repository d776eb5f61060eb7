/*
 * Runs one query or update per method against customer, area, job-title, staff, company and goods
 * tables, each through a fresh DataBase object. Text values pass through FormatStr helpers before
 * being joined into SQL, while numeric ids pass through SqlNumber. The area queries split each
 * six-character sz_code into two-character pairs, so a two-character prefix selects cities and a
 * four-character prefix selects counties.
 */
using System;

namespace BusinessAssistant
{
    class clsWorker
    {
        //根据会员编号查询从事行业
        public static string getVipBy(string vip)
        {
            string sql = "select wk_by from data_customer WHERE wk_id=" + FormatStr.GetQuotedString(vip);
            DataBase db = new DataBase();
            return db.GetFirst(sql);
        }

        //根据会员编号修改从事行业
        public static int setVipBy(string vip, string value)
        {
            // Every row whose wk_id equals vip gets the new wk_by value.
            string sql = "update data_customer set wk_by=" + FormatStr.GetQuotedString(value) + " WHERE wk_id=" + FormatStr.GetQuotedString(vip);
            DataBase db = new DataBase();
            return db.ExecuteSQL(sql);
        }

        //获取所有省份
        public static System.Data.DataTable getArea()
        {
            // mid is 1-based with a length, so this keeps codes whose characters 3 to 6 are all
            // zeros, e.g. 120000 but not 123400.
            string sql = "select name,sz_code from tb_area WHERE mid(sz_code,3,4)='0000' order by sz_code";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }

        //获取市
        public static System.Data.DataTable getdtcity(string code)
        {
            // With code "12", 123400 matches, while 120000 (zero middle pair) and 123456 (nonzero
            // last pair) do not.
            string sql = "select name,sz_code from tb_area WHERE mid(sz_code,1,2)='" + FormatStr.GetSafeSqlString(code) + "' and mid(sz_code,5,2)='00' and mid(sz_code,3,2)<>'00' order by sz_code";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }

        //获取县
        public static System.Data.DataTable getdtxian(string code)
        {
            // With code "1234", 123456 matches but 123400 does not.
            string sql = "select name,sz_code from tb_area WHERE mid(sz_code,1,4)='" + FormatStr.GetSafeSqlString(code) + "' and mid(sz_code,5,2)<>'00' order by sz_code";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }

        //查询职务是否存在
        public static bool getWorker(string title, string type)
        {
            // Only the exact string "1" looks up by title; any other type value treats title as a
            // numeric id.
            if (type == "1")
            {
                string sql = "select count(*) from tb_workertype where t_title='" + FormatStr.GetSafeSqlString(title) + "'";
                DataBase db = new DataBase();
                string first = db.GetFirst(sql);
                if (System.Convert.ToInt32(first) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A non-integer title becomes t_id=NULL, which counts no rows, so the method
                // returns false.
                string sql = "select count(*) from tb_workertype where t_id=" + SqlNumber(title);
                DataBase db = new DataBase();
                string first = db.GetFirst(sql);
                if (System.Convert.ToInt32(first) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        //获取职务
        public static System.Data.DataTable getWorkertype()
        {
            string sql = "select t_title,t_id from tb_workertype order by t_id";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }

        public static System.Data.DataTable getCompanytype(string zd, string url)
        {
            string sql = "select c_name,c_vip,c_tel,c_mob,c_add,c_zd,c_id,c_url from tb_company";
            // Lets the url filter join with and instead of a second where; with zd "" and url "x"
            // the query ends "where len(c_url)>0 order by c_vip".
            bool hasWhere = false;
            // A null zd throws at the trim, so callers pass "" to mean no filter.
            if (zd.Trim().Length > 0)
            {
                sql += " where c_zd like '%" + FormatStr.GetSafeSqlString(zd) + "%'";
                hasWhere = true;
            }
            if (url.Trim().Length > 0)
            {
                // Only whether url is blank matters; its text never enters the query.
                sql += hasWhere ? " and len(c_url)>0" : " where len(c_url)>0";
            }
            sql += " order by c_vip";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }
        //根据职务编号获取职务名称
        public static string getWorkertype(string wid)
        {
            string sql = "select t_title from tb_workertype where t_id=" + SqlNumber(wid);
            DataBase db = new DataBase();
            return db.GetFirst(sql);
        }

        //获取员工
        public static System.Data.DataTable getWorker()
        {
            string sql = "select w_name,w_id from tb_worker order by w_id";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }
        //根据编号获取地区名称
        public static string getarea(string wid)
        {
            // Matches the whole code, unlike the prefix matching in getdtcity and getdtxian.
            string sql = "select name from tb_area where sz_code=" + FormatStr.GetQuotedString(wid);
            DataBase db = new DataBase();
            return db.GetFirst(sql);
        }
        //根据编号获取市
        public static string getcity(string wid)
        {
            string sql = "select city from tb_city where sz_code=" + FormatStr.GetQuotedString(wid);
            DataBase db = new DataBase();
            return db.GetFirst(sql);
        }
        public static System.Data.DataTable getGoods()
        {
            string sql = "select gname,gid from tb_good order by gid";
            DataBase db = new DataBase();
            return db.GetDT(sql);
        }

        /// <summary>
        /// Integer style accepts surrounding whitespace and a leading sign; reformatting leaves
        /// only digits and a sign in the SQL, and values beyond the long range become NULL.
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
