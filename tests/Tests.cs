/*
 * Launcher.exe run under mono with a fake powershell.exe first on PATH, and DarkCheck's paint.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

public class Tests {
    [Fact]
    public void LauncherStartsScriptBesideItWithPowerShell() {
        string dir = AppDomain.CurrentDomain.BaseDirectory, fake = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string log = Directory.CreateDirectory(fake).FullName + "/powershell.exe.log";
        // The fake writes each argument on its own line to a temporary file, then renames it to
        // .log, so the log appears only once it is complete.
        File.WriteAllText(fake + "/powershell.exe", "#!/bin/sh\nprintf '%s\\n' \"$@\" >$0.t; mv $0.t $0.log\n");
        Process.Start("chmod", "+x " + fake + "/powershell.exe").WaitForExit();
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "Launcher.exe") + "\"") { UseShellExecute = false };
        // Putting the fake directory first means a lookup of powershell.exe on PATH finds the fake
        // before any real one.
        psi.EnvironmentVariables["PATH"] = fake + ":" + psi.EnvironmentVariables["PATH"];
        Process.Start(psi);
        // Polls at most 100 times, 100 ms apart, so it waits about ten seconds before reading the
        // log.
        for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
        Assert.Equal("-NoProfile\n-STA\n-ExecutionPolicy\nBypass\n-WindowStyle\nHidden\n-File\n" + Path.Combine(dir, "ClaudeGecis.ps1") + "\n", File.ReadAllText(log));
    }

    [Fact]
    public void DarkCheckPaintsBorderAndSquareByState() {
        var check = new DarkCheck();
        var bmp = new Bitmap(check.Width, check.Height);
        // The first pass runs unchecked, and Checked is set at the end of the loop for the second
        // pass.
        foreach (string border in new[] { "#2A2A2F", "#CAAAEB" }) {
            check.DrawToBitmap(bmp, check.ClientRectangle);
            Assert.Equal(border, ColorTranslator.ToHtml(bmp.GetPixel(0, 2)));
            // (9, 11) lies inside the inner square spanning x 5–12, y 7–14, so it shows the black
            // box fill when unchecked.
            Assert.Equal(check.Checked ? border : "#000000", ColorTranslator.ToHtml(bmp.GetPixel(9, 11)));
            check.Checked = true;
        }
    }
}
