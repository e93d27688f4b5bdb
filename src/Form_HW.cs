/*
 * Collects hardware facts from WMI and an external GPU dump tool, stores them in Form_Data's
 * static fields and pushes display text to labels through Form_Main.Call_Update_Label.
 * UpdateHWInfo does the whole pass in order: CPU counts and name, total RAM, machine UUID, then
 * the GPU with the most unified shaders. LowHW_Limit only reads the core and thread counts that
 * UpdateHWInfo fills. UpdateRamStatus re-reads free memory alone and updates no label.
 */
using System;                           //Environment
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;             //MessageBox
using System.Xml;                       //XmlDocument

namespace PROconfigTool
{
    public static class Form_HW
    {
        /* *********************
         * Update Hardware Info
         * ********************* */

        public static void UpdateHWInfo()
        {
            foreach (ManagementObject mo in new ManagementObjectSearcher("Select * from Win32_Processor").Get())
            {
                // Core and logical processor counts are added, not assigned, so on a machine with
                // several processor packages they sum across all of them; the name is assigned, so
                // the last package's name remains.
                Form_Data.gCPUCore += int.Parse(mo["NumberOfCores"].ToString());
                Form_Data.gCPUThread += int.Parse(mo["NumberOfLogicalProcessors"].ToString());

                Form_Data.gCPUName = mo["name"].ToString();
            }

            Form_Main.Call_Update_Label("Label_CpuName", Form_Data.gCPUName);
            Form_Main.Call_Update_Label("Label_CpuCore", Form_Data.gCPUCore + " 核心, " + Form_Data.gCPUThread + " 線程");
            // Gives gCPUUsge one slot per logical processor, keeping existing values in slots that
            // survive the resize.
            Array.Resize(ref Form_Data.gCPUUsge, Form_Data.gCPUThread);

            /* ***************************************
             * Get Total Physical Visible Memory Size
             * *************************************** */

            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

            foreach (ManagementObject managementObject in moSearcher.Get())
            {
                // TotalVisibleMemorySize is in kilobytes, so two divisions by 1024 give gigabytes:
                // 16777216 KB becomes 16.0, shown as "16 GB" after rounding to one decimal.
                Form_Data.gRam = Convert.ToDouble(managementObject["TotalVisibleMemorySize"]) / 1024 / 1024;

                Form_Main.Call_Update_Label("Label_RamStatus", Math.Round(Form_Data.gRam, 1).ToString() + " GB");

                // Only the first operating system instance is read.
                break;
            }

            /* ****************************************
             * Get Universally Unique Identifier (UUID)
             * **************************************** */

            ManagementObjectSearcher moSearcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystemProduct");

            foreach (ManagementObject managementObject1 in moSearcher1.Get())
            {
                Form_Data.gHardwareAddress = managementObject1["UUID"].ToString().Trim();

                break;
            }

            /* ********************
             * Dump GPU/VRAM Info
             * ******************** */

            ProcessStartInfo psi = new ProcessStartInfo();

            // The tool and its dump file are named by relative paths, so both resolve against the
            // current working directory.
            psi.FileName = "gpu_z_2.70.exe";
            psi.Arguments = " -dump gpuz.xml -minimized";

            psi.WindowStyle = ProcessWindowStyle.Hidden;

            Process p = Process.Start(psi);

            // Waiting for exit ensures the dump is complete before it is read below.
            p.WaitForExit();
            p.Dispose();

            int bestIndex = 0;
            int cardIndex = 0;

            string text = File.ReadAllText(@"gpuz.xml");

            // Parse the XML document containing card infos
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument.LoadXml(text);

            // This first pass over the dump picks the card with the most unified shaders and
            // records its position in bestIndex.
            foreach (XmlNode xmlNode in xmlDocument.DocumentElement.SelectNodes("/gpuz_dump/card/numshadersunified"))
            {
                int shaderCount;

                // A value that is not an integer shows an error box and ends the process with exit
                // code 1.
                if (!int.TryParse(xmlNode.InnerText, out shaderCount)) {
                    MessageBox.Show("GPU Error", "GPU Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Environment.Exit(1);
                }

                // The comparison is strict, so on a tie the earlier card is kept; if no card beats
                // the starting gGPUShader, card 0 is used.
                if (shaderCount > Form_Data.gGPUShader) {
                    Form_Data.gGPUShader = shaderCount;
                    bestIndex = cardIndex;
                }

                cardIndex++;
            }

            Form_Main.Call_Update_Label("Label_GpuShader", Form_Data.gGPUShader.ToString());

            XmlNodeList xmlNodeList = xmlDocument.DocumentElement.SelectNodes("/gpuz_dump/card/cardname");

            cardIndex = 0;

            // Iterate over the card infos and find the best card
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // The later passes take the node at position bestIndex in each list, which relies
                // on every card element carrying each field in the same order.
                if (bestIndex == cardIndex)
                {
                    Form_Data.gGPUName = xmlNode.InnerText;

                    // Vendor substrings set gGPUType to "N" or "A"; a name matching neither leaves
                    // gGPUType as it was.
                    if (Form_Data.gGPUName.Contains("NVIDIA"))
                    {
                        Form_Data.gGPUType = "N";
                    } else if (Form_Data.gGPUName.Contains("ATI") || Form_Data.gGPUName.Contains("Radeon"))
                    {
                        Form_Data.gGPUType = "A";
                    }
                }

                cardIndex++;
            }

            xmlNodeList = xmlDocument.DocumentElement.SelectNodes("/gpuz_dump/card/memsize");

            cardIndex = 0;

            // Iterate over the card infos and find the memory size of the best card
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (bestIndex == cardIndex)
                {
                    // Display text is built in two steps: this adds " (size MB" and the
                    // memory-type pass closes it, giving for example name + " (8192 MB GDDR6)".
                    // int.Parse throws if memsize is not an integer.
                    Form_Data.gGPUName = Form_Data.gGPUName + " (" + xmlNode.InnerText + " MB";
                    Form_Data.gGPURam = int.Parse(xmlNode.InnerText);

                    break;
                }

                cardIndex++;
            }

            xmlNodeList = xmlDocument.DocumentElement.SelectNodes("/gpuz_dump/card/memtype");

            cardIndex = 0;

            // Iterate over the card infos and find the memory type of the best card
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (bestIndex == cardIndex)
                {
                    Form_Data.gGPUName = Form_Data.gGPUName + " " + xmlNode.InnerText + ")";

                    break;
                }

                cardIndex++;
            }

            Form_Main.Call_Update_Label("Label_GpuName", Form_Data.gGPUName);
        }

        /* *******************
         * Low HW is limited
         * ******************* */

        public static void LowHW_Limit()
        {
            if (Form_Data.gCPUCore != Form_Data.gCPUThread)
            {
            }
            else if (Form_Data.gCPUThread < 6)
            {
            }
        }

        /* **********************
         * Update Free RAM
         * ********************** */

        public static void UpdateRamStatus()
        {
            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

            foreach (ManagementObject managementObject in moSearcher.Get())
            {
                // FreePhysicalMemory is stored as reported, in kilobytes, unlike gRam which is
                // converted to gigabytes; only the first instance is read.
                Form_Data.gFreeRam = Convert.ToDouble(managementObject["FreePhysicalMemory"]);

                break;
            }
        }
    }
}
