/*
 * Static helpers: one stores a dialogue record in tb_Dialogue through DataBase, the other checks
 * the application's open forms for a name and tag.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BusinessAssistant
{
    class clsMsg
    {
        public static void insert_Dialogue(byte[] bt, string fid, string date, string type)
        {
            string sqlstr = "insert into tb_Dialogue (m_content,m_date,m_fid,m_type) values (@m_content,@m_date,@m_fid,@m_type)";
            DataBase db = new DataBase();
            // OleDb binds parameters by position, so this array lists them in the same order as
            // the VALUES list.
            OleDbParameter[] sqlpara = { new OleDbParameter("@m_content", bt), new OleDbParameter("@m_date", date), new OleDbParameter("@m_fid", fid),new OleDbParameter("@m_type",type) };
            db.ExecuteNonQuery(CommandType.Text, sqlstr, sqlpara);
        }

        /// <summary>
        /// 窗体是否已经打开
        /// </summary>
        /// <param name="asFormName">窗体名字</param>
        /// <param name="asFormTag">窗体tag</param>
        /// <returns></returns>
        public static bool CheckFormIsOpen(string asFormName, object asFormTag)
        {
            bool abFormopen = false;
            foreach (Form loForm in Application.OpenForms)
            {
                // Both name and tag have to match; the static Equals treats two null tags as
                // equal, and the loop stops at the first match.
                if (loForm.Name == asFormName && Equals(loForm.Tag, asFormTag))
                {
                    abFormopen = true;
                    break;
                }
            }
            return abFormopen;
        }
    }
}
