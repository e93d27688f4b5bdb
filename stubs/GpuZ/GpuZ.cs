// Stand-in for GPU-Z, which reads the graphics hardware on Windows. Run as
// "gpu_z_2.70.exe -dump FILE", it writes the cards listed in gpu_z_cards.txt beside it to FILE,
// in GPU-Z's dump format (gpuz_dump/card with cardname, numshadersunified, memsize, memtype).
using System;
using System.IO;
using System.Linq;
using System.Xml;

internal static class GpuZ
{
    private static void Main(string[] args)
    {
        int dump = Array.IndexOf(args, "-dump");
        string cards = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpu_z_cards.txt");
        using (XmlWriter writer = XmlWriter.Create(args[dump + 1], new XmlWriterSettings { Indent = true }))
        {
            writer.WriteStartElement("gpuz_dump");
            foreach (string line in File.ReadAllLines(cards).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                string[] fields = line.Split('|');
                writer.WriteStartElement("card");
                writer.WriteElementString("cardname", fields[0].Trim());
                writer.WriteElementString("numshadersunified", fields[1].Trim());
                writer.WriteElementString("memsize", fields[2].Trim());
                writer.WriteElementString("memtype", fields[3].Trim());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}
