// Stand-in for Windows' WMI (System.Management): Mono's own throws NotImplementedException.
// It answers the three queries the program makes, from this machine's /proc and machine id:
// Win32_Processor, Win32_OperatingSystem and Win32_ComputerSystemProduct.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string[] words = queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("from", StringComparison.OrdinalIgnoreCase));
            switch (words[from + 1].ToLowerInvariant())
            {
                case "win32_processor":
                    return new ManagementObjectCollection(Processors());
                case "win32_operatingsystem":
                    return new ManagementObjectCollection(new[] { OperatingSystem() });
                case "win32_computersystemproduct":
                    return new ManagementObjectCollection(new[] { ComputerSystemProduct() });
                default:
                    // Real WMI reports an unknown class with a ManagementException; this stub
                    // throws NotSupportedException instead.
                    throw new NotSupportedException("Invalid class " + words[from + 1]);
            }
        }

        // One row per processor socket ("physical id"); a machine without it (Arm) has one socket.
        private static IEnumerable<ManagementObject> Processors()
        {
            var blocks = File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(ParseFields).Where(b => b.ContainsKey("processor"));
            foreach (var socket in blocks.GroupBy(b => Field(b, "physical id") ?? "0"))
            {
                var first = socket.First();
                string name = Field(first, "model name")
                    ?? RuntimeInformation.OSArchitecture + " CPU implementer " + Field(first, "CPU implementer") + " part " + Field(first, "CPU part");
                int logical = socket.Count();
                int cores = Field(first, "core id") == null ? logical : socket.Select(b => Field(b, "core id")).Distinct().Count();
                yield return new ManagementObject(new Dictionary<string, object>
                {
                    { "Name", name },
                    { "NumberOfCores", (uint)cores },
                    { "NumberOfLogicalProcessors", (uint)logical },
                });
            }
        }

        // Sizes in kilobytes, as WMI gives them.
        private static ManagementObject OperatingSystem()
        {
            var meminfo = ParseFields(File.ReadAllText("/proc/meminfo"));
            Func<string, ulong> kb = key => ulong.Parse(meminfo[key].Split(' ')[0]);
            // Only these two properties exist here, while the real Win32_OperatingSystem row has
            // many more.
            return new ManagementObject(new Dictionary<string, object>
            {
                { "TotalVisibleMemorySize", kb("MemTotal") },
                { "FreePhysicalMemory", kb(meminfo.ContainsKey("MemAvailable") ? "MemAvailable" : "MemFree") },
            });
        }

        private static ManagementObject ComputerSystemProduct()
        {
            string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id") : File.ReadAllText("/var/lib/dbus/machine-id");
            return new ManagementObject(new Dictionary<string, object>
            {
                { "UUID", new Guid(id.Trim()).ToString().ToUpperInvariant() },
            });
        }

        private static Dictionary<string, string> ParseFields(string text)
        {
            var fields = new Dictionary<string, string>();
            foreach (string line in text.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            return fields;
        }

        private static string Field(Dictionary<string, string> fields, string key)
        {
            string value;
            return fields.TryGetValue(key, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> rows;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> rows)
        {
            this.rows = rows.ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        // WMI property names are not case-sensitive.
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = new Dictionary<string, object>(properties, StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException here, where the real
            // ManagementObject throws ManagementException.
            get { return properties[propertyName]; }
        }
    }
}
