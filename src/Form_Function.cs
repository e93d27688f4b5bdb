/*
 * Holds the tool's static helpers for picking a working update server, checking a license key
 * online, unlocking gated options, and saving or restoring the settings file.
 * Network_CDN_SelectAndConnect fills Form_Data.string_0 and Form_Data.APIServerName, and both
 * Key_Bind and Powerful_CPU_Helper build their request URLs from those, so server selection has to
 * run first. Key_Bind sets Form_Data.User_Pay and Form_Data.User_Ins, and ReadSetting checks those
 * flags to decide whether gated keys are restored. SaveSetting and ReadSetting share one key=value
 * file format, and every key name written must match a case in the reader.
 */
namespace PROconfigTool
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Text;

    public static class Form_Function
    {
        /// <summary>
        /// Shared by Powerful_CPU_Helper and Key_Bind, and overwritten by every request they make.
        /// After a failed request it holds the error response carried by the WebException, or null
        /// when there was none.
        /// </summary>
        private static HttpWebResponse response;

        /// <summary>
        /// Puts the listed combo boxes back to fixed indices: most go to 0, power-on-game goes to
        /// 2, and both mouse-acceleration boxes go to 1. Only these combo boxes change; check boxes
        /// and text boxes keep their values.
        /// </summary>
        public static void Change_Setting_Free()
        {
            Form_Main.Call_Update_ComboBox("ComboBox_AA", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_PostProcessing", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_Shadow", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_Texture", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_Effects", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_Foliage", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_ViewDistance", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_PowerCfgOnGame", 2);
            Form_Main.Call_Update_ComboBox("ComboBox_PowerCfgOnClose", 0);
            Form_Main.Call_Update_ComboBox("ComboBox_SystemMouseAcceleration_OnStart", 1);
            Form_Main.Call_Update_ComboBox("ComboBox_SystemMouseAcceleration_OnEnd", 1);
            Form_Main.Call_Update_ComboBox("ComboBox_Hardware", 0);
        }

        /// <summary>
        /// Passes the same flag to the eight check boxes gated by vip_access in Key_Bind. It uses
        /// Call_Update_CheckBox, which is a different call from Call_Update_CheckBox_Checked, the
        /// one ReadSetting uses to set a checked state.
        /// </summary>
        public static void Change_Setting_Pay(bool Enable)
        {
            Form_Main.Call_Update_CheckBox("CheckBox_DWM", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_HomeGroupListener", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_HomeGroupProvider", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_WindowsSearch", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_XblAuthManager", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_Sound", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_TestServer", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_NextSync", Enable);
        }

        /// <summary>
        /// Does for the quick_ring options what Change_Setting_Pay does for the vip_access ones,
        /// and it also covers the tick-time text box. The list here matches the keys in the
        /// User_Ins block of ReadSetting and the fields cleared in Powerful_CPU_Helper.
        /// </summary>
        public static void Change_Setting_Ins(bool Enable)
        {
            Form_Main.Call_Update_TextBox("TextBox_WorldTimer_TickTime", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_WindowsUpdate", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_RamControl", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_PreLoadMap", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_RawTexture", Enable);
            Form_Main.Call_Update_CheckBox("CheckBox_PUBG_SkipStartSrc", Enable);
        }

        public static void Network_CDN_SelectAndConnect()
        {
            WebRequest request = null;
            // The count is taken from the name list, but the loop indexes the address list with
            // the same index, so the two arrays must be parallel and have the same length.
            int serverCount = Form_Data.APIServer_ListName.Length;
            bool retry = true;
            int serverIndex = 0;
            // Tries the servers in list order and stops at the first one that answers. Example:
            // with three servers, if index 0 fails the loop moves to 1; if that answers, the loop
            // ends and string_0 and APIServerName stay pointed at server 1 for every later
            // request.
            while (retry)
            {
                retry = false;
                // These are written before the request is sent, so after a failure they still name
                // the last server that was tried.
                Form_Data.string_0 = Form_Data.APIServer_ListAddress[serverIndex];
                Form_Data.APIServerName = Form_Data.APIServer_ListName[serverIndex];
                // The version check is an HTTP GET against the candidate server's version
                // endpoint. Only WebException is caught below, so any other exception, such as a
                // malformed address, leaves the method.
                request = WebRequest.Create(Form_Data.string_0 + "/pubg_optimization_version.php?lang=zh-TW");
                try
                {
                    Form_Data.Response = (HttpWebResponse) request.GetResponse();
                }
                catch (WebException exception)
                {
                    // An HTTP error status also arrives here, so an error response counts as a
                    // failed server and is closed before the next one is tried.
                    Form_Data.Response = exception.Response as HttpWebResponse;
                    if (Form_Data.Response != null)
                    {
                        Form_Data.Response.Close();
                    }
                    // This is the last server in the list. Example: with three servers, a failure
                    // at index 2 gives 2 + 1 == 3, so the method reports the failure and returns.
                    // Server_Aliver is left unchanged and the version fields are not filled.
                    if ((serverIndex + 1) == serverCount)
                    {
                        Form_Update.Call_Update_RichTextBox("RichTextBox_UpdateStatus", "檢查更新失敗 - 這可能是因為優化伺服器正在維護, 或你的電腦網絡異常.\n");
                        return;
                    }
                    retry = true;
                    serverIndex++;
                }
            }
            string s;
            using (StreamReader reader = new StreamReader(Form_Data.Response.GetResponseStream()))
            {
                s = reader.ReadToEnd();
                reader.Close();
            }
            // The body is expected to be a JSON object with news, last_can_use_release and
            // update_link fields. Parsing happens only after a successful response.
            dynamic d = JObject.Parse(s);
            // Turns the server's HTML line breaks into newlines so the news text reads correctly
            // in a plain text box.
            Form_Data.Server_UpdatePush = Convert.ToString(d.news).Replace("<br>", "\n");
            Form_Data.Server_Version = Convert.ToString(d.last_can_use_release);
            // The links are appended to Tool_DownloadLink without clearing it first, so calling
            // this twice adds the links twice.
            foreach (dynamic link in d.update_link)
            {
                Form_Data.Tool_DownloadLink.Add((string) link);
            }
            // Set only when the whole exchange and parse succeeded, so other code can use it to
            // tell a live server from a failed check.
            Form_Data.Server_Aliver = true;
        }

        /// <summary>
        /// Re-checks the saved key against the auth endpoint and clears any gated option the server
        /// no longer grants. It changes only Form_Data fields and never the controls, so the
        /// cleared values show up in the next SaveSetting. If the request fails it returns at once
        /// and all statuses stay as they were.
        /// </summary>
        public static void Powerful_CPU_Helper()
        {
            // The query is the same one Key_Bind sends, so KeyNum, KeyCode, the hardware and
            // CPU/GPU fields, and string_0 from server selection must already be filled.
            WebRequest request = WebRequest.Create(string.Concat(new object[] { 
                Form_Data.string_0, "/pubg_auth.php?type=online_computer&user_id=", Form_Data.KeyNum, "&pubg_key=", Form_Data.KeyCode, "&hw_id=", Form_Data.gHardwareAddress, "&cpu=", Form_Data.gCPUName, "&gpu=", Form_Data.gGPUName, 
                "&ver=", Form_Data.Tool_Version, "&api_server=", Form_Data.APIServerName
             }));
            try
            {
                response = (HttpWebResponse) request.GetResponse();
            }
            catch (WebException exception)
            {
                response = exception.Response as HttpWebResponse;
                return;
            }
            string s;
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                s = reader.ReadToEnd();
            }
            dynamic d = JObject.Parse(s);
            // Any value other than the text "1" counts as no access. That includes a missing
            // field, because the whole check fails unless the converted value is exactly "1".
            if (Convert.ToString(d.vip_access) != "1")
            {
                Form_Data.CheckBox_PUBG_Sound_Status = false;
                Form_Data.CheckBox_PUBG_TestServer_Status = false;
                Form_Data.CheckBox_PUBG_NextSync_Status = false;
                Form_Data.CheckBox_DWM_Status = false;
                Form_Data.CheckBox_HomeGroupListener_Status = false;
                Form_Data.CheckBox_HomeGroupProvider_Status = false;
                Form_Data.CheckBox_WindowsSearch_Status = false;
                Form_Data.CheckBox_XblAuthManager_Status = false;
            }
            if (Convert.ToString(d.quick_ring) != "1")
            {
                Form_Data.CheckBox_PUBG_RamControl_Status = false;
                Form_Data.CheckBox_PUBG_PreLoadMap_Status = false;
                Form_Data.CheckBox_PUBG_RawTexture_Status = false;
                Form_Data.CheckBox_PUBG_SkipStartSrc_Status = false;
                // When quick_ring access is missing, the tick time is put back to "3" instead of
                // keeping a user-entered value.
                Form_Data.TextBox_WorldTimer_TickTime_Value = "3";
                Form_Data.CheckBox_WindowsUpdate_Status = false;
            }
        }

        public static void Load_WebPost()
        {
        }

        /// <summary>
        /// Creates the parent directory if needed, then replaces the file's contents with the UTF-8
        /// bytes of Content.
        /// </summary>
        public static void WriteFile(string FilePath, string Content)
        {
            if (!Directory.Exists(Path.GetDirectoryName(FilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            }
            // Clears the read-only attribute first, so a file that was marked read-only can still
            // be deleted and then recreated.
            if (File.Exists(FilePath))
            {
                FileInfo info = new FileInfo(FilePath);
                info.IsReadOnly = false;
                File.Delete(FilePath);
            }
            using (FileStream stream = File.Create(FilePath))
            {
                // The whole string is encoded at once and written in one call. The stream is
                // flushed when the using block ends.
                byte[] bytes = new UTF8Encoding(true).GetBytes(Content);
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }
        }

        /// <summary>
        /// Loads SN and KEY from the key file, authenticates them, unlocks the gated options that
        /// the server grants, and then checks for a ban. The result text goes back through
        /// Key_Message: "Fail" when no key file exists, a connection-failure message if either
        /// request fails, or a success message at the end.
        /// </summary>
        public static void Key_Bind(ref string Key_Message)
        {
            // The file at PROconfigKeyPath is preferred. PROconfigOldKeyPath is read only when the
            // preferred file is missing, and both files use the same SN=/KEY= line format.
            if (File.Exists(Form_Data.PROconfigKeyPath))
            {
                StreamReader reader = new StreamReader(Form_Data.PROconfigKeyPath);
                while (true)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        reader.Close();
                        break;
                    }
                    // Only the text between the first and second '=' is used as the value. Each SN
                    // or KEY line must contain an '=', because parts[1] is read for those keys.
                    // Lines with any other key are skipped.
                    string[] parts = line.Split(new char[] { '=' });
                    switch (parts[0])
                    {
                        case "SN":
                            Form_Data.KeyNum = parts[1];
                            break;

                        case "KEY":
                            Form_Data.KeyCode = parts[1];
                            break;
                    }
                }
            }
            else
            {
                // With neither key file present, the method stops before any network request, and
                // KeyNum and KeyCode keep whatever they held before.
                if (!File.Exists(Form_Data.PROconfigOldKeyPath))
                {
                    Key_Message = "Fail";
                    return;
                }
                StreamReader reader2 = new StreamReader(Form_Data.PROconfigOldKeyPath);
                while (true)
                {
                    string line = reader2.ReadLine();
                    if (line == null)
                    {
                        reader2.Close();
                        break;
                    }
                    string[] parts2 = line.Split(new char[] { '=' });
                    string key = parts2[0];
                    // Handles the same two keys as the switch above, written as nested
                    // comparisons.
                    if (key != null)
                    {
                        if (!(key == "SN"))
                        {
                            if (key == "KEY")
                            {
                                Form_Data.KeyCode = parts2[1];
                            }
                        }
                        else
                        {
                            Form_Data.KeyNum = parts2[1];
                        }
                    }
                }
            }
            // Sends the key and machine details to the auth endpoint of the server chosen by
            // Network_CDN_SelectAndConnect. The token and access flags come back as a JSON body.
            WebRequest request = WebRequest.Create(string.Concat(new object[] { 
                Form_Data.string_0, "/pubg_auth.php?type=online_computer&user_id=", Form_Data.KeyNum, "&pubg_key=", Form_Data.KeyCode, "&hw_id=", Form_Data.gHardwareAddress, "&cpu=", Form_Data.gCPUName, "&gpu=", Form_Data.gGPUName, 
                "&ver=", Form_Data.Tool_Version, "&api_server=", Form_Data.APIServerName
             }));
            try
            {
                response = (HttpWebResponse) request.GetResponse();
            }
            catch (WebException exception)
            {
                response = exception.Response as HttpWebResponse;
                Key_Message = "無法連線到伺服器";
                return;
            }
            string s;
            using (StreamReader reader3 = new StreamReader(response.GetResponseStream()))
            {
                s = reader3.ReadToEnd();
            }
            dynamic d = JObject.Parse(s);
            // The token is kept in Form_Data and also shown in TextBox_Token, and the key number
            // is copied into TextBox_KeyNumSave.
            Form_Data.gToken = Convert.ToString(d.token);
            Form_Data.gTokenKey = Convert.ToString(d.token_key);
            Form_Main.Call_Update_TextBox_Text("TextBox_Token", Form_Data.gToken);
            Form_Main.Call_Update_TextBox_Text("TextBox_KeyNumSave", Form_Data.KeyNum);
            // Every gated option is first turned off and all three status labels are reset. The
            // two checks below then turn each group back on only when its flag is "1", so a key
            // that lost access does not keep options from an earlier call.
            Change_Setting_Pay(false);
            Change_Setting_Ins(false);
            Form_Main.Call_Update_Label("Label_PayStatus", "沒有");
            Form_Main.Call_Update_Label("Label_InsStatus", "沒有");
            Form_Main.Call_Update_Label("Label_MoveStatus", "沒有");
            if (Convert.ToString(d.vip_access) == "1")
            {
                // User_Pay is only ever set to true here, never cleared. Once one call grants it,
                // it stays true for the rest of the process.
                Form_Data.User_Pay = true;
                Form_Main.Call_Update_Label("Label_PayStatus", "已解鎖");
                Change_Setting_Pay(true);
            }
            if (Convert.ToString(d.quick_ring) == "1")
            {
                Form_Data.User_Ins = true;
                Form_Main.Call_Update_Label("Label_InsStatus", "已解鎖");
                Change_Setting_Ins(true);
            }
            // The ban check runs only after a successful auth call. It sends just the key number
            // and hardware address.
            request = WebRequest.Create(string.Concat(new object[] { Form_Data.string_0, "/pubg_auth_banned.php?user_id=", Form_Data.KeyNum, "&hw_id=", Form_Data.gHardwareAddress }));
            try
            {
                response = (HttpWebResponse) request.GetResponse();
            }
            catch (WebException exception2)
            {
                response = exception2.Response as HttpWebResponse;
                Key_Message = "無法連線到伺服器";
                return;
            }
            string bannedText;
            using (StreamReader reader4 = new StreamReader(response.GetResponseStream()))
            {
                bannedText = reader4.ReadToEnd();
            }
            dynamic d2 = JObject.Parse(bannedText);
            // A ban ends the process at once with exit code 1, so Key_Message is never set on this
            // path.
            if (Convert.ToString(d2.banned) == "true")
            {
                Environment.Exit(1);
            }
            Key_Message = "已成功激活";
        }

        /// <summary>
        /// Hands the URI to the shell through Process.Start, which opens it with whatever handler
        /// the system has registered for that scheme.
        /// </summary>
        public static void Start_SteamGame_CSGO()
        {
            Process.Start("steam://rungameid/730");
        }

        /// <summary>
        /// Writes a "[PROConfig]" header and then one key=value line per setting, taken from the
        /// Form_Data fields. The version line comes right after the header, so ReadSetting applies
        /// every line below it only when the version matches.
        /// </summary>
        public static void SaveSetting()
        {
            string contents = "[PROConfig]" + Environment.NewLine;
            contents = contents + "version=" + Form_Data.Tool_Version + Environment.NewLine;
            contents = contents + "TextBox_PUBGGameLocation_Value=" + Form_Data.TextBox_PUBGGameLocation_Value + Environment.NewLine;
            contents = contents + "ComboBox_AA_Type=" + Form_Data.ComboBox_AA_Type + Environment.NewLine;
            contents = contents + "ComboBox_PostProcessing_Type=" + Form_Data.ComboBox_PostProcessing_Type + Environment.NewLine;
            contents = contents + "ComboBox_Shadow_Type=" + Form_Data.ComboBox_Shadow_Type + Environment.NewLine;
            contents = contents + "ComboBox_Texture_Type=" + Form_Data.ComboBox_Texture_Type + Environment.NewLine;
            contents = contents + "ComboBox_Effects_Type=" + Form_Data.ComboBox_Effects_Type + Environment.NewLine;
            contents = contents + "ComboBox_Foliage_Type=" + Form_Data.ComboBox_Foliage_Type + Environment.NewLine;
            // This key has no "_Type" suffix, and ReadSetting matches it by that same exact name.
            // Renaming it in one place would stop the view distance from being restored.
            contents = contents + "ComboBox_ViewDistance=" + Form_Data.ComboBox_ViewDistance_Type + Environment.NewLine;
            contents = contents + "TextBox_ScreenScale_Value=" + Form_Data.TextBox_ScreenScale_Value + Environment.NewLine;
            // bool.ToString() writes "True" or "False". ReadSetting reads these back with
            // Convert.ToBoolean, which accepts either casing.
            contents = contents + "CheckBox_PUBG_WindowsDPI_Status=" + Form_Data.CheckBox_PUBG_WindowsDPI_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_WindowsFullScreen_Status=" + Form_Data.CheckBox_PUBG_WindowsFullScreen_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_Texture_Status=" + Form_Data.CheckBox_PUBG_Texture_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_FullScreenStart_Status=" + Form_Data.CheckBox_PUBG_FullScreenStart_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_MaxGamma_Status=" + Form_Data.CheckBox_PUBG_MaxGamma_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_ClientReplay_Status=" + Form_Data.CheckBox_PUBG_ClientReplay_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_Killcam_Status=" + Form_Data.CheckBox_PUBG_Killcam_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_Provider_Status=" + Form_Data.CheckBox_PUBG_Provider_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_FPSMax_Status=" + Form_Data.CheckBox_PUBG_FPSMax_Status.ToString() + Environment.NewLine;
            contents = contents + "TextBox_PUBG_FPSMax_Value=" + Form_Data.TextBox_PUBG_FPSMax_Value + Environment.NewLine;
            // The gated statuses are always written. ReadSetting applies them only when the
            // matching User_Pay or User_Ins flag is set.
            contents = contents + "CheckBox_PUBG_Sound_Status=" + Form_Data.CheckBox_PUBG_Sound_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_TestServer_Status=" + Form_Data.CheckBox_PUBG_TestServer_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_NextSync_Status=" + Form_Data.CheckBox_PUBG_NextSync_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_RamControl_Status=" + Form_Data.CheckBox_PUBG_RamControl_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_PreLoadMap_Status=" + Form_Data.CheckBox_PUBG_PreLoadMap_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_RawTexture_Status=" + Form_Data.CheckBox_PUBG_RawTexture_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_PUBG_SkipStartSrc_Status=" + Form_Data.CheckBox_PUBG_SkipStartSrc_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_Aero_Status=" + Form_Data.CheckBox_Aero_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_Superfetch_Status=" + Form_Data.CheckBox_Superfetch_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_WPEng_Status=" + Form_Data.CheckBox_WPEng_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_Hardware_Status=" + Form_Data.CheckBox_Hardware_Status.ToString() + Environment.NewLine;
            contents = contents + "ComboBox_Hardware_Type=" + Form_Data.ComboBox_Hardware_Type + Environment.NewLine;
            contents = contents + "CheckBox_ChangePowerCfg_Status=" + Form_Data.CheckBox_ChangePowerCfg_Status.ToString() + Environment.NewLine;
            contents = contents + "ComboBox_PowerCfgOnGame_Type=" + Form_Data.ComboBox_PowerCfgOnGame_Type + Environment.NewLine;
            contents = contents + "ComboBox_PowerCfgOnClose_Type=" + Form_Data.ComboBox_PowerCfgOnClose_Type + Environment.NewLine;
            contents = contents + "CheckBox_SystemMouseAcceleration_Status=" + Form_Data.CheckBox_SystemMouseAcceleration_Status.ToString() + Environment.NewLine;
            contents = contents + "ComboBox_SystemMouseAcceleration_OnStart_Status=" + Form_Data.ComboBox_SystemMouseAcceleration_OnStart_Status + Environment.NewLine;
            contents = contents + "ComboBox_SystemMouseAcceleration_OnEnd_Status=" + Form_Data.ComboBox_SystemMouseAcceleration_OnEnd_Status + Environment.NewLine;
            contents = contents + "CheckBox_DWM_Status=" + Form_Data.CheckBox_DWM_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_HomeGroupListener_Status=" + Form_Data.CheckBox_HomeGroupListener_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_HomeGroupProvider_Status=" + Form_Data.CheckBox_HomeGroupProvider_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_WindowsSearch_Status=" + Form_Data.CheckBox_WindowsSearch_Status.ToString() + Environment.NewLine;
            contents = contents + "CheckBox_XblAuthManager_Status=" + Form_Data.CheckBox_XblAuthManager_Status.ToString() + Environment.NewLine;
            contents = contents + "TextBox_WorldTimer_TickTime_Value=" + Form_Data.TextBox_WorldTimer_TickTime_Value + Environment.NewLine;
            contents = contents + "CheckBox_WindowsUpdate_Status=" + Form_Data.CheckBox_WindowsUpdate_Status.ToString() + Environment.NewLine;
            // WriteFile deletes and recreates the file, so the whole settings file is replaced on
            // every save.
            WriteFile(Form_Data.PROconfigRecord, contents);
        }

        /// <summary>
        /// Restores controls from the file written by SaveSetting, and does nothing if the file is
        /// missing. Values go to the controls through the Form_Main calls, not straight into
        /// Form_Data.
        /// </summary>
        public static void ReadSetting()
        {
            if (File.Exists(Form_Data.PROconfigRecord))
            {
                StreamReader reader = new StreamReader(Form_Data.PROconfigRecord);
                bool versionMatched = false;
                while (true)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        reader.Close();
                        break;
                    }
                    // A value that itself contains '=' is cut off. Example:
                    // "TextBox_PUBGGameLocation_Value=D:\a=b" restores only "D:\a".
                    string[] parts = line.Split(new char[] { '=' });
                    // The "[PROConfig]" header splits into a single element. The && test on
                    // parts[0] stops before parts[1] is read, and versionMatched is still false on
                    // that line, so the switch below never sees the header.
                    if ((parts[0] == "version") && (parts[1] == Form_Data.Tool_Version))
                    {
                        // Once set, this stays true for the rest of the file. A file saved by a
                        // different Tool_Version, whose version line does not match, restores
                        // nothing.
                        versionMatched = true;
                    }
                    if (versionMatched)
                    {
                        // Numeric values go through Convert.ToInt32 and flags through
                        // Convert.ToBoolean. A value in the wrong format throws, and no later
                        // lines are read.
                        switch (parts[0])
                        {
                            case "TextBox_PUBGGameLocation_Value":
                                Form_Main.Call_Update_TextBox_Text("TextBox_PUBGGameLocation", parts[1]);
                                break;

                            case "ComboBox_AA_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_AA", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_PostProcessing_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_PostProcessing", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_Shadow_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_Shadow", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_Texture_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_Texture", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_Effects_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_Effects", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_Foliage_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_Foliage", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_ViewDistance":
                                Form_Main.Call_Update_ComboBox("ComboBox_ViewDistance", Convert.ToInt32(parts[1]));
                                break;

                            case "TextBox_ScreenScale_Value":
                                Form_Main.Call_Update_TextBox_Text("TextBox_ScreenScale", parts[1]);
                                break;

                            case "CheckBox_PUBG_WindowsDPI_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_WindowsDPI", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_WindowsFullScreen_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_WindowsFullScreen", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_Texture_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_Texture", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_FullScreenStart_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_FullScreenStart", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_MaxGamma_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_MaxGamma", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_ClientReplay_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_ClientReplay", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_Killcam_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_Killcam", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_Provider_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_Provider", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_PUBG_FPSMax_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_FPSMax", Convert.ToBoolean(parts[1]));
                                break;

                            case "TextBox_PUBG_FPSMax_Value":
                                Form_Main.Call_Update_TextBox_Text("TextBox_PUBG_FPSMax", parts[1]);
                                break;

                            case "CheckBox_Aero_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_Aero", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_Superfetch_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_Superfetch", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_WPEng_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_WPEng", Convert.ToBoolean(parts[1]));
                                break;

                            case "CheckBox_Hardware_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_Hardware", Convert.ToBoolean(parts[1]));
                                break;

                            case "ComboBox_Hardware_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_Hardware", Convert.ToInt32(parts[1]));
                                break;

                            case "CheckBox_ChangePowerCfg_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_ChangePowerCfg", Convert.ToBoolean(parts[1]));
                                break;

                            case "ComboBox_PowerCfgOnGame_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_PowerCfgOnGame", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_PowerCfgOnClose_Type":
                                Form_Main.Call_Update_ComboBox("ComboBox_PowerCfgOnClose", Convert.ToInt32(parts[1]));
                                break;

                            case "CheckBox_SystemMouseAcceleration_Status":
                                Form_Main.Call_Update_CheckBox_Checked("CheckBox_SystemMouseAcceleration", Convert.ToBoolean(parts[1]));
                                break;

                            case "ComboBox_SystemMouseAcceleration_OnStart_Status":
                                Form_Main.Call_Update_ComboBox("ComboBox_SystemMouseAcceleration_OnStart", Convert.ToInt32(parts[1]));
                                break;

                            case "ComboBox_SystemMouseAcceleration_OnEnd_Status":
                                Form_Main.Call_Update_ComboBox("ComboBox_SystemMouseAcceleration_OnEnd", Convert.ToInt32(parts[1]));
                                break;
                        }
                        // User_Pay and User_Ins are only set to true in Key_Bind. For the gated
                        // keys to be restored, this method has to run after a successful Key_Bind;
                        // otherwise those lines are read and ignored.
                        if (Form_Data.User_Pay)
                        {
                            switch (parts[0])
                            {
                                case "CheckBox_PUBG_Sound_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_Sound", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_PUBG_TestServer_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_TestServer", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_PUBG_NextSync_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_NextSync", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_DWM_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_DWM", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_HomeGroupListener_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_HomeGroupListener", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_HomeGroupProvider_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_HomeGroupProvider", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_WindowsSearch_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_WindowsSearch", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_XblAuthManager_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_XblAuthManager", Convert.ToBoolean(parts[1]));
                                    break;
                            }
                        }
                        // Covers the same keys that Change_Setting_Ins controls.
                        // TextBox_WorldTimer_TickTime is restored only here, so without quick_ring
                        // access it keeps its current text.
                        if (Form_Data.User_Ins)
                        {
                            switch (parts[0])
                            {
                                case "CheckBox_PUBG_RamControl_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_RamControl", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_PUBG_PreLoadMap_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_PreLoadMap", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_PUBG_RawTexture_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_RawTexture", Convert.ToBoolean(parts[1]));
                                    break;

                                case "CheckBox_PUBG_SkipStartSrc_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_PUBG_SkipStartSrc", Convert.ToBoolean(parts[1]));
                                    break;

                                case "TextBox_WorldTimer_TickTime_Value":
                                    Form_Main.Call_Update_TextBox_Text("TextBox_WorldTimer_TickTime", parts[1]);
                                    break;

                                case "CheckBox_WindowsUpdate_Status":
                                    Form_Main.Call_Update_CheckBox_Checked("CheckBox_WindowsUpdate", Convert.ToBoolean(parts[1]));
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
