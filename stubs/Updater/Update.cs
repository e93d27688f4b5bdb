// Stand-in for the tool's updater (Update.exe). It only leaves a trace: a line in update.log
// beside itself, naming the folder it ran from.
using System;
using System.IO;

internal static class Update
{
    private static void Main()
    {
        // The tool starts it as "update\Update.exe"; off Windows that backslash is not a separator.
        string folder = Path.GetDirectoryName(typeof(Update).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
        File.AppendAllText(Path.Combine(folder, "update.log"), DateTime.Now.ToString("s") + " Update.exe ran in " + folder + Environment.NewLine);
    }
}
