using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Xunit;

namespace PROconfigTool.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void SameReleaseOnServerLetsTheUserStart()
        {
            using (Run.Server(Form_Data.Tool_Version))
            using (Form_Update form = Run.CheckForUpdate())
            {
                // The literal version must match Form_Data.Tool_Version; changing the program's
                // version needs this text changed too.
                Assert.Contains("當前優化版本: V_5.5.0_20250413\n當前優化為最新版本. 你現在可以啟動本優化.\n", Run.Find<RichTextBox>(form, "RichTextBox_UpdateStatus").Text);
                // The server joins the news lines of release.txt with <br>, and the window shows
                // them on separate lines.
                Assert.Equal("news 1\nnews 2", Run.Find<RichTextBox>(form, "RichTextBox_UpdatePush").Text);
                Button button = Run.Find<Button>(form, "Button_Update");
                Assert.True(button.Enabled);
                Assert.Equal("啟動", button.Text);
            }
        }

        [Fact]
        public void OtherReleaseOnServerAsksForAnUpdate()
        {
            using (Run.Server("V_5.6.0_20250601"))
            using (Form_Update form = Run.CheckForUpdate())
            {
                Assert.Contains("伺服器優化版本: V_5.6.0_20250601 - 請執行更新!\n", Run.Find<RichTextBox>(form, "RichTextBox_UpdateStatus").Text);
                Assert.Equal("更新", Run.Find<Button>(form, "Button_Update").Text);
                // There is one link for each server node, primary and backup.
                Assert.Equal(2, Form_Data.Tool_DownloadLink.Count);
            }
        }

        [Fact]
        public void FailedDownloadIsReported()
        {
            // The tests' server has no update-package folder, so the download answers with an error.
            using (Run.Server("V_5.6.0_20250601"))
            using (Form_Update form = Run.CheckForUpdate())
            {
                RichTextBox status = Run.Find<RichTextBox>(form, "RichTextBox_UpdateStatus");
                Run.Find<Button>(form, "Button_Update").PerformClick();
                // The status changes only after the click has been handled later on, so events are
                // pumped until the download result appears.
                Run.Pump(() => status.Text.Contains("下載"));
                Assert.Contains("正在更新版本...\n下載失敗: ", status.Text);
            }
        }

        [Fact]
        public void ServerDownLeavesStartDisabled()
        {
            // No server is started, so the check fails and the start button stays disabled.
            using (Form_Update form = Run.CheckForUpdate())
            {
                Assert.StartsWith("檢查更新失敗 - ", Run.Find<RichTextBox>(form, "RichTextBox_UpdateStatus").Text);
                Assert.False(Run.Find<Button>(form, "Button_Update").Enabled);
            }
        }

        [Fact]
        public void UpdatePackageWithoutUpdaterIsReported()
        {
            // The package beside the test binaries holds only readme.txt, so Call_UpdateEXE finds
            // no Update.exe to run.
            string zip = System.AppDomain.CurrentDomain.BaseDirectory + "Update.zip";
            File.Delete(zip);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntry("readme.txt");
            }
            using (Form_Update form = new Form_Update())
            {
                form.Call_UpdateEXE();
                Assert.EndsWith("錯誤: Update.exe 不存在\n", Run.Find<RichTextBox>(form, "RichTextBox_UpdateStatus").Text);
            }
        }
    }
}
