// Stand-in for the vendor's SVip service (see Program.cs): only the operations the program calls.
using System;
using System.Data;
using System.ServiceModel;
using BusinessAssistant;

namespace SVipServer
{
    [ServiceContract(Name = "ISVip", Namespace = "http://tempuri.org/")]
    public interface ISVip
    {
        [OperationContract] byte[] GetVipInfo(string vipName, string vipPassWord);
        [OperationContract] byte[] getAD(string sid);
        [OperationContract] byte[] GetOnlineUser(string vipName, string vipPwd);
        [OperationContract] byte[] GetCompanyInfo(string vipName, string vipPassWord);
        [OperationContract] byte[] GetZXInfo(byte[] keys);
        [OperationContract] byte[] GetDFInfo(int sType, byte[] sKeysWords);
        [OperationContract] string VerificationVersion2(string version);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class SVipService : ISVip
    {
        static readonly string[] RecordColumns = { "d_danhao", "d_zd", "d_shr", "d_hk", "d_shk", "d_sxf", "d_sf", "d_shdate", "d_fkdate", "d_Unit" };
        readonly DataSet data;

        public SVipService(DataSet data)
        {
            this.data = data;
        }

        DataRow Member(string uid, string pwd)
        {
            foreach (DataRow row in data.Tables["member"].Rows)
            {
                if (row["wk_id"].ToString() == uid && row["wk_pwd"].ToString() == pwd) return row;
            }
            return null;
        }

        /// <summary>The rows of table that match, with only the given columns, packed as the program reads them.</summary>
        static DataTable Select(DataTable table, Func<DataRow, bool> match, params string[] columns)
        {
            DataTable result = new DataTable(table.TableName);
            foreach (string column in columns) result.Columns.Add(column);
            foreach (DataRow row in table.Rows)
            {
                if (!match(row)) continue;
                DataRow copy = result.NewRow();
                foreach (string column in columns) copy[column] = row[column];
                result.Rows.Add(copy);
            }
            return result;
        }

        static byte[] Pack(DataTable table)
        {
            DataSet set = new DataSet();
            set.Tables.Add(table);
            return KCDataFormatter.GetBinaryFormatDataCompress(set);
        }

        /// <summary>The '|'-separated fields of a request.</summary>
        static string[] Fields(byte[] request, int count)
        {
            string[] fields = ((string)KCDataFormatter.RetrieveObjectDecompress(request)).Split('|');
            Array.Resize(ref fields, Math.Max(fields.Length, count));
            for (int i = 0; i < fields.Length; i++) fields[i] = (fields[i] ?? "").Trim();
            return fields;
        }

        public byte[] GetVipInfo(string vipName, string vipPassWord)
        {
            DataRow member = Member(vipName, vipPassWord);
            if (member == null) return null;
            DataTable info = Select(member.Table, r => r == member, "wk_name", "wk_type", "wk_integral", "wk_tel", "wk_mob", "wk_add", "wk_account", "wk_qx");
            info.Rows[0]["wk_account"] = wbPWD.Encrypt(member["wk_account"].ToString());
            return Pack(info);
        }

        public byte[] getAD(string sid)
        {
            return Pack(Select(data.Tables["ad"], r => sid.Length == 0 || r["f_id"].ToString() == sid, "f_id", "f_message", "f_date"));
        }

        public byte[] GetOnlineUser(string vipName, string vipPwd)
        {
            if (Member(vipName, vipPwd) == null) return null;
            return Pack(Select(data.Tables["online"], r => true, "wk_Sign", "wk_name", "f_bs", "wk_cp"));
        }

        public byte[] GetCompanyInfo(string vipName, string vipPassWord)
        {
            if (Member(vipName, vipPassWord) == null) return null;
            return Pack(Select(data.Tables["carrier"], r => true, "name", "url"));
        }

        /// <summary>uid|pwd|destination||||company||1: the lines whose route and company contain what was typed.</summary>
        public byte[] GetZXInfo(byte[] keys)
        {
            string[] f = Fields(keys, 9);
            if (Member(f[0], f[1]) == null) return null;
            return Pack(Select(data.Tables["line"], r => r["wk_cp"].ToString().Contains(f[2]) && r["wk_Company"].ToString().Contains(f[6]),
                "wk_Company", "wk_cp", "wk_tel", "wk_mob", "wk_add", "wk_id"));
        }

        /// <summary>
        /// uid|pwd|account|date1|date2|amount-or-waybill, for an account bound to the member:
        /// 1 the records consigned (d_shdate) from date1 to date2; 2 those paid out (d_fkdate) on
        /// date1 with that 实发 amount; 3 the record with that waybill number.
        /// </summary>
        public byte[] GetDFInfo(int sType, byte[] sKeysWords)
        {
            string[] f = Fields(sKeysWords, 6);
            DataRow member = Member(f[0], f[1]);
            if (member == null || Array.IndexOf(member["wk_account"].ToString().Split(','), f[2]) < 0) return null;
            double amount;
            Func<DataRow, bool> match;
            switch (sType)
            {
                case 1:
                    match = r => string.CompareOrdinal(r["d_shdate"].ToString(), f[3]) >= 0 && string.CompareOrdinal(r["d_shdate"].ToString(), f[4]) <= 0;
                    break;
                case 2:
                    match = r => r["d_fkdate"].ToString() == f[3] && double.TryParse(f[5], out amount) && double.Parse(r["d_sf"].ToString()) == amount;
                    break;
                case 3:
                    match = r => r["d_danhao"].ToString() == f[5];
                    break;
                default:
                    return null;
            }
            return Pack(Select(data.Tables["record"], r => r["account"].ToString() == f[2] && match(r), RecordColumns));
        }

        public string VerificationVersion2(string version)
        {
            string latest = data.Tables["version"].Rows[0]["latest"].ToString();
            Version given;
            return !Version.TryParse(version, out given) || given < new Version(latest) ? latest : "";
        }
    }
}
