// Stand-in for WMI (System.Management; Mono's throws NotImplemented): answers the three queries
// the program makes from Linux's /sys and /proc for the machine it runs on. Win32_DiskDrive lists
// each real block device (its model, or its device name where the kernel gives none, and its
// serial); Win32_Processor gives a ProcessorId built like Windows' (CPUID feature word and
// signature, in hex) from /proc/cpuinfo; Win32_BaseBoard gives the board serial where readable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// ManagementObjectSearcher keeps only the class name after FROM and, like ManagementClass,
    /// hands it to Linux.Query on each Get. The rest of the query, a WHERE clause included, is
    /// ignored, unlike WMI, which filters by it. Each result wraps a name-to-value dictionary, and
    /// its indexers give null for a name it lacks. Disks come sorted by device name, and any file
    /// that is missing or unreadable reads as empty text.
    /// </summary>
    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }
        public object Value { get; private set; }
    }

    public class PropertyDataCollection
    {
        readonly Dictionary<string, object> values;
        internal PropertyDataCollection(Dictionary<string, object> values) { this.values = values; }
        public PropertyData this[string name] { get { object v; values.TryGetValue(name, out v); return new PropertyData(v); } }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> values;
        internal ManagementObject(Dictionary<string, object> values) { this.values = values; }
        public object this[string name] { get { object v; values.TryGetValue(name, out v); return v; } }
        public PropertyDataCollection Properties { get { return new PropertyDataCollection(values); } }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;
        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ManagementObjectSearcher
    {
        readonly string className;
        public ManagementObjectSearcher(string query)
        {
            className = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }
        public ManagementObjectCollection Get() { return new ManagementObjectCollection(Linux.Query(className)); }
    }

    public class ManagementClass
    {
        readonly string className;
        public ManagementClass(string className) { this.className = className; }
        public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(Linux.Query(className)); }
    }

    static class Linux
    {
        static string Read(string path)
        {
            try { return File.Exists(path) ? File.ReadAllText(path).Trim() : ""; } catch (Exception) { return ""; }
        }

        internal static List<ManagementObject> Query(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_diskdrive": return Disks();
                case "win32_processor": return Processors();
                case "win32_baseboard": return new List<ManagementObject> { new ManagementObject(new Dictionary<string, object> { { "SerialNumber", Read("/sys/class/dmi/id/board_serial") } }) };
                default: throw new ManagementException("Invalid class");
            }
        }

        static List<ManagementObject> Disks()
        {
            var list = new List<ManagementObject>();
            if (!Directory.Exists("/sys/block")) return list;
            foreach (var dir in Directory.GetDirectories("/sys/block").OrderBy(d => d))
            {
                string name = Path.GetFileName(dir);
                if (Regex.IsMatch(name, @"^(loop|ram|zram|dm-|md|sr|fd|nbd)")) continue;
                string model = Read(dir + "/device/model");
                if (model == "") model = name;
                string serial = Read(dir + "/device/serial");
                if (serial == "") serial = Read(dir + "/serial");
                if (serial == "") serial = Read(dir + "/device/wwid");
                list.Add(new ManagementObject(new Dictionary<string, object> { { "Model", model }, { "SerialNumber", serial } }));
            }
            return list;
        }

        static readonly string[] EdxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };

        static List<ManagementObject> Processors()
        {
            var list = new List<ManagementObject>();
            foreach (var block in Read("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fields = block.Split('\n').Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2)
                    .GroupBy(p => p[0].Trim()).ToDictionary(g => g.Key, g => g.First()[1].Trim());
                Func<string, int> number = k => { int v; return fields.ContainsKey(k) && int.TryParse(fields[k], out v) ? v : 0; };
                int family = number("cpu family"), model = number("model"), stepping = number("stepping");
                int signature = (family > 15 ? (family - 15) << 20 | 15 << 8 : family << 8) | (model >> 4) << 16 | (model & 15) << 4 | stepping;
                var flags = new HashSet<string>((fields.ContainsKey("flags") ? fields["flags"] : "").Split(' '));
                uint edx = 0;
                for (int bit = 0; bit < 32; bit++) if (EdxFlags[bit] != "" && flags.Contains(EdxFlags[bit])) edx |= 1u << bit;
                list.Add(new ManagementObject(new Dictionary<string, object> { { "ProcessorId", edx.ToString("X8") + signature.ToString("X8") } }));
            }
            return list;
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
