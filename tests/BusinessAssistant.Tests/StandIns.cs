using System;
using System.IO;

namespace BusinessAssistant.Tests
{
    /// <summary>
    /// Starts the stand-ins under stubs/ once for the test run, and gives each test a fresh local
    /// database folder.
    /// </summary>
    static class StandIns
    {
        static bool started;

        public static void Start()
        {
            lock (typeof(StandIns))
            {
                if (started) return;
                // As Program.Main does, before any form exists.
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
                // Outside hosts go to the web stand-in, as with the start command's http_proxy.
                Environment.SetEnvironmentVariable("http_proxy", SVipServer.Program.WebProxy);
                SVipServer.Program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
                // The program's folder (Application.StartupPath, here the test host's) holds the
                // weather icons.
                string program = System.Windows.Forms.Application.StartupPath;
                Directory.CreateDirectory(Path.Combine(program, "weather"));
                foreach (string icon in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "weather")))
                {
                    File.Copy(icon, Path.Combine(program, "weather", Path.GetFileName(icon)), true);
                }

                started = true;
            }
        }

        /// <summary>Signs DEMO_00001 in as the program does, with a fresh database folder.</summary>
        public static UserInfo SignIn(string uid = "DEMO_00001", string pwd = "123456")
        {
            Start();
            UserInfo ui = Program.SignIn(uid, pwd);
            UserInfo.getPath = Path.Combine(Path.GetTempPath(), "ba-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(UserInfo.getPath);
            return ui;
        }
    }
}
