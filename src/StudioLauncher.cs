/*
 * Starts the engine one folder up in studio mode, forwarding this launcher's arguments; it returns
 * 1 if the engine is missing, otherwise 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

internal static class StudioLauncher
{
    [STAThread]
    private static int Main(string[] args)
    {
        string directory = AppDomain.CurrentDomain.BaseDirectory;
        // The ".." step resolves to the parent of the launcher's own folder.
        string enginePath = Path.GetFullPath(Path.Combine(directory, "..", "Anything Engine.exe"));

        if (!File.Exists(enginePath))
        {
            MessageBox.Show(
                "Anything Engine.exe was not found next to the Creator Studio folder. Reinstall Anything Engine.",
                "Anything Engine Creator Studio",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return 1;
        }

        // Each argument is re-quoted for Windows command-line parsing: backslashes before a quote
        // are doubled and the quote is escaped, and trailing backslashes are doubled so the
        // closing quote survives, e.g. C:\dir\ becomes "C:\dir\\".
        string studioArguments = string.Join(" ", args.Select(argument => "\"" + Regex.Replace(Regex.Replace(argument, @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1") + "\""));
        ProcessStartInfo startInfo = new ProcessStartInfo(enginePath, ("--studio " + studioArguments).Trim())
        {
            UseShellExecute = false,
            WorkingDirectory = Path.GetDirectoryName(enginePath)
        };
        Process.Start(startInfo);
        return 0;
    }
}
