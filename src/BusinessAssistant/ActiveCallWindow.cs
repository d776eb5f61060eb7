/*
 * Shows a call window that fills the caller and callee boxes from its constructor arguments and,
 * once loaded, shows the time since loading in label3 on each timer tick. It also adds a separator
 * and two entries to the window's system menu when the control is created, and drops that menu
 * wrapper when the handle is destroyed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.Contracts;


namespace BusinessAssistant
{
    /// <summary>
    /// 语音通话窗口.
    /// </summary>
    public partial class ActiveCallWindow : CSharpWin.SkinForm
    {
        #region 字段.
        
        CSharpWin.SystemMenuNativeWindow _systemMenuNativeWindow;
        DateTime _startTime;
        #endregion



        #region 构造函数.
        /// <summary>
        /// 构造函数.
        /// </summary>
        public ActiveCallWindow(string caller, string callee)
        {
            // InitializeComponent has to run first so that the text boxes exist before their Text
            // is set.
            InitializeComponent();
            this.txtCaller.Text = caller;
            this.txtCallee.Text = callee;
            this.InitEvents();
        }
        #endregion
        private void ActiveCallWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// The setter puts a fixed title in front of every value, including the one the designer
        /// assigns, so reading Text back and assigning it again adds the prefix a second time.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = string.Format("商贸助手 - {0}", value);
            }
        }

        #region 操作.

        #region 窗体事件.
        protected override void OnCreateControl()
        {

            base.OnCreateControl();
            // An existing wrapper is reused, but the separator and both menu entries are appended
            // on every call.
            if (_systemMenuNativeWindow == null)
            {
                _systemMenuNativeWindow = new CSharpWin.SystemMenuNativeWindow(this);
            }
            _systemMenuNativeWindow.AppendSeparator();
            _systemMenuNativeWindow.AppendMenu(1001, "访问 norsario", delegate(object sender, EventArgs e)
            {
                System.Diagnostics.Process.Start("www.vendor.example");
            }
            );
            _systemMenuNativeWindow.AppendMenu(1000, "关于...(&A)", delegate(object sender,EventArgs e)
            {
                AboutBoxCSharpWinDemo about = new AboutBoxCSharpWinDemo();
                about.ShowDialog();
            });

        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Disposing and clearing the wrapper lets a later OnCreateControl build a new one for
            // the new handle.
            base.OnHandleDestroyed(e);
            if (_systemMenuNativeWindow != null)
            {
                _systemMenuNativeWindow.Dispose();
                _systemMenuNativeWindow = null;
            }
        }



        private void InitEvents()
        {
            this.buttonEx.Click += delegate
            {
            };
        }
        #endregion


        #region 控件事件.
        private void ButtonAboutClick(object sender, EventArgs e)
        {
            AboutBoxCSharpWinDemo fAbout = new AboutBoxCSharpWinDemo();
            fAbout.ShowDialog();
        }
        #endregion


        #endregion

        private void ActiveCallWindow_Load(object sender, EventArgs e)
        {
            // The start time is set before the timer starts because every tick measures against
            // it; the designer sets no Interval, so the timer keeps its default of 100 ms.
            _startTime = DateTime.Now;
            lbTimer.Start();
        }

        private void lbTimer_Tick(object sender, EventArgs e)
        {
            TimeSpan span=DateTime.Now-_startTime;
            // Hours rather than TotalHours is shown, so 1 h 2 min 5 s reads 01:02:05, and a call
            // of 25 h reads 01:00:00 again.
            this.label3.Text = string.Format("{0}:{1}:{2}", span.Hours.ToString("00"),span.Minutes.ToString("00"), span.Seconds.ToString("00"));
        }




    }
}
