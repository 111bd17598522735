using System;
using System.IO;

namespace EPOSReports.Tests;

/// <summary>
/// Reads what a job printed: the stand-in printer's file under the temp folder.
/// </summary>
internal static class Printout
{
    /// <summary>A printer name of its own for one test, so that tests running side by side do not mix.</summary>
    public static string NewPrinter(string job) => job + "-" + Guid.NewGuid().ToString("N");

    public static string Read(string printer)
    {
        var path = Path.Combine(Path.GetTempPath(), "printers", printer + ".txt");
        return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
    }
}
