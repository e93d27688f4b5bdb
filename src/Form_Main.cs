/*
 * Runs the main window of a settings tool for a game and for Windows. On load it sets the config
 * file paths in the shared static Form_Data, then starts a background thread that reads hardware
 * info, binds the key and loads saved settings before showing a message box. The Save button
 * copies every control's value into Form_Data and then calls the save routine in Form_Function.
 * Static Call_Update_* helpers let code on any thread find a control by name and change it, using
 * the single instance kept in Form_This.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PROconfigTool
{
    public class Form_Main : Form
    {
        /// <summary>
        /// Form_This is set only after InitializeComponent, so any Call_Update_* call made before
        /// this constructor finishes would find no form to use.
        /// </summary>
        public Form_Main()
        {
            InitializeComponent();
            Form_Main.Form_This = this;
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // All three paths sit in one folder under the user's roaming AppData.
            Form_Data.PROconfigFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PROconfig");
            Form_Data.PROconfigKeyPath = Path.Combine(Form_Data.PROconfigFolderPath, "PROconfig_Key.ini");
            Form_Data.PROconfigRecord = Path.Combine(Form_Data.PROconfigFolderPath, "PROconfig_Record.ini");
            // BaseDirectory normally ends with a path separator, so plain concatenation gives a
            // path inside the program folder rather than one fused to the folder name.
            Form_Data.PROconfigOldKeyPath = AppDomain.CurrentDomain.BaseDirectory + "PUBG Optimization\\PROconfig_Key.ini";
            Form_Function.Change_Setting_Free();
            // The slower startup work runs off the UI thread so the window can appear at once.
            // IsBackground means the thread will not keep the process alive after the window
            // closes.
            new Thread(Form_Main_Load_Thread) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The order matters: Key_Bind fills Key_Message through its ref parameter before the
        /// message is shown. ReadSetting runs after hardware info and key binding. Updates to
        /// controls from this thread have to go through the Call_Update_* helpers.
        /// </summary>
        private void Form_Main_Load_Thread()
        {
            Form_HW.UpdateHWInfo();
            Form_HW.UpdateRamStatus();
            string Key_Message = null;
            Form_Function.Key_Bind(ref Key_Message);
            Form_Function.ReadSetting();
            // The message box is owned by this form, so it is marshalled onto the UI thread.
            // Invoke blocks this thread until the user dismisses the box.
            Invoke(new MethodInvoker(delegate { MessageBox.Show(this, Key_Message); }));
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit ends the message loop, so closing this window closes the whole
            // program.
            Application.Exit();
        }

        /// <summary>
        /// Form_Data must hold every current control value before SaveSetting runs, so the copies
        /// come first. SelectedIndex is -1 when a combo box has nothing selected. Text box values
        /// are stored as raw, unparsed strings.
        /// </summary>
        private void Button_SaveSetting_Click(object sender, EventArgs e)
        {
            Form_Data.TextBox_PUBGGameLocation_Value = TextBox_PUBGGameLocation.Text;
            Form_Data.ComboBox_AA_Type = ComboBox_AA.SelectedIndex;
            Form_Data.ComboBox_PostProcessing_Type = ComboBox_PostProcessing.SelectedIndex;
            Form_Data.ComboBox_Shadow_Type = ComboBox_Shadow.SelectedIndex;
            Form_Data.ComboBox_Texture_Type = ComboBox_Texture.SelectedIndex;
            Form_Data.ComboBox_Effects_Type = ComboBox_Effects.SelectedIndex;
            Form_Data.ComboBox_Foliage_Type = ComboBox_Foliage.SelectedIndex;
            Form_Data.ComboBox_ViewDistance_Type = ComboBox_ViewDistance.SelectedIndex;
            Form_Data.TextBox_ScreenScale_Value = TextBox_ScreenScale.Text;
            Form_Data.CheckBox_PUBG_WindowsDPI_Status = CheckBox_PUBG_WindowsDPI.Checked;
            Form_Data.CheckBox_PUBG_WindowsFullScreen_Status = CheckBox_PUBG_WindowsFullScreen.Checked;
            Form_Data.CheckBox_PUBG_Texture_Status = CheckBox_PUBG_Texture.Checked;
            Form_Data.CheckBox_PUBG_FullScreenStart_Status = CheckBox_PUBG_FullScreenStart.Checked;
            Form_Data.CheckBox_PUBG_MaxGamma_Status = CheckBox_PUBG_MaxGamma.Checked;
            Form_Data.CheckBox_PUBG_ClientReplay_Status = CheckBox_PUBG_ClientReplay.Checked;
            Form_Data.CheckBox_PUBG_Killcam_Status = CheckBox_PUBG_Killcam.Checked;
            Form_Data.CheckBox_PUBG_Provider_Status = CheckBox_PUBG_Provider.Checked;
            Form_Data.CheckBox_PUBG_FPSMax_Status = CheckBox_PUBG_FPSMax.Checked;
            Form_Data.TextBox_PUBG_FPSMax_Value = TextBox_PUBG_FPSMax.Text;
            Form_Data.CheckBox_PUBG_Sound_Status = CheckBox_PUBG_Sound.Checked;
            Form_Data.CheckBox_PUBG_TestServer_Status = CheckBox_PUBG_TestServer.Checked;
            Form_Data.CheckBox_PUBG_NextSync_Status = CheckBox_PUBG_NextSync.Checked;
            Form_Data.CheckBox_PUBG_RamControl_Status = CheckBox_PUBG_RamControl.Checked;
            Form_Data.CheckBox_PUBG_PreLoadMap_Status = CheckBox_PUBG_PreLoadMap.Checked;
            Form_Data.CheckBox_PUBG_RawTexture_Status = CheckBox_PUBG_RawTexture.Checked;
            Form_Data.CheckBox_PUBG_SkipStartSrc_Status = CheckBox_PUBG_SkipStartSrc.Checked;
            Form_Data.CheckBox_Aero_Status = CheckBox_Aero.Checked;
            Form_Data.CheckBox_Superfetch_Status = CheckBox_Superfetch.Checked;
            Form_Data.CheckBox_WPEng_Status = CheckBox_WPEng.Checked;
            Form_Data.CheckBox_Hardware_Status = CheckBox_Hardware.Checked;
            Form_Data.ComboBox_Hardware_Type = ComboBox_Hardware.SelectedIndex;
            Form_Data.CheckBox_ChangePowerCfg_Status = CheckBox_ChangePowerCfg.Checked;
            Form_Data.ComboBox_PowerCfgOnGame_Type = ComboBox_PowerCfgOnGame.SelectedIndex;
            Form_Data.ComboBox_PowerCfgOnClose_Type = ComboBox_PowerCfgOnClose.SelectedIndex;
            Form_Data.CheckBox_SystemMouseAcceleration_Status = CheckBox_SystemMouseAcceleration.Checked;
            Form_Data.ComboBox_SystemMouseAcceleration_OnStart_Status = ComboBox_SystemMouseAcceleration_OnStart.SelectedIndex;
            Form_Data.ComboBox_SystemMouseAcceleration_OnEnd_Status = ComboBox_SystemMouseAcceleration_OnEnd.SelectedIndex;
            Form_Data.CheckBox_DWM_Status = CheckBox_DWM.Checked;
            Form_Data.CheckBox_HomeGroupListener_Status = CheckBox_HomeGroupListener.Checked;
            Form_Data.CheckBox_HomeGroupProvider_Status = CheckBox_HomeGroupProvider.Checked;
            Form_Data.CheckBox_WindowsSearch_Status = CheckBox_WindowsSearch.Checked;
            Form_Data.CheckBox_XblAuthManager_Status = CheckBox_XblAuthManager.Checked;
            Form_Data.TextBox_WorldTimer_TickTime_Value = TextBox_WorldTimer_TickTime.Text;
            Form_Data.CheckBox_WindowsUpdate_Status = CheckBox_WindowsUpdate.Checked;
            // Runs after all values are copied and before the save.
            Form_Function.Powerful_CPU_Helper();
            Form_Function.SaveSetting();
        }

        private void Button_StartCSGO_Click(object sender, EventArgs e)
        {
            Form_Function.Start_SteamGame_CSGO();
        }

        /// <summary>
        /// This pattern is shared by every Call_Update_* helper. On a worker thread the call
        /// re-invokes itself through a matching delegate on the UI thread and waits for it. On the
        /// UI thread, Controls.Find with searchAllChildren true also reaches controls nested in
        /// group boxes. For example, Call_Update_Label("Label_CpuName", "x") finds that label
        /// inside groupBox1. The name must match an existing control of the cast type.
        /// </summary>
        public static void Call_Update_Label(string Name, string Text)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Text_EventHandler(Form_Main.Call_Update_Label), new object[] { Name, Text });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as Label).Text = Text;
            }
        }

        public static void Call_Update_TextBox_Text(string Name, string Text)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Text_EventHandler(Form_Main.Call_Update_TextBox_Text), new object[] { Name, Text });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as TextBox).Text = Text;
            }
        }

        /// <summary>
        /// The index must fit the item list defined in InitializeComponent. For example, the
        /// graphics combo boxes accept 0 to 4, or -1 to clear the selection.
        /// </summary>
        public static void Call_Update_ComboBox(string Name, int Index)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Index_EventHandler(Form_Main.Call_Update_ComboBox), new object[] { Name, Index });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as ComboBox).SelectedIndex = Index;
            }
        }

        /// <summary>
        /// Sets the check state. Compare Call_Update_CheckBox, which changes only Enabled.
        /// </summary>
        public static void Call_Update_CheckBox_Checked(string Name, bool Checked)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Bool_EventHandler(Form_Main.Call_Update_CheckBox_Checked), new object[] { Name, Checked });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as CheckBox).Checked = Checked;
            }
        }

        /// <summary>
        /// Sets whether the check box can be used, not whether it is ticked. Several check boxes
        /// start disabled in InitializeComponent and depend on calls like this to be enabled.
        /// </summary>
        public static void Call_Update_CheckBox(string Name, bool Enable)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Bool_EventHandler(Form_Main.Call_Update_CheckBox), new object[] { Name, Enable });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as CheckBox).Enabled = Enable;
            }
        }

        /// <summary>
        /// Sets Enabled only, not the text. TextBox_WorldTimer_TickTime starts disabled.
        /// </summary>
        public static void Call_Update_TextBox(string Name, bool Enable)
        {
            if (Form_Main.Form_This.InvokeRequired)
            {
                Form_Main.Form_This.Invoke(new Form_Main.UI_Update_Bool_EventHandler(Form_Main.Call_Update_TextBox), new object[] { Name, Enable });
            }
            else
            {
                (Form_Main.Form_This.Controls.Find(Name, true).FirstOrDefault<Control>() as TextBox).Enabled = Enable;
            }
        }

        /// <summary>
        /// components stays null unless something assigns it, so the check skips disposal in that
        /// case. The child controls are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five group boxes: hardware labels, account fields, graphics options, game options
        /// and system options. Every combo box is a DropDownList, so SelectedIndex is its only
        /// value. The graphics lists have five items (0 to 4), the hardware and power lists have
        /// three (0 to 2) and the mouse lists have two (0 to 1). The Load and FormClosed handlers
        /// are wired here, so Form_Main_Load runs only because of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Label_CpuName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Label_CpuCore = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Label_RamStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Label_GpuName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Label_GpuShader = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TextBox_KeyNumSave = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBox_Token = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Label_PayStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_InsStatus = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Label_MoveStatus = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ComboBox_AA = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ComboBox_PostProcessing = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ComboBox_Shadow = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ComboBox_Texture = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ComboBox_Effects = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ComboBox_Foliage = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ComboBox_ViewDistance = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TextBox_ScreenScale = new System.Windows.Forms.TextBox();
            this.CheckBox_PUBG_FPSMax = new System.Windows.Forms.CheckBox();
            this.TextBox_PUBG_FPSMax = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TextBox_PUBGGameLocation = new System.Windows.Forms.TextBox();
            this.CheckBox_PUBG_WindowsDPI = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_WindowsFullScreen = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_Texture = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_FullScreenStart = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_MaxGamma = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_ClientReplay = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_Killcam = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_Provider = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_Sound = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_TestServer = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_NextSync = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_RamControl = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_PreLoadMap = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_RawTexture = new System.Windows.Forms.CheckBox();
            this.CheckBox_PUBG_SkipStartSrc = new System.Windows.Forms.CheckBox();
            this.CheckBox_Aero = new System.Windows.Forms.CheckBox();
            this.CheckBox_Superfetch = new System.Windows.Forms.CheckBox();
            this.CheckBox_WPEng = new System.Windows.Forms.CheckBox();
            this.CheckBox_DWM = new System.Windows.Forms.CheckBox();
            this.CheckBox_HomeGroupListener = new System.Windows.Forms.CheckBox();
            this.CheckBox_HomeGroupProvider = new System.Windows.Forms.CheckBox();
            this.CheckBox_WindowsSearch = new System.Windows.Forms.CheckBox();
            this.CheckBox_XblAuthManager = new System.Windows.Forms.CheckBox();
            this.CheckBox_WindowsUpdate = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TextBox_WorldTimer_TickTime = new System.Windows.Forms.TextBox();
            this.CheckBox_Hardware = new System.Windows.Forms.CheckBox();
            this.ComboBox_Hardware = new System.Windows.Forms.ComboBox();
            this.CheckBox_ChangePowerCfg = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ComboBox_PowerCfgOnGame = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ComboBox_PowerCfgOnClose = new System.Windows.Forms.ComboBox();
            this.CheckBox_SystemMouseAcceleration = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ComboBox_SystemMouseAcceleration_OnStart = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ComboBox_SystemMouseAcceleration_OnEnd = new System.Windows.Forms.ComboBox();
            this.Button_SaveSetting = new System.Windows.Forms.Button();
            this.Button_StartCSGO = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_CpuName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Label_CpuCore);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Label_RamStatus);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Label_GpuName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Label_GpuShader);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "硬體資訊";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "處理器:";
            // 
            // Label_CpuName
            // 
            this.Label_CpuName.AutoSize = true;
            this.Label_CpuName.Location = new System.Drawing.Point(90, 23);
            this.Label_CpuName.Name = "Label_CpuName";
            this.Label_CpuName.TabIndex = 2;
            this.Label_CpuName.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "核心/線程:";
            // 
            // Label_CpuCore
            // 
            this.Label_CpuCore.AutoSize = true;
            this.Label_CpuCore.Location = new System.Drawing.Point(90, 49);
            this.Label_CpuCore.Name = "Label_CpuCore";
            this.Label_CpuCore.TabIndex = 4;
            this.Label_CpuCore.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "記憶體:";
            // 
            // Label_RamStatus
            // 
            this.Label_RamStatus.AutoSize = true;
            this.Label_RamStatus.Location = new System.Drawing.Point(90, 75);
            this.Label_RamStatus.Name = "Label_RamStatus";
            this.Label_RamStatus.TabIndex = 6;
            this.Label_RamStatus.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "顯示卡:";
            // 
            // Label_GpuName
            // 
            this.Label_GpuName.AutoSize = true;
            this.Label_GpuName.Location = new System.Drawing.Point(90, 101);
            this.Label_GpuName.Name = "Label_GpuName";
            this.Label_GpuName.TabIndex = 8;
            this.Label_GpuName.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "統一著色器:";
            // 
            // Label_GpuShader
            // 
            this.Label_GpuShader.AutoSize = true;
            this.Label_GpuShader.Location = new System.Drawing.Point(90, 127);
            this.Label_GpuShader.Name = "Label_GpuShader";
            this.Label_GpuShader.TabIndex = 10;
            this.Label_GpuShader.Text = "-";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.TextBox_KeyNumSave);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.TextBox_Token);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.Label_PayStatus);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.Label_InsStatus);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.Label_MoveStatus);
            this.groupBox2.Location = new System.Drawing.Point(454, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 160);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "會員資訊";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 23);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "序號:";
            // 
            // TextBox_KeyNumSave
            // 
            this.TextBox_KeyNumSave.Location = new System.Drawing.Point(90, 20);
            this.TextBox_KeyNumSave.Name = "TextBox_KeyNumSave";
            this.TextBox_KeyNumSave.ReadOnly = true;
            this.TextBox_KeyNumSave.Size = new System.Drawing.Size(320, 22);
            this.TextBox_KeyNumSave.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 49);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "Token:";
            // 
            // TextBox_Token
            // 
            this.TextBox_Token.Location = new System.Drawing.Point(90, 46);
            this.TextBox_Token.Name = "TextBox_Token";
            this.TextBox_Token.ReadOnly = true;
            this.TextBox_Token.Size = new System.Drawing.Size(320, 22);
            this.TextBox_Token.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 75);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "付費功能:";
            // 
            // Label_PayStatus
            // 
            this.Label_PayStatus.AutoSize = true;
            this.Label_PayStatus.Location = new System.Drawing.Point(90, 75);
            this.Label_PayStatus.Name = "Label_PayStatus";
            this.Label_PayStatus.TabIndex = 17;
            this.Label_PayStatus.Text = "沒有";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 101);
            this.label9.Name = "label9";
            this.label9.TabIndex = 18;
            this.label9.Text = "Ins 功能:";
            // 
            // Label_InsStatus
            // 
            this.Label_InsStatus.AutoSize = true;
            this.Label_InsStatus.Location = new System.Drawing.Point(90, 101);
            this.Label_InsStatus.Name = "Label_InsStatus";
            this.Label_InsStatus.TabIndex = 19;
            this.Label_InsStatus.Text = "沒有";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 127);
            this.label10.Name = "label10";
            this.label10.TabIndex = 20;
            this.label10.Text = "挪移用戶:";
            // 
            // Label_MoveStatus
            // 
            this.Label_MoveStatus.AutoSize = true;
            this.Label_MoveStatus.Location = new System.Drawing.Point(90, 127);
            this.Label_MoveStatus.Name = "Label_MoveStatus";
            this.Label_MoveStatus.TabIndex = 21;
            this.Label_MoveStatus.Text = "沒有";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.ComboBox_AA);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.ComboBox_PostProcessing);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.ComboBox_Shadow);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.ComboBox_Texture);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.ComboBox_Effects);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.ComboBox_Foliage);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.ComboBox_ViewDistance);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.TextBox_ScreenScale);
            this.groupBox3.Controls.Add(this.CheckBox_PUBG_FPSMax);
            this.groupBox3.Controls.Add(this.TextBox_PUBG_FPSMax);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.TextBox_PUBGGameLocation);
            this.groupBox3.Location = new System.Drawing.Point(12, 178);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 244);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "遊戲畫面";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 23);
            this.label11.Name = "label11";
            this.label11.TabIndex = 23;
            this.label11.Text = "抗鋸齒:";
            // 
            // ComboBox_AA
            // 
            this.ComboBox_AA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_AA.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_AA.Location = new System.Drawing.Point(90, 20);
            this.ComboBox_AA.Name = "ComboBox_AA";
            this.ComboBox_AA.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_AA.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 49);
            this.label12.Name = "label12";
            this.label12.TabIndex = 25;
            this.label12.Text = "後期處理:";
            // 
            // ComboBox_PostProcessing
            // 
            this.ComboBox_PostProcessing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PostProcessing.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_PostProcessing.Location = new System.Drawing.Point(90, 46);
            this.ComboBox_PostProcessing.Name = "ComboBox_PostProcessing";
            this.ComboBox_PostProcessing.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_PostProcessing.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 75);
            this.label13.Name = "label13";
            this.label13.TabIndex = 27;
            this.label13.Text = "陰影:";
            // 
            // ComboBox_Shadow
            // 
            this.ComboBox_Shadow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Shadow.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_Shadow.Location = new System.Drawing.Point(90, 72);
            this.ComboBox_Shadow.Name = "ComboBox_Shadow";
            this.ComboBox_Shadow.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Shadow.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 101);
            this.label14.Name = "label14";
            this.label14.TabIndex = 29;
            this.label14.Text = "材質:";
            // 
            // ComboBox_Texture
            // 
            this.ComboBox_Texture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Texture.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_Texture.Location = new System.Drawing.Point(90, 98);
            this.ComboBox_Texture.Name = "ComboBox_Texture";
            this.ComboBox_Texture.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Texture.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 127);
            this.label15.Name = "label15";
            this.label15.TabIndex = 31;
            this.label15.Text = "特效:";
            // 
            // ComboBox_Effects
            // 
            this.ComboBox_Effects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Effects.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_Effects.Location = new System.Drawing.Point(90, 124);
            this.ComboBox_Effects.Name = "ComboBox_Effects";
            this.ComboBox_Effects.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Effects.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 153);
            this.label16.Name = "label16";
            this.label16.TabIndex = 33;
            this.label16.Text = "植被:";
            // 
            // ComboBox_Foliage
            // 
            this.ComboBox_Foliage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Foliage.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_Foliage.Location = new System.Drawing.Point(90, 150);
            this.ComboBox_Foliage.Name = "ComboBox_Foliage";
            this.ComboBox_Foliage.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Foliage.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 179);
            this.label17.Name = "label17";
            this.label17.TabIndex = 35;
            this.label17.Text = "可視距離:";
            // 
            // ComboBox_ViewDistance
            // 
            this.ComboBox_ViewDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_ViewDistance.Items.AddRange(new object[] {
            "非常低",
            "低",
            "中",
            "高",
            "超高"});
            this.ComboBox_ViewDistance.Location = new System.Drawing.Point(90, 176);
            this.ComboBox_ViewDistance.Name = "ComboBox_ViewDistance";
            this.ComboBox_ViewDistance.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_ViewDistance.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(230, 23);
            this.label18.Name = "label18";
            this.label18.TabIndex = 37;
            this.label18.Text = "螢幕比例:";
            // 
            // TextBox_ScreenScale
            // 
            this.TextBox_ScreenScale.Location = new System.Drawing.Point(310, 20);
            this.TextBox_ScreenScale.Name = "TextBox_ScreenScale";
            this.TextBox_ScreenScale.Size = new System.Drawing.Size(100, 22);
            this.TextBox_ScreenScale.TabIndex = 38;
            // 
            // CheckBox_PUBG_FPSMax
            // 
            this.CheckBox_PUBG_FPSMax.AutoSize = true;
            this.CheckBox_PUBG_FPSMax.Location = new System.Drawing.Point(230, 49);
            this.CheckBox_PUBG_FPSMax.Name = "CheckBox_PUBG_FPSMax";
            this.CheckBox_PUBG_FPSMax.TabIndex = 39;
            this.CheckBox_PUBG_FPSMax.Text = "解鎖FPS";
            // 
            // TextBox_PUBG_FPSMax
            // 
            this.TextBox_PUBG_FPSMax.Location = new System.Drawing.Point(310, 46);
            this.TextBox_PUBG_FPSMax.Name = "TextBox_PUBG_FPSMax";
            this.TextBox_PUBG_FPSMax.Size = new System.Drawing.Size(100, 22);
            this.TextBox_PUBG_FPSMax.TabIndex = 40;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 211);
            this.label19.Name = "label19";
            this.label19.TabIndex = 41;
            this.label19.Text = "遊戲位置:";
            // 
            // TextBox_PUBGGameLocation
            // 
            this.TextBox_PUBGGameLocation.Location = new System.Drawing.Point(90, 208);
            this.TextBox_PUBGGameLocation.Name = "TextBox_PUBGGameLocation";
            this.TextBox_PUBGGameLocation.Size = new System.Drawing.Size(320, 22);
            this.TextBox_PUBGGameLocation.TabIndex = 42;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_WindowsDPI);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_WindowsFullScreen);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_Texture);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_FullScreenStart);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_MaxGamma);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_ClientReplay);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_Killcam);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_Provider);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_Sound);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_TestServer);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_NextSync);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_RamControl);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_PreLoadMap);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_RawTexture);
            this.groupBox4.Controls.Add(this.CheckBox_PUBG_SkipStartSrc);
            this.groupBox4.Location = new System.Drawing.Point(454, 178);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 244);
            this.groupBox4.TabIndex = 43;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "遊戲優化";
            // 
            // CheckBox_PUBG_WindowsDPI
            // 
            this.CheckBox_PUBG_WindowsDPI.AutoSize = true;
            this.CheckBox_PUBG_WindowsDPI.Location = new System.Drawing.Point(12, 22);
            this.CheckBox_PUBG_WindowsDPI.Name = "CheckBox_PUBG_WindowsDPI";
            this.CheckBox_PUBG_WindowsDPI.TabIndex = 44;
            this.CheckBox_PUBG_WindowsDPI.Text = "系統DPI自適應";
            // 
            // CheckBox_PUBG_WindowsFullScreen
            // 
            this.CheckBox_PUBG_WindowsFullScreen.AutoSize = true;
            this.CheckBox_PUBG_WindowsFullScreen.Location = new System.Drawing.Point(12, 48);
            this.CheckBox_PUBG_WindowsFullScreen.Name = "CheckBox_PUBG_WindowsFullScreen";
            this.CheckBox_PUBG_WindowsFullScreen.TabIndex = 45;
            this.CheckBox_PUBG_WindowsFullScreen.Text = "遊戲獨佔模式";
            // 
            // CheckBox_PUBG_Texture
            // 
            this.CheckBox_PUBG_Texture.AutoSize = true;
            this.CheckBox_PUBG_Texture.Location = new System.Drawing.Point(12, 74);
            this.CheckBox_PUBG_Texture.Name = "CheckBox_PUBG_Texture";
            this.CheckBox_PUBG_Texture.TabIndex = 46;
            this.CheckBox_PUBG_Texture.Text = "全域高精材質";
            // 
            // CheckBox_PUBG_FullScreenStart
            // 
            this.CheckBox_PUBG_FullScreenStart.AutoSize = true;
            this.CheckBox_PUBG_FullScreenStart.Location = new System.Drawing.Point(12, 100);
            this.CheckBox_PUBG_FullScreenStart.Name = "CheckBox_PUBG_FullScreenStart";
            this.CheckBox_PUBG_FullScreenStart.TabIndex = 47;
            this.CheckBox_PUBG_FullScreenStart.Text = "啟動進入全螢幕模式";
            // 
            // CheckBox_PUBG_MaxGamma
            // 
            this.CheckBox_PUBG_MaxGamma.AutoSize = true;
            this.CheckBox_PUBG_MaxGamma.Location = new System.Drawing.Point(12, 126);
            this.CheckBox_PUBG_MaxGamma.Name = "CheckBox_PUBG_MaxGamma";
            this.CheckBox_PUBG_MaxGamma.TabIndex = 48;
            this.CheckBox_PUBG_MaxGamma.Text = "獨佔啟動最大Gamma值";
            // 
            // CheckBox_PUBG_ClientReplay
            // 
            this.CheckBox_PUBG_ClientReplay.AutoSize = true;
            this.CheckBox_PUBG_ClientReplay.Location = new System.Drawing.Point(12, 152);
            this.CheckBox_PUBG_ClientReplay.Name = "CheckBox_PUBG_ClientReplay";
            this.CheckBox_PUBG_ClientReplay.TabIndex = 49;
            this.CheckBox_PUBG_ClientReplay.Text = "關閉戰鬥錄像";
            // 
            // CheckBox_PUBG_Killcam
            // 
            this.CheckBox_PUBG_Killcam.AutoSize = true;
            this.CheckBox_PUBG_Killcam.Location = new System.Drawing.Point(12, 178);
            this.CheckBox_PUBG_Killcam.Name = "CheckBox_PUBG_Killcam";
            this.CheckBox_PUBG_Killcam.TabIndex = 50;
            this.CheckBox_PUBG_Killcam.Text = "關閉死亡彈窗";
            // 
            // CheckBox_PUBG_Provider
            // 
            this.CheckBox_PUBG_Provider.AutoSize = true;
            this.CheckBox_PUBG_Provider.Location = new System.Drawing.Point(12, 204);
            this.CheckBox_PUBG_Provider.Name = "CheckBox_PUBG_Provider";
            this.CheckBox_PUBG_Provider.TabIndex = 51;
            this.CheckBox_PUBG_Provider.Text = "關閉服務";
            // 
            // CheckBox_PUBG_Sound
            // 
            this.CheckBox_PUBG_Sound.AutoSize = true;
            this.CheckBox_PUBG_Sound.Enabled = false;
            this.CheckBox_PUBG_Sound.Location = new System.Drawing.Point(222, 22);
            this.CheckBox_PUBG_Sound.Name = "CheckBox_PUBG_Sound";
            this.CheckBox_PUBG_Sound.TabIndex = 52;
            this.CheckBox_PUBG_Sound.Text = "關閉遊戲音效";
            // 
            // CheckBox_PUBG_TestServer
            // 
            this.CheckBox_PUBG_TestServer.AutoSize = true;
            this.CheckBox_PUBG_TestServer.Enabled = false;
            this.CheckBox_PUBG_TestServer.Location = new System.Drawing.Point(222, 48);
            this.CheckBox_PUBG_TestServer.Name = "CheckBox_PUBG_TestServer";
            this.CheckBox_PUBG_TestServer.TabIndex = 53;
            this.CheckBox_PUBG_TestServer.Text = "微信測試服加速";
            // 
            // CheckBox_PUBG_NextSync
            // 
            this.CheckBox_PUBG_NextSync.AutoSize = true;
            this.CheckBox_PUBG_NextSync.Enabled = false;
            this.CheckBox_PUBG_NextSync.Location = new System.Drawing.Point(222, 74);
            this.CheckBox_PUBG_NextSync.Name = "CheckBox_PUBG_NextSync";
            this.CheckBox_PUBG_NextSync.TabIndex = 54;
            this.CheckBox_PUBG_NextSync.Text = "認證測試服預熱";
            // 
            // CheckBox_PUBG_RamControl
            // 
            this.CheckBox_PUBG_RamControl.AutoSize = true;
            this.CheckBox_PUBG_RamControl.Enabled = false;
            this.CheckBox_PUBG_RamControl.Location = new System.Drawing.Point(222, 100);
            this.CheckBox_PUBG_RamControl.Name = "CheckBox_PUBG_RamControl";
            this.CheckBox_PUBG_RamControl.TabIndex = 55;
            this.CheckBox_PUBG_RamControl.Text = "記憶體管理";
            // 
            // CheckBox_PUBG_PreLoadMap
            // 
            this.CheckBox_PUBG_PreLoadMap.AutoSize = true;
            this.CheckBox_PUBG_PreLoadMap.Enabled = false;
            this.CheckBox_PUBG_PreLoadMap.Location = new System.Drawing.Point(222, 126);
            this.CheckBox_PUBG_PreLoadMap.Name = "CheckBox_PUBG_PreLoadMap";
            this.CheckBox_PUBG_PreLoadMap.TabIndex = 56;
            this.CheckBox_PUBG_PreLoadMap.Text = "地圖預載入";
            // 
            // CheckBox_PUBG_RawTexture
            // 
            this.CheckBox_PUBG_RawTexture.AutoSize = true;
            this.CheckBox_PUBG_RawTexture.Enabled = false;
            this.CheckBox_PUBG_RawTexture.Location = new System.Drawing.Point(222, 152);
            this.CheckBox_PUBG_RawTexture.Name = "CheckBox_PUBG_RawTexture";
            this.CheckBox_PUBG_RawTexture.TabIndex = 57;
            this.CheckBox_PUBG_RawTexture.Text = "超級紋理";
            // 
            // CheckBox_PUBG_SkipStartSrc
            // 
            this.CheckBox_PUBG_SkipStartSrc.AutoSize = true;
            this.CheckBox_PUBG_SkipStartSrc.Enabled = false;
            this.CheckBox_PUBG_SkipStartSrc.Location = new System.Drawing.Point(222, 178);
            this.CheckBox_PUBG_SkipStartSrc.Name = "CheckBox_PUBG_SkipStartSrc";
            this.CheckBox_PUBG_SkipStartSrc.TabIndex = 58;
            this.CheckBox_PUBG_SkipStartSrc.Text = "跳過啟動畫面";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CheckBox_Aero);
            this.groupBox5.Controls.Add(this.CheckBox_Superfetch);
            this.groupBox5.Controls.Add(this.CheckBox_WPEng);
            this.groupBox5.Controls.Add(this.CheckBox_DWM);
            this.groupBox5.Controls.Add(this.CheckBox_HomeGroupListener);
            this.groupBox5.Controls.Add(this.CheckBox_HomeGroupProvider);
            this.groupBox5.Controls.Add(this.CheckBox_WindowsSearch);
            this.groupBox5.Controls.Add(this.CheckBox_XblAuthManager);
            this.groupBox5.Controls.Add(this.CheckBox_WindowsUpdate);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.TextBox_WorldTimer_TickTime);
            this.groupBox5.Controls.Add(this.CheckBox_Hardware);
            this.groupBox5.Controls.Add(this.ComboBox_Hardware);
            this.groupBox5.Controls.Add(this.CheckBox_ChangePowerCfg);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.ComboBox_PowerCfgOnGame);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.ComboBox_PowerCfgOnClose);
            this.groupBox5.Controls.Add(this.CheckBox_SystemMouseAcceleration);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.ComboBox_SystemMouseAcceleration_OnStart);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.ComboBox_SystemMouseAcceleration_OnEnd);
            this.groupBox5.Location = new System.Drawing.Point(12, 428);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(872, 160);
            this.groupBox5.TabIndex = 59;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "系統優化";
            // 
            // CheckBox_Aero
            // 
            this.CheckBox_Aero.AutoSize = true;
            this.CheckBox_Aero.Location = new System.Drawing.Point(12, 22);
            this.CheckBox_Aero.Name = "CheckBox_Aero";
            this.CheckBox_Aero.TabIndex = 60;
            this.CheckBox_Aero.Text = "Aero特效";
            // 
            // CheckBox_Superfetch
            // 
            this.CheckBox_Superfetch.AutoSize = true;
            this.CheckBox_Superfetch.Location = new System.Drawing.Point(12, 48);
            this.CheckBox_Superfetch.Name = "CheckBox_Superfetch";
            this.CheckBox_Superfetch.TabIndex = 61;
            this.CheckBox_Superfetch.Text = "Superfetch服務";
            // 
            // CheckBox_WPEng
            // 
            this.CheckBox_WPEng.AutoSize = true;
            this.CheckBox_WPEng.Location = new System.Drawing.Point(12, 74);
            this.CheckBox_WPEng.Name = "CheckBox_WPEng";
            this.CheckBox_WPEng.TabIndex = 62;
            this.CheckBox_WPEng.Text = "無路徑WP引擎";
            // 
            // CheckBox_DWM
            // 
            this.CheckBox_DWM.AutoSize = true;
            this.CheckBox_DWM.Enabled = false;
            this.CheckBox_DWM.Location = new System.Drawing.Point(12, 100);
            this.CheckBox_DWM.Name = "CheckBox_DWM";
            this.CheckBox_DWM.TabIndex = 63;
            this.CheckBox_DWM.Text = "桌面視窗管理器Dwm終止";
            // 
            // CheckBox_HomeGroupListener
            // 
            this.CheckBox_HomeGroupListener.AutoSize = true;
            this.CheckBox_HomeGroupListener.Enabled = false;
            this.CheckBox_HomeGroupListener.Location = new System.Drawing.Point(12, 126);
            this.CheckBox_HomeGroupListener.Name = "CheckBox_HomeGroupListener";
            this.CheckBox_HomeGroupListener.TabIndex = 64;
            this.CheckBox_HomeGroupListener.Text = "家庭組私有網路服務";
            // 
            // CheckBox_HomeGroupProvider
            // 
            this.CheckBox_HomeGroupProvider.AutoSize = true;
            this.CheckBox_HomeGroupProvider.Enabled = false;
            this.CheckBox_HomeGroupProvider.Location = new System.Drawing.Point(222, 22);
            this.CheckBox_HomeGroupProvider.Name = "CheckBox_HomeGroupProvider";
            this.CheckBox_HomeGroupProvider.TabIndex = 65;
            this.CheckBox_HomeGroupProvider.Text = "家庭組網路提供服務";
            // 
            // CheckBox_WindowsSearch
            // 
            this.CheckBox_WindowsSearch.AutoSize = true;
            this.CheckBox_WindowsSearch.Enabled = false;
            this.CheckBox_WindowsSearch.Location = new System.Drawing.Point(222, 48);
            this.CheckBox_WindowsSearch.Name = "CheckBox_WindowsSearch";
            this.CheckBox_WindowsSearch.TabIndex = 66;
            this.CheckBox_WindowsSearch.Text = "Windows搜尋服務";
            // 
            // CheckBox_XblAuthManager
            // 
            this.CheckBox_XblAuthManager.AutoSize = true;
            this.CheckBox_XblAuthManager.Enabled = false;
            this.CheckBox_XblAuthManager.Location = new System.Drawing.Point(222, 74);
            this.CheckBox_XblAuthManager.Name = "CheckBox_XblAuthManager";
            this.CheckBox_XblAuthManager.TabIndex = 67;
            this.CheckBox_XblAuthManager.Text = "Xbox Live驗證管理器";
            // 
            // CheckBox_WindowsUpdate
            // 
            this.CheckBox_WindowsUpdate.AutoSize = true;
            this.CheckBox_WindowsUpdate.Enabled = false;
            this.CheckBox_WindowsUpdate.Location = new System.Drawing.Point(222, 100);
            this.CheckBox_WindowsUpdate.Name = "CheckBox_WindowsUpdate";
            this.CheckBox_WindowsUpdate.TabIndex = 68;
            this.CheckBox_WindowsUpdate.Text = "Windows更新服務";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(222, 132);
            this.label20.Name = "label20";
            this.label20.TabIndex = 69;
            this.label20.Text = "WorldTimer TickTime:";
            // 
            // TextBox_WorldTimer_TickTime
            // 
            this.TextBox_WorldTimer_TickTime.Enabled = false;
            this.TextBox_WorldTimer_TickTime.Location = new System.Drawing.Point(350, 126);
            this.TextBox_WorldTimer_TickTime.Name = "TextBox_WorldTimer_TickTime";
            this.TextBox_WorldTimer_TickTime.Size = new System.Drawing.Size(60, 22);
            this.TextBox_WorldTimer_TickTime.TabIndex = 70;
            // 
            // CheckBox_Hardware
            // 
            this.CheckBox_Hardware.AutoSize = true;
            this.CheckBox_Hardware.Location = new System.Drawing.Point(432, 22);
            this.CheckBox_Hardware.Name = "CheckBox_Hardware";
            this.CheckBox_Hardware.TabIndex = 71;
            this.CheckBox_Hardware.Text = "硬體配置檔調整";
            // 
            // ComboBox_Hardware
            // 
            this.ComboBox_Hardware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Hardware.Items.AddRange(new object[] {
            "低",
            "中",
            "高"});
            this.ComboBox_Hardware.Location = new System.Drawing.Point(600, 19);
            this.ComboBox_Hardware.Name = "ComboBox_Hardware";
            this.ComboBox_Hardware.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Hardware.TabIndex = 72;
            // 
            // CheckBox_ChangePowerCfg
            // 
            this.CheckBox_ChangePowerCfg.AutoSize = true;
            this.CheckBox_ChangePowerCfg.Location = new System.Drawing.Point(432, 48);
            this.CheckBox_ChangePowerCfg.Name = "CheckBox_ChangePowerCfg";
            this.CheckBox_ChangePowerCfg.TabIndex = 73;
            this.CheckBox_ChangePowerCfg.Text = "電源計劃切換";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(450, 77);
            this.label21.Name = "label21";
            this.label21.TabIndex = 74;
            this.label21.Text = "遊戲時:";
            // 
            // ComboBox_PowerCfgOnGame
            // 
            this.ComboBox_PowerCfgOnGame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PowerCfgOnGame.Items.AddRange(new object[] {
            "省電",
            "平衡",
            "高效能"});
            this.ComboBox_PowerCfgOnGame.Location = new System.Drawing.Point(500, 74);
            this.ComboBox_PowerCfgOnGame.Name = "ComboBox_PowerCfgOnGame";
            this.ComboBox_PowerCfgOnGame.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_PowerCfgOnGame.TabIndex = 75;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(640, 77);
            this.label22.Name = "label22";
            this.label22.TabIndex = 76;
            this.label22.Text = "關閉後:";
            // 
            // ComboBox_PowerCfgOnClose
            // 
            this.ComboBox_PowerCfgOnClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PowerCfgOnClose.Items.AddRange(new object[] {
            "省電",
            "平衡",
            "高效能"});
            this.ComboBox_PowerCfgOnClose.Location = new System.Drawing.Point(690, 74);
            this.ComboBox_PowerCfgOnClose.Name = "ComboBox_PowerCfgOnClose";
            this.ComboBox_PowerCfgOnClose.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_PowerCfgOnClose.TabIndex = 77;
            // 
            // CheckBox_SystemMouseAcceleration
            // 
            this.CheckBox_SystemMouseAcceleration.AutoSize = true;
            this.CheckBox_SystemMouseAcceleration.Location = new System.Drawing.Point(432, 103);
            this.CheckBox_SystemMouseAcceleration.Name = "CheckBox_SystemMouseAcceleration";
            this.CheckBox_SystemMouseAcceleration.TabIndex = 78;
            this.CheckBox_SystemMouseAcceleration.Text = "指標增強精確度";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(450, 129);
            this.label23.Name = "label23";
            this.label23.TabIndex = 79;
            this.label23.Text = "啟動時:";
            // 
            // ComboBox_SystemMouseAcceleration_OnStart
            // 
            this.ComboBox_SystemMouseAcceleration_OnStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SystemMouseAcceleration_OnStart.Items.AddRange(new object[] {
            "關閉",
            "開啟"});
            this.ComboBox_SystemMouseAcceleration_OnStart.Location = new System.Drawing.Point(500, 126);
            this.ComboBox_SystemMouseAcceleration_OnStart.Name = "ComboBox_SystemMouseAcceleration_OnStart";
            this.ComboBox_SystemMouseAcceleration_OnStart.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_SystemMouseAcceleration_OnStart.TabIndex = 80;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(640, 129);
            this.label24.Name = "label24";
            this.label24.TabIndex = 81;
            this.label24.Text = "結束時:";
            // 
            // ComboBox_SystemMouseAcceleration_OnEnd
            // 
            this.ComboBox_SystemMouseAcceleration_OnEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SystemMouseAcceleration_OnEnd.Items.AddRange(new object[] {
            "關閉",
            "開啟"});
            this.ComboBox_SystemMouseAcceleration_OnEnd.Location = new System.Drawing.Point(690, 126);
            this.ComboBox_SystemMouseAcceleration_OnEnd.Name = "ComboBox_SystemMouseAcceleration_OnEnd";
            this.ComboBox_SystemMouseAcceleration_OnEnd.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_SystemMouseAcceleration_OnEnd.TabIndex = 82;
            // 
            // Button_SaveSetting
            // 
            this.Button_SaveSetting.Location = new System.Drawing.Point(728, 600);
            this.Button_SaveSetting.Name = "Button_SaveSetting";
            this.Button_SaveSetting.Size = new System.Drawing.Size(75, 23);
            this.Button_SaveSetting.TabIndex = 83;
            this.Button_SaveSetting.Text = "保存設定";
            this.Button_SaveSetting.UseVisualStyleBackColor = true;
            this.Button_SaveSetting.Click += new System.EventHandler(this.Button_SaveSetting_Click);
            // 
            // Button_StartCSGO
            // 
            this.Button_StartCSGO.Location = new System.Drawing.Point(809, 600);
            this.Button_StartCSGO.Name = "Button_StartCSGO";
            this.Button_StartCSGO.Size = new System.Drawing.Size(75, 23);
            this.Button_StartCSGO.TabIndex = 84;
            this.Button_StartCSGO.Text = "啟動 CSGO";
            this.Button_StartCSGO.UseVisualStyleBackColor = true;
            this.Button_StartCSGO.Click += new System.EventHandler(this.Button_StartCSGO_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 635);
            this.Controls.Add(this.Button_StartCSGO);
            this.Controls.Add(this.Button_SaveSetting);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROconfig 優化工具";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The three delegate types match the helper signatures exactly, so Invoke can pass the
        /// boxed arguments back into the same method.
        /// </summary>
        private delegate void UI_Update_Text_EventHandler(string Name, string Text);

        private delegate void UI_Update_Index_EventHandler(string Name, int Index);

        private delegate void UI_Update_Bool_EventHandler(string Name, bool Value);

        /// <summary>
        /// Holds the single instance that all the static helpers act on. It is public so that other
        /// classes can reach the form.
        /// </summary>
        public static Form_Main Form_This;

        /// <summary>
        /// Designer container for components. Nothing in this class fills it.
        /// </summary>
        private IContainer components = null;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private GroupBox groupBox4;

        private GroupBox groupBox5;

        private Label label1;

        /// <summary>
        /// Starts as a "-" placeholder until hardware information replaces it.
        /// </summary>
        private Label Label_CpuName;

        private Label label2;

        private Label Label_CpuCore;

        private Label label3;

        private Label Label_RamStatus;

        private Label label4;

        private Label Label_GpuName;

        private Label label5;

        private Label Label_GpuShader;

        private Label label6;

        /// <summary>
        /// Read-only, so only code changes it, through Call_Update_TextBox_Text.
        /// </summary>
        private TextBox TextBox_KeyNumSave;

        private Label label7;

        /// <summary>
        /// Read-only, like TextBox_KeyNumSave.
        /// </summary>
        private TextBox TextBox_Token;

        private Label label8;

        private Label Label_PayStatus;

        private Label label9;

        private Label Label_InsStatus;

        private Label label10;

        private Label Label_MoveStatus;

        private Label label11;

        private ComboBox ComboBox_AA;

        private Label label12;

        private ComboBox ComboBox_PostProcessing;

        private Label label13;

        private ComboBox ComboBox_Shadow;

        private Label label14;

        private ComboBox ComboBox_Texture;

        private Label label15;

        private ComboBox ComboBox_Effects;

        private Label label16;

        private ComboBox ComboBox_Foliage;

        private Label label17;

        private ComboBox ComboBox_ViewDistance;

        private Label label18;

        private TextBox TextBox_ScreenScale;

        /// <summary>
        /// Saved separately from TextBox_PUBG_FPSMax, whose text is stored whatever the state of
        /// this check box.
        /// </summary>
        private CheckBox CheckBox_PUBG_FPSMax;

        private TextBox TextBox_PUBG_FPSMax;

        private Label label19;

        private TextBox TextBox_PUBGGameLocation;

        private CheckBox CheckBox_PUBG_WindowsDPI;

        private CheckBox CheckBox_PUBG_WindowsFullScreen;

        private CheckBox CheckBox_PUBG_Texture;

        private CheckBox CheckBox_PUBG_FullScreenStart;

        private CheckBox CheckBox_PUBG_MaxGamma;

        private CheckBox CheckBox_PUBG_ClientReplay;

        private CheckBox CheckBox_PUBG_Killcam;

        private CheckBox CheckBox_PUBG_Provider;

        private CheckBox CheckBox_PUBG_Sound;

        private CheckBox CheckBox_PUBG_TestServer;

        private CheckBox CheckBox_PUBG_NextSync;

        private CheckBox CheckBox_PUBG_RamControl;

        private CheckBox CheckBox_PUBG_PreLoadMap;

        private CheckBox CheckBox_PUBG_RawTexture;

        private CheckBox CheckBox_PUBG_SkipStartSrc;

        private CheckBox CheckBox_Aero;

        private CheckBox CheckBox_Superfetch;

        private CheckBox CheckBox_WPEng;

        private CheckBox CheckBox_DWM;

        private CheckBox CheckBox_HomeGroupListener;

        private CheckBox CheckBox_HomeGroupProvider;

        private CheckBox CheckBox_WindowsSearch;

        private CheckBox CheckBox_XblAuthManager;

        private CheckBox CheckBox_WindowsUpdate;

        private Label label20;

        /// <summary>
        /// Its text is saved even while the box is disabled.
        /// </summary>
        private TextBox TextBox_WorldTimer_TickTime;

        private CheckBox CheckBox_Hardware;

        private ComboBox ComboBox_Hardware;

        private CheckBox CheckBox_ChangePowerCfg;

        private Label label21;

        private ComboBox ComboBox_PowerCfgOnGame;

        private Label label22;

        private ComboBox ComboBox_PowerCfgOnClose;

        private CheckBox CheckBox_SystemMouseAcceleration;

        private Label label23;

        private ComboBox ComboBox_SystemMouseAcceleration_OnStart;

        private Label label24;

        private ComboBox ComboBox_SystemMouseAcceleration_OnEnd;

        /// <summary>
        /// Its click handler is the only place in this class where settings are written.
        /// </summary>
        private Button Button_SaveSetting;

        private Button Button_StartCSGO;
    }
}
