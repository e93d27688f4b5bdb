/*
 * Tests the main window and Form_Function along the path a user takes. Run.Server starts the local
 * tool server with the program's own release, so the update check passes, and Run.OpenMain clicks
 * through the update window and waits for the main window's load thread to end. Tests share static
 * Form_Data fields (paths, server address, hardware values), so each test sets the ones it relies
 * on before creating a form. The assembly attribute in Run.cs runs these tests one at a time,
 * which keeps that shared state from mixing. Some tests build Form_Main directly and call
 * Form_Function without the update window.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PROconfigTool.Tests
{
    public class MainTests
    {
        [Fact]
        public void HardwareShowsTheCardWithMostShaders()
        {
            // The card list is written before the window opens. Per the asserted labels, the
            // columns are name | shaders | MB | memory type, and the 2560-shader card is chosen
            // over the 512-shader one.
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpu_z_cards.txt"), new[]
            {
                "Radeon Small | 512 | 2048 | GDDR5",
                "NVIDIA Big | 2560 | 8192 | GDDR6",
            });
            // Static state outlives each test in this process, so the shader value is reset before
            // the window reads the card list.
            Form_Data.gGPUShader = 0;
            using (Run.Server(Form_Data.Tool_Version))
            using (Form_Main form = Run.OpenMain())
            {
                Assert.Equal("NVIDIA Big (8192 MB GDDR6)", Run.Find<Label>(form, "Label_GpuName").Text);
                Assert.Equal("2560", Run.Find<Label>(form, "Label_GpuShader").Text);
                Assert.EndsWith(" GB", Run.Find<Label>(form, "Label_RamStatus").Text);
                // Only the length and sign of these machine-dependent values are checked.
                Assert.Equal(36, Form_Data.gHardwareAddress.Length);
                Assert.True(Form_Data.gFreeRam > 0);
            }
        }

        [Fact]
        public void KeyBindingNeedsAKeyFileAndTheServer()
        {
            string folder = Run.Folder("key");
            Form_Data.PROconfigKeyPath = Path.Combine(folder, "PROconfig_Key.ini");
            Form_Data.PROconfigOldKeyPath = Path.Combine(folder, "old.ini");
            Form_Data.string_0 = Run.Address;
            File.Delete(Form_Data.PROconfigKeyPath);
            using (Form_Main form = new Form_Main())
            {
                string message = null;
                Form_Function.Key_Bind(ref message);
                Assert.Equal("Fail", message);

                // A key file now exists, but no server is listening yet, so binding reports a
                // connection failure.
                File.WriteAllLines(Form_Data.PROconfigKeyPath, new[] { "SN=10086", "KEY=ABCD-EFGH" });
                Form_Function.Key_Bind(ref message);
                Assert.Equal("無法連線到伺服器", message);

                using (Run.Server(Form_Data.Tool_Version))
                {
                    Form_Function.Key_Bind(ref message);
                }
                Assert.Equal("已成功激活", message);
                // The SN value from the key file is the one shown as the saved key number.
                Assert.Equal("10086", Run.Find<TextBox>(form, "TextBox_KeyNumSave").Text);
                foreach (string label in new[] { "Label_PayStatus", "Label_InsStatus", "Label_MoveStatus" })
                {
                    Assert.Equal("沒有", Run.Find<Label>(form, label).Text);
                }
                Assert.False(Run.Find<CheckBox>(form, "CheckBox_DWM").Enabled);
                Assert.False(Run.Find<CheckBox>(form, "CheckBox_WindowsUpdate").Enabled);
            }
        }

        [Fact]
        public void SavedSettingsComeBackAtTheNextStartWithoutPaidOptions()
        {
            using (Run.Server(Form_Data.Tool_Version))
            {
                using (Form_Main form = Run.OpenMain())
                {
                    Run.Find<ComboBox>(form, "ComboBox_Shadow").SelectedIndex = 3;
                    Run.Find<TextBox>(form, "TextBox_ScreenScale").Text = "120";
                    Run.Find<CheckBox>(form, "CheckBox_Aero").Checked = true;
                    Run.Find<CheckBox>(form, "CheckBox_DWM").Checked = true;
                    Run.Find<TextBox>(form, "TextBox_WorldTimer_TickTime").Text = "10";
                    Run.Find<Button>(form, "Button_SaveSetting").PerformClick();
                }
                // The record is read after the first window is disposed. It is expected to hold 3
                // rather than the typed 10, and DWM as False even though it was checked.
                string record = File.ReadAllText(Form_Data.PROconfigRecord);
                Assert.Contains("TextBox_WorldTimer_TickTime_Value=3" + Environment.NewLine, record);
                Assert.Contains("CheckBox_DWM_Status=False" + Environment.NewLine, record);
                // A second OpenMain stands for the next start; the free settings saved above must
                // come back.
                using (Form_Main form = Run.OpenMain())
                {
                    Assert.Equal(3, Run.Find<ComboBox>(form, "ComboBox_Shadow").SelectedIndex);
                    Assert.Equal("120", Run.Find<TextBox>(form, "TextBox_ScreenScale").Text);
                    Assert.True(Run.Find<CheckBox>(form, "CheckBox_Aero").Checked);
                }
            }
        }

        [Fact]
        public void RecordsOfOtherVersionsAndPaidLinesAreNotLoaded()
        {
            // The record is redirected to a test folder so that the program's real record is not
            // touched.
            Form_Data.PROconfigRecord = Path.Combine(Run.Folder("record"), "PROconfig_Record.ini");
            using (Form_Main form = new Form_Main())
            {
                Form_Function.Change_Setting_Free();
                // A record whose version differs from Tool_Version is ignored, so ComboBox_AA
                // keeps index 0 instead of 2.
                File.WriteAllLines(Form_Data.PROconfigRecord, new[] { "[PROConfig]", "version=V_5.4.0_20250101", "ComboBox_AA_Type=2" });
                Form_Function.ReadSetting();
                Assert.Equal(0, Run.Find<ComboBox>(form, "ComboBox_AA").SelectedIndex);

                // With the matching version, the paid lines DWM and PUBG_RamControl are still not
                // applied.
                File.WriteAllLines(Form_Data.PROconfigRecord, new[] { "[PROConfig]", "version=" + Form_Data.Tool_Version, "CheckBox_DWM_Status=True", "CheckBox_PUBG_RamControl_Status=True" });
                Form_Function.ReadSetting();
                Assert.False(Run.Find<CheckBox>(form, "CheckBox_DWM").Checked);
                Assert.False(Run.Find<CheckBox>(form, "CheckBox_PUBG_RamControl").Checked);
            }
        }

        [Fact]
        public void StartCsgoHandsTheUrlToSteam()
        {
            string log = Path.Combine(Run.Folder("steam"), "steam.log");
            File.Delete(log);
            Environment.SetEnvironmentVariable("STEAM_STAND_IN_LOG", log);
            using (Run.Server(Form_Data.Tool_Version))
            using (Form_Main form = Run.OpenMain())
            {
                Run.Find<Button>(form, "Button_StartCSGO").PerformClick();
                Run.Pump(() => File.Exists(log));
                // The short sleep gives the writer time to finish its line after the file appears.
                Thread.Sleep(100);
                // Single requires exactly one launch, handed the run URL for game id 730.
                Assert.EndsWith(" steam://rungameid/730", File.ReadAllLines(log).Single());
            }
        }
    }
}
