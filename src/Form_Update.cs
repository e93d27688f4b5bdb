/*
 * Gates startup on an installed .NET release, compares the local tool version with the server's,
 * and then either opens the main form or downloads and installs an update. Load checks the
 * runtime, picks the first download server and language, and calls CallUpdate, which sets
 * Form_Data.Tool_NeedUpdate. The update button reads that flag: it either shows Form_Main or
 * starts an async download whose progress and completion events update the UI. A finished download
 * is unzipped into an update folder, and the process then hands off to Update.exe and exits. The
 * static Form_This lets other threads append text to this form's rich text boxes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PROconfigTool.Properties;

namespace PROconfigTool
{
    public class Form_Update : Form
    {
        public Form_Update()
        {
            Download_Client = new WebClient();
            sw = new Stopwatch();
            InitializeComponent();
            Form_Update.Form_This = this;
        }

        private void Form_Update_Load(object sender, EventArgs e)
        {
            // Everything after this check is skipped when the runtime is too old: the installer is
            // started and the form closes.
            if (!Form_Update.GetDotNetVerOver46())
            {
                MessageBox.Show("優化程序需要 .NET Framework 4.6, 請按確定安裝.");
                Process.Start(new ProcessStartInfo("NDP46-KB3045560-Web.exe")
                {
                    WindowStyle = ProcessWindowStyle.Normal
                });
                Close();
                return;
            }
            // Index 0 selects the first entry of Form_Data.Tool_DownloadLink when DownloadFile
            // later indexes that array by this selection.
            ComboBox_UpdateServer.SelectedIndex = 0;
            Form_Function.Network_CDN_SelectAndConnect();
            CallLang();
            // On short screens the form height becomes screen height minus 120 (for example 768
            // becomes 648). AutoScroll keeps the clipped controls reachable.
            if (SystemInformation.VirtualScreen.Height <= 800)
            {
                Size = new Size(900, SystemInformation.VirtualScreen.Height - 120);
            }
            RichTextBox_UpdateStatus.Text += "當前優化版本: " + Form_Data.Tool_Version + "\n";
            // Without a live server, CallUpdate never runs and Button_Update stays disabled, as it
            // was set in the designer.
            if (Form_Data.Server_Aliver)
            {
                CallUpdate();
            }
        }

        private static bool GetDotNetVerOver46()
        {
            // Reads the 32-bit registry view. A missing Release value converts to 0, which
            // CheckFor45DotVersion maps to false.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                int releaseKey = Convert.ToInt32(ndpKey.GetValue("Release"));
                return Form_Update.CheckFor45DotVersion(releaseKey);
            }
        }

        /// <summary>
        /// Every branch below 393273 returns false, so the result is true exactly when releaseKey
        /// is at least 393273.
        /// </summary>
        private static bool CheckFor45DotVersion(int releaseKey)
        {
            bool result;
            if (releaseKey >= 393273)
            {
                result = true;
            }
            else
            {
                if (releaseKey >= 379893)
                {
                    result = false;
                }
                else
                {
                    if (releaseKey >= 378675)
                    {
                        result = false;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        public void CallLang()
        {
            // Only results 0, 1 and 2 change the selection. Any other value leaves the combo box
            // as it was.
            switch (Form_Lang.Lang_AutoDetect())
            {
                case 0:
                    ComboBox_LangSelect.SelectedIndex = 0;
                    break;
                case 1:
                    ComboBox_LangSelect.SelectedIndex = 1;
                    break;
                case 2:
                    ComboBox_LangSelect.SelectedIndex = 2;
                    break;
            }
        }

        public void CallUpdate()
        {
            RichTextBox_UpdatePush.Text = Form_Data.Server_UpdatePush;
            // Any difference between the two version strings counts as needing an update, not just
            // an older local version.
            if (Form_Data.Tool_Version != Form_Data.Server_Version)
            {
                Button_Update.Enabled = true;
                Button_Update.Text = "更新";
                Form_Data.Tool_NeedUpdate = true;
                RichTextBox_UpdateStatus.Text += "伺服器優化版本: " + Form_Data.Server_Version + " - 請執行更新!\n";
            }
            else
            {
                Button_Update.Enabled = true;
                Form_Data.Tool_NeedUpdate = false;
                RichTextBox_UpdateStatus.Text += "當前優化為最新版本. 你現在可以啟動本優化.\n";
                // Both branches enable the button. With no update pending, a full bar signals that
                // the button now launches the main form.
                ProgressBar_Download.Value = 100;
            }
        }

        public void DownloadFile()
        {
            using (Download_Client = new WebClient())
            {
                Download_Client.DownloadFileCompleted += Completed;
                Download_Client.DownloadProgressChanged += ProgressChanged;
                Uri address = new Uri(Form_Data.Tool_DownloadLink[ComboBox_UpdateServer.SelectedIndex]);
                // The stopwatch runs from here until Completed resets it, so ProgressChanged can
                // divide bytes by elapsed time.
                sw.Start();
                try
                {
                    Download_Client.DownloadFileAsync(address, AppDomain.CurrentDomain.BaseDirectory + "Update.zip");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Example: 5,242,880 of 10,485,760 bytes after 2.5 s shows "5.000MB / 10.000MB -
            // 2048.00KB/s".
            ProgressBar_Download.Value = e.ProgressPercentage;
            Label_DownloadStatus.Text = string.Format("{0}MB / {1}MB - {2}KB/s", (e.BytesReceived / 1024.0 / 1024.0).ToString("0.000"), (e.TotalBytesToReceive / 1024.0 / 1024.0).ToString("0.000"), (e.BytesReceived / 1024.0 / this.sw.Elapsed.TotalSeconds).ToString("0.00"));
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Reset stops and zeroes the stopwatch, so a retry measures its speed from a fresh
            // start.
            sw.Reset();
            Button_Update.Enabled = true;
            if (e.Cancelled)
            {
                RichTextBox_UpdateStatus.Text += "下載已取消.\n";
            }
            else if (e.Error != null)
            {
                RichTextBox_UpdateStatus.Text += "下載失敗: " + e.Error.Message + "\n";
            }
            else
            {
                RichTextBox_UpdateStatus.Text += "下載已完成.\n";
                // Extraction and the hand-off run only after a download that was neither cancelled
                // nor failed.
                Call_UpdateEXE();
            }
        }

        private void Button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button_Update_Click(object sender, EventArgs e)
        {
            // The same button has two roles. Hide, rather than Close, keeps this form alive while
            // Form_Main is shown.
            if (!Form_Data.Tool_NeedUpdate)
            {
                this.Hide();
                new Form_Main().Show();
            }
            else
            {
                RichTextBox_UpdateStatus.Text += "正在更新版本...\n";
                // The button stays disabled until Completed re-enables it, so two downloads can't
                // be started at once.
                Button_Update.Enabled = false;
                DownloadFile();
            }
        }

        public void Call_UpdateEXE()
        {
            RichTextBox_UpdateStatus.Text += "正在解壓更新檔...\n";
            string updateFolder = AppDomain.CurrentDomain.BaseDirectory + "update\\";
            // A previous update folder is deleted first, because ExtractToDirectory throws when a
            // target file already exists.
            if (Directory.Exists(updateFolder))
            {
                Directory.Delete(updateFolder, true);
            }
            ZipFile.ExtractToDirectory(AppDomain.CurrentDomain.BaseDirectory + "Update.zip", updateFolder);
            string updateExe = updateFolder + "Update.exe";
            if (!File.Exists(updateExe))
            {
                RichTextBox_UpdateStatus.Text += "錯誤: Update.exe 不存在\n";
            }
            else
            {
                // After a one-second pause the updater is started, and Environment.Exit ends this
                // process with code 1 so the updater runs alone.
                Thread.Sleep(1000);
                Process.Start(new ProcessStartInfo(updateExe)
                {
                    WindowStyle = ProcessWindowStyle.Normal
                });
                Environment.Exit(1);
            }
        }

        public static void Call_Update_RichTextBox(string Name, string Text)
        {
            // Calls from a non-UI thread re-enter this method through Invoke, so the text is
            // always appended on the form's thread.
            if (Form_Update.Form_This.InvokeRequired)
            {
                Form_Update.Form_This.Invoke(new Form_Update.UI_Update_RichTextBox_EventHandler(Form_Update.Call_Update_RichTextBox), new object[]
                {
                    Name,
                    Text
                });
            }
            else
            {
                // The controls are searched recursively by Name, so Name must match a RichTextBox
                // on this form.
                Form_Update.CallBack_RichTextBox_AppendText(Form_Update.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as RichTextBox, Text);
            }
        }

        public static void CallBack_RichTextBox_AppendText(RichTextBox TargetBox, string Text)
        {
            TargetBox.Text += Text;
        }

        private void Button_StartOld_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the working directory, and this form closes
            // once the program has started.
            Process.Start(new ProcessStartInfo("PUBG Optimization\\啟動 PUBG 優化程序.exe")
            {
                WindowStyle = ProcessWindowStyle.Normal
            });
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button_Update starts disabled with the launch caption. CallUpdate enables it and changes
        /// the caption when an update is pending.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Update));
            this.RichTextBox_UpdatePush = new System.Windows.Forms.RichTextBox();
            this.Button_Exit = new System.Windows.Forms.Button();
            this.Button_Update = new System.Windows.Forms.Button();
            this.ProgressBar_Download = new System.Windows.Forms.ProgressBar();
            this.RichTextBox_UpdateStatus = new System.Windows.Forms.RichTextBox();
            this.Label_DownloadStatus = new System.Windows.Forms.Label();
            this.PictureBox_AD = new System.Windows.Forms.PictureBox();
            this.ComboBox_LangSelect = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboBox_UpdateServer = new System.Windows.Forms.ComboBox();
            this.Button_StartOld = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AD)).BeginInit();
            this.SuspendLayout();
            // 
            // RichTextBox_UpdatePush
            // 
            this.RichTextBox_UpdatePush.BackColor = System.Drawing.Color.White;
            this.RichTextBox_UpdatePush.Location = new System.Drawing.Point(14, 367);
            this.RichTextBox_UpdatePush.Name = "RichTextBox_UpdatePush";
            this.RichTextBox_UpdatePush.ReadOnly = true;
            this.RichTextBox_UpdatePush.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.RichTextBox_UpdatePush.Size = new System.Drawing.Size(420, 294);
            this.RichTextBox_UpdatePush.TabIndex = 0;
            this.RichTextBox_UpdatePush.Text = "";
            // 
            // Button_Exit
            // 
            this.Button_Exit.Location = new System.Drawing.Point(777, 696);
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.Size = new System.Drawing.Size(75, 23);
            this.Button_Exit.TabIndex = 1;
            this.Button_Exit.Text = "離開";
            this.Button_Exit.UseVisualStyleBackColor = true;
            this.Button_Exit.Click += new System.EventHandler(this.Button_Exit_Click);
            // 
            // Button_Update
            // 
            this.Button_Update.Enabled = false;
            this.Button_Update.Location = new System.Drawing.Point(696, 696);
            this.Button_Update.Name = "Button_Update";
            this.Button_Update.Size = new System.Drawing.Size(75, 23);
            this.Button_Update.TabIndex = 2;
            this.Button_Update.Text = "啟動";
            this.Button_Update.UseVisualStyleBackColor = true;
            this.Button_Update.Click += new System.EventHandler(this.Button_Update_Click);
            // 
            // ProgressBar_Download
            // 
            this.ProgressBar_Download.Location = new System.Drawing.Point(14, 667);
            this.ProgressBar_Download.Name = "ProgressBar_Download";
            this.ProgressBar_Download.Size = new System.Drawing.Size(838, 23);
            this.ProgressBar_Download.TabIndex = 3;
            // 
            // RichTextBox_UpdateStatus
            // 
            this.RichTextBox_UpdateStatus.BackColor = System.Drawing.Color.White;
            this.RichTextBox_UpdateStatus.Location = new System.Drawing.Point(432, 367);
            this.RichTextBox_UpdateStatus.Name = "RichTextBox_UpdateStatus";
            this.RichTextBox_UpdateStatus.ReadOnly = true;
            this.RichTextBox_UpdateStatus.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.RichTextBox_UpdateStatus.Size = new System.Drawing.Size(420, 294);
            this.RichTextBox_UpdateStatus.TabIndex = 4;
            this.RichTextBox_UpdateStatus.Text = "";
            // 
            // Label_DownloadStatus
            // 
            this.Label_DownloadStatus.AutoSize = true;
            this.Label_DownloadStatus.Location = new System.Drawing.Point(198, 699);
            this.Label_DownloadStatus.Name = "Label_DownloadStatus";
            this.Label_DownloadStatus.Size = new System.Drawing.Size(62, 12);
            this.Label_DownloadStatus.TabIndex = 6;
            this.Label_DownloadStatus.Text = "0MB / 0MB";
            // 
            // PictureBox_AD
            // 
            this.PictureBox_AD.Image = global::PROconfigTool.Properties.Resources.Image__385705_1502590661_860_360;
            this.PictureBox_AD.Location = new System.Drawing.Point(1, 1);
            this.PictureBox_AD.Name = "PictureBox_AD";
            this.PictureBox_AD.Size = new System.Drawing.Size(860, 360);
            this.PictureBox_AD.TabIndex = 7;
            this.PictureBox_AD.TabStop = false;
            // 
            // ComboBox_LangSelect
            // 
            this.ComboBox_LangSelect.BackColor = System.Drawing.SystemColors.Window;
            this.ComboBox_LangSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_LangSelect.FormattingEnabled = true;
            this.ComboBox_LangSelect.Items.AddRange(new object[] {
            "繁體中文",
            "简体中文(未完成!)",
            "English(Not Ready!)"});
            this.ComboBox_LangSelect.Location = new System.Drawing.Point(448, 696);
            this.ComboBox_LangSelect.Name = "ComboBox_LangSelect";
            this.ComboBox_LangSelect.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_LangSelect.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(388, 701);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 39;
            this.label1.Text = "Language:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 699);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "更新節點";
            // 
            // ComboBox_UpdateServer
            // 
            this.ComboBox_UpdateServer.BackColor = System.Drawing.SystemColors.Window;
            this.ComboBox_UpdateServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UpdateServer.FormattingEnabled = true;
            this.ComboBox_UpdateServer.Items.AddRange(new object[] {
            "主要伺服器",
            "備用伺服器"});
            this.ComboBox_UpdateServer.Location = new System.Drawing.Point(71, 696);
            this.ComboBox_UpdateServer.Name = "ComboBox_UpdateServer";
            this.ComboBox_UpdateServer.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_UpdateServer.TabIndex = 40;
            // 
            // Button_StartOld
            // 
            this.Button_StartOld.Enabled = false;
            this.Button_StartOld.Location = new System.Drawing.Point(575, 696);
            this.Button_StartOld.Name = "Button_StartOld";
            this.Button_StartOld.Size = new System.Drawing.Size(115, 23);
            this.Button_StartOld.TabIndex = 42;
            this.Button_StartOld.Text = "啟動舊版本(2系列)";
            this.Button_StartOld.UseVisualStyleBackColor = true;
            this.Button_StartOld.Click += new System.EventHandler(this.Button_StartOld_Click);
            // 
            // Form_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(866, 731);
            this.Controls.Add(this.Button_StartOld);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ComboBox_UpdateServer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboBox_LangSelect);
            this.Controls.Add(this.PictureBox_AD);
            this.Controls.Add(this.Label_DownloadStatus);
            this.Controls.Add(this.RichTextBox_UpdateStatus);
            this.Controls.Add(this.ProgressBar_Download);
            this.Controls.Add(this.Button_Update);
            this.Controls.Add(this.Button_Exit);
            this.Controls.Add(this.RichTextBox_UpdatePush);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROconfig 優化工具: 檢查更新";
            this.Load += new System.EventHandler(this.Form_Update_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// This delegate's signature matches Call_Update_RichTextBox, so Invoke can marshal that
        /// method with its two arguments.
        /// </summary>
        private delegate void UI_Update_RichTextBox_EventHandler(string Name, string Text);

        /// <summary>
        /// This field is set in the constructor, so it refers to the most recently created
        /// instance.
        /// </summary>
        public static Form_Update Form_This;

        /// <summary>
        /// DownloadFile replaces this client with a new one for each download, inside a using
        /// block.
        /// </summary>
        public WebClient Download_Client;

        public Stopwatch sw;

        private IContainer components = null;

        private RichTextBox RichTextBox_UpdatePush;

        private Button Button_Exit;

        private Button Button_Update;

        private ProgressBar ProgressBar_Download;

        private RichTextBox RichTextBox_UpdateStatus;

        private Label Label_DownloadStatus;

        private PictureBox PictureBox_AD;

        private ComboBox ComboBox_LangSelect;

        private Label label1;

        private Label label2;

        private ComboBox ComboBox_UpdateServer;

        private Button Button_StartOld;
    }
}
