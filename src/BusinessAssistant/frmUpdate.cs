/*
 * Downloads an update file on a background thread that starts when the form loads, and shows its
 * progress. DownFile runs off the UI thread and reports through four SetStatusText methods, each
 * re-posting itself with BeginInvoke until it runs on the UI thread. The second sets the label and
 * the bar maximum, the first moves the bar, the third offers to run the updater, and the fourth
 * reports a failure and closes the form. BeginInvoke keeps posts in order, so the maximum is set
 * before any bar value.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace BusinessAssistant
{
    public partial class frmUpdate : CSharpWin.SkinForm
    {

        /// <summary>
        /// All four status methods share this shape so each can post itself back to the UI thread;
        /// some of them ignore str or p.
        /// </summary>
        public delegate void SetStatusTextDelegate(string str, int p);
        public string version;
        public frmUpdate(string v)
        {
            InitializeComponent();
            version = v;
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(DownFile));
            // As a background thread it does not keep the process alive if the application exits
            // mid-download.
            thread.IsBackground = true;
            thread.Start();
        }
        private void SetStatusText(string str, int p)
        {
            //需要调用 invoke 刷新  
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetStatusTextDelegate(SetStatusText), new object[] { str, p });
            }
            else
            {
                // More bytes than announced keep the bar full.
                pb.Value = Math.Min(p, pb.Maximum);
            }
        }
        private void SetStatusText2(string str, int p)
        {
            //需要调用 invoke 刷新  
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetStatusTextDelegate(SetStatusText2), new object[] { str, p });
            }
            else
            {
                strMsg.Text = str;
                // A length not announced (-1) leaves the bar empty.
                pb.Maximum = Math.Max(p, 0);
            }
        }
        private void SetStatusText3(string str, int p)
        {
            //需要调用 invoke 刷新  
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetStatusTextDelegate(SetStatusText3), new object[] { str, p });
            }
            else
            {
                // update.exe from the startup folder is launched and the application exited only
                // on Yes; on No the form stays open.
                if (MessageBox.Show("下载完成是否立即执行升级", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = Path.Combine(Application.StartupPath, "update.exe");
                    proc.StartInfo.WorkingDirectory = Application.StartupPath;
                    proc.Start();
                    Application.Exit();
                }
            }
        }
        private void SetStatusText4(string str, int p)
        {
            //需要调用 invoke 刷新
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetStatusTextDelegate(SetStatusText4), new object[] { str, p });
            }
            else
            {
                MessageBox.Show(str, "提示");
                this.Close();
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        public void DownFile()
        {
            try
            {

                // The version goes into the server file name, so version 2.1 requests
                // update2.1.xml, while the data is saved as update1.xml in the update folder under
                // the startup folder.
                string filename = "update" + version + ".xml";
                string Url = "http://sv.vendor.example/update/" + filename;
                string Savefile = "update1.xml";
                string savePath = "update" + '\\';

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                long tmpFileSize = httpWebResponse.ContentLength;
                SetStatusText2("正在下载更新文件" + filename, (int)tmpFileSize);
                Stream stream = httpWebResponse.GetResponseStream();
                // savePath ends in a backslash, which tmpPath keeps, so concatenating a file name
                // below yields a path inside the update folder.
                string tmpPath = Path.Combine(Application.StartupPath, savePath);
                if (!Directory.Exists(tmpPath))
                {
                    Directory.CreateDirectory(tmpPath);
                }
                Stream fileStream = new FileStream(tmpPath + Savefile, FileMode.Create);
                long received = 0;
                byte[] tmpByteArr = new byte[1024];
                int count = stream.Read(tmpByteArr, 0, tmpByteArr.Length);
                while (count > 0)
                {
                    received = count + received;
                    Application.DoEvents();
                    fileStream.Write(tmpByteArr, 0, count);
                    // received is the running byte total; after reads of 1024, 1024 and 300 bytes
                    // it is 2348.
                    SetStatusText("正在下载更新文件" + filename, (int)received);

                    count = stream.Read(tmpByteArr, 0, tmpByteArr.Length);
                }
                fileStream.Close();
                stream.Close();
                fileStream.Dispose();
                stream.Dispose();
                // A download not yet applied is replaced.
                File.Delete(tmpPath + "update.xml");
                // The delete just before matters because File.Move fails when the target file
                // already exists.
                File.Move(tmpPath + Savefile, tmpPath + "update.xml");
                SetStatusText3("下载完成，是否立即升级", 0);
            }
            catch
            {
                // Any failure, from the request through the rename, ends here with a message box
                // and the form closing.
                SetStatusText4("下载更新文件失败，请稍后再试", 0);
            }

        }





    }
}
