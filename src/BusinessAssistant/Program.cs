using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessAssistant.TaltaRa;

namespace BusinessAssistant
{
    static class Program
    {
        /// <summary>
        /// 启动：BusinessAssistant.exe 会员号 密码
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Mono's WCF client can wait forever for a reply that it posts to the UI thread's
            // synchronization context while that thread waits in the call: install none.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UserInfo ui = SignIn(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : "");
            if (ui == null)
            {
                MessageBox.Show("会员号或密码错误");
                return;
            }
            string version = new SVipClient().VerificationVersion2(Application.ProductVersion);
            if (!string.IsNullOrEmpty(version))
            {
                new frmUpdate(version).Show();
            }
            Application.Run(new FormCSharpWin(ref ui));
        }

        /// <summary>
        /// 登录：会员资料填入 UserInfo，窗口位置取自 config.ini；会员号或密码错误时为 null
        /// </summary>
        public static UserInfo SignIn(string uid, string pwd)
        {
            byte[] reply = new SVipClient().GetVipInfo(uid, pwd);
            if (reply == null)
            {
                return null;
            }
            DataRow row = KCDataFormatter.RetrieveDataSetDecompress(reply).Tables[0].Rows[0];
            UserInfo ui = new UserInfo();
            UserInfo.Uid = uid;
            UserInfo.UserPwd = pwd;
            UserInfo.UserName = row["wk_name"].ToString();
            UserInfo.Usertype = row["wk_type"].ToString();
            UserInfo.userIntegral = row["wk_integral"].ToString();
            UserInfo.Comtel = row["wk_tel"].ToString();
            UserInfo.Commob = row["wk_mob"].ToString();
            UserInfo.Comadd = row["wk_add"].ToString();
            UserInfo.userAccount = row["wk_account"].ToString();
            UserInfo.QuanXian = row["wk_qx"].ToString();
            UserInfo.getPath = Application.StartupPath;
            IniFiles ini = new IniFiles("config.ini");
            ui.GetP = new Point(ini.ReadInteger("Location", "x", 0), ini.ReadInteger("Location", "y", 0));
            return ui;
        }
    }
}
