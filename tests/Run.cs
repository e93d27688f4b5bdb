using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PROconfigTool.Tests
{
    // Drives the program as its user does: the tool server stand-in, the update window, then the
    // main window. Settings and key files go to a folder of the tests' own.
    internal static class Run
    {
        // The tool server address the program reads from the tests' App.config.
        public static readonly string Address = Form_Data.APIServer_ListAddress[0];

        static Run()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder("config"));
        }

        public static string Folder(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "PROconfigTool.Tests." + Process.GetCurrentProcess().Id, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static ToolServer Server(string release)
        {
            string folder = Folder("server");
            File.WriteAllLines(Path.Combine(folder, "release.txt"), new[] { release, "news 1", "news 2" });
            File.WriteAllText(Path.Combine(folder, "banned.txt"), "");
            return new ToolServer(new Uri(Address).Port, folder);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Pump(Func<bool> done)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(stopwatch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static Form_Update CheckForUpdate()
        {
            Form_Data.Server_Aliver = false;
            Form_Data.Tool_DownloadLink.Clear();
            Form_Update form = new Form_Update();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // 啟動 on the update window, then waits until the main window's load thread has ended,
        // which it does by showing the key message; that message box is closed here.
        public static Form_Main OpenMain()
        {
            Form_Update update = CheckForUpdate();
            bool messageClosed = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is Form_Update) && !(f is Form_Main)).ToList())
                    {
                        form.Close();
                        messageClosed = true;
                    }
                };
                timer.Start();
                Find<Button>(update, "Button_Update").PerformClick();
                Pump(() => messageClosed);
            }
            return Form_Main.Form_This;
        }
    }
}
