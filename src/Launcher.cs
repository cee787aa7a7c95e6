/*
 * Starts the PowerShell script beside the executable with no console window, or shows the expected
 * path in an error box when the script is absent.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

static class Launcher
{
    [STAThread]
    static void Main()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string psPath = System.IO.Path.Combine(dir, "ClaudeGecis.ps1");
        if (!System.IO.File.Exists(psPath)) {
            MessageBox.Show("ClaudeGecis.ps1 bulunamadı:\n" + psPath, "TRHelp AI",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        var psi = new ProcessStartInfo("powershell.exe",
            "-NoProfile -STA -ExecutionPolicy Bypass -WindowStyle Hidden -File \"" + psPath + "\"");
        psi.UseShellExecute = false;
        psi.CreateNoWindow = true;
        Process.Start(psi);
    }
}
