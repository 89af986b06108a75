/*
 * Tests the Form1 window and the browser-cleaning helpers against a throwaway profile folder that
 * stands in for USERPROFILE and the working directory. Each test gets a new instance, so the
 * constructor builds a fresh folder and a shown form, and Dispose puts the process state back and
 * deletes the folder. Checkboxes and buttons are located by control name and driven through
 * Checked and PerformClick. Outside calls to rundll32.exe and the browser are caught by small
 * shell scripts that write their arguments to a file, which WaitForText then polls for.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BrowserClearer
{
    /// <summary>
    /// Drives Form1 as Program.Main builds it, with USERPROFILE and the current folder pointed
    /// at a temporary folder.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly string profile;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the working
        /// directory, PATH and BROWSER before any test changes them; Dispose restores them from
        /// these values.
        /// </summary>
        private readonly string oldFolder = Environment.CurrentDirectory;
        private readonly string oldPath = Environment.GetEnvironmentVariable("PATH");
        private readonly string oldBrowser = Environment.GetEnvironmentVariable("BROWSER");
        private readonly Form1 form;

        static Form1Tests()
        {
            // A static constructor runs once per test class, which matters because
            // SetCompatibleTextRenderingDefault throws if called after the first window has been
            // created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        public Form1Tests()
        {
            // The GUID makes the folder unique, so tests that create their own instances never
            // share files or log.txt.
            profile = Path.Combine(Path.GetTempPath(), "BrowserClearer." + Guid.NewGuid());
            Directory.CreateDirectory(profile);
            Environment.SetEnvironmentVariable("USERPROFILE", profile);
            Environment.CurrentDirectory = profile;
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            // The form is disposed and the working directory moved back before the folder is
            // deleted recursively.
            form.Dispose();
            Environment.CurrentDirectory = oldFolder;
            Environment.SetEnvironmentVariable("PATH", oldPath);
            Environment.SetEnvironmentVariable("BROWSER", oldBrowser);
            Directory.Delete(profile, true);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; an unknown name throws on the [0] index instead of
            // returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Tick(params string[] names)
        {
            foreach (string name in names)
            {
                Find<CheckBox>(name).Checked = true;
            }
        }

        private string Message
        {
            get { return Find<Label>("lbMsg").Text; }
        }

        // Writes a file under the profile, making its folders.
        private string MakeFile(string relative)
        {
            // Tests write Windows-style relative paths; turning backslashes into slashes lets
            // Path.Combine build real nested folders on a system whose separator is '/'.
            string path = Path.Combine(profile, relative.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "data");
            return path;
        }

        // Writes a shell script that records its arguments into the file named by record.
        private string MakeRecorder(string name, string record)
        {
            string path = Path.Combine(profile, name);
            // The record path is single-quoted inside the script so a temp path with spaces still
            // names one file; the script overwrites, not appends.
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > '" + record + "'\n");
            // Without the executable bit the script could not be started by name from PATH or
            // BROWSER.
            Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        private static string WaitForText(string path)
        {
            // Polls up to 100 times at 100 ms, about ten seconds, because the script runs as a
            // separate process after the click returns.
            for (int i = 0; i < 100 && !File.Exists(path); i++)
            {
                Thread.Sleep(100);
            }
            // The extra pause gives the script time to finish writing after the file first
            // appears; if it never appears, ReadAllText throws and the test fails.
            Thread.Sleep(100);
            return File.ReadAllText(path).Trim();
        }

        [Fact]
        public void StartShowsTheWindow()
        {
            Assert.True(form.Visible);
            Assert.Equal("Browser Cleaner", form.Text);
        }

        [Fact]
        public void DeleteAllBoxesSetTheSingleBoxes()
        {
            string[] singles = { "iecb8", "iecb2", "iecb1", "iecb16", "iecb32" };
            Tick("iecb255");
            Assert.All(singles, name => Assert.True(Find<CheckBox>(name).Checked));
            // Unticking the all box is expected to clear every single box again, not just leave
            // them as they were.
            Find<CheckBox>("iecb255").Checked = false;
            Assert.All(singles, name => Assert.False(Find<CheckBox>(name).Checked));

            Tick("iecb4351");
            Assert.True(Find<CheckBox>("iecb255").Checked);
            Assert.All(singles, name => Assert.True(Find<CheckBox>(name).Checked));
        }

        [Theory]
        [InlineData("ggcb0", @"AppData\Local\Google\Chrome\User Data\Default", "Cleaned Google Chrome!")]
        [InlineData("ffcb0", @"AppData\Roaming\Mozilla\Firefox", "Cleaned Firefox!")]
        public void ClearDeletesTheProfileFilesAndLogsThem(string box, string folder, string message)
        {
            string top = MakeFile(folder + @"\Cookies");
            string inner = MakeFile(folder + @"\Cache\data_1");

            Tick(box);
            Find<Button>("btnClear").PerformClick();

            Assert.False(File.Exists(top));
            Assert.False(File.Exists(inner));
            // Only files are removed; the Cache folder itself must survive.
            Assert.True(Directory.Exists(Path.GetDirectoryName(inner)));
            Assert.Equal(message, Message);
            string[] log = File.ReadAllLines(Path.Combine(profile, "log.txt"));
            Assert.Equal(new[] { top, inner }, log);

            // A later clear adds its files after the earlier ones.
            string again = MakeFile(folder + @"\Cookies");
            Find<Button>("btnClear").PerformClick();
            Assert.False(File.Exists(again));
            Assert.Equal(new[] { top, inner, again }, File.ReadAllLines(Path.Combine(profile, "log.txt")));
        }

        [Fact]
        public void ClearChacheLocalAllSweepsOtherBrowsers()
        {
            string opera = MakeFile(@"AppData\Local\Opera\Opera\cache\f1");
            string safari = MakeFile(@"AppData\Roaming\Apple Computer\Safari\History.plist");

            BrowserClearUtils.ClearChacheLocalAll();

            Assert.False(File.Exists(opera));
            Assert.False(File.Exists(safari));
        }

        [Fact]
        public void ClearKeepsWhatItMayNotTouch()
        {
            // No box ticked: nothing is deleted and no message is shown.
            string chrome = MakeFile(@"AppData\Local\Google\Chrome\User Data\Default\Cookies");
            Find<Button>("btnClear").PerformClick();
            Assert.True(File.Exists(chrome));
            // An empty label shows that no clear ran at all.
            Assert.Equal("", Message);

            // A missing profile folder deletes nothing and still ends in the message, and an
            // existing log.txt keeps what it had.
            File.WriteAllText(Path.Combine(profile, "log.txt"), "old log");
            Tick("ffcb0");
            Find<Button>("btnClear").PerformClick();
            Assert.True(File.Exists(chrome));
            Assert.Equal("Cleaned Firefox!", Message);
            // The log must equal its old text exactly, so a clear that deletes nothing appends no
            // lines.
            Assert.Equal("old log", File.ReadAllText(Path.Combine(profile, "log.txt")));
        }

        [Fact]
        public void ClearForInternetExplorerHandsTheCodeToTheShell()
        {
            string record = Path.Combine(profile, "rundll32.txt");
            MakeRecorder("rundll32.exe", record);
            // Putting the profile first on PATH makes the recorder script the rundll32.exe that
            // gets found; ':' is the separator this setup relies on.
            Environment.SetEnvironmentVariable("PATH", profile + ":" + oldPath);
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            // Console output is captured so the code the form prints can be checked after the
            // clicks.
            Console.SetOut(printed);
            try
            {
                Tick("iecb2", "iecb1", "iecb32");
                Find<Button>("btnClear").PerformClick();
                // The expected 35 equals the sum of the ticked box suffixes, 2 + 1 + 32.
                Assert.Equal("InetCpl.cpl,ClearMyTracksByProcess 35", WaitForText(record));
                Assert.Equal("Cleaned Internet Explorer!", Message);

                // Deleting the record first makes WaitForText wait for the second call instead of
                // reading the first result.
                File.Delete(record);
                Tick("iecb4351");
                Find<Button>("btnClear").PerformClick();
                Assert.Equal("InetCpl.cpl,ClearMyTracksByProcess 4351", WaitForText(record));
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave later tests writing
                // into this StringWriter.
                Console.SetOut(console);
            }
            Assert.Equal(new[] { "35", "4351" }, printed.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void StatusLinkOpensThePageInTheBrowser()
        {
            string record = Path.Combine(profile, "browser.txt");
            Environment.SetEnvironmentVariable("BROWSER", MakeRecorder("browser", record));
            StatusStrip strip = Find<StatusStrip>("statusStrip1");

            // The first status strip item is the link; its click should start whatever program
            // BROWSER names.
            strip.Items[0].PerformClick();

            Assert.Equal("http://privacy-tools.example/internet-privacy-software-reviews/", WaitForText(record));
            // No temp.html may be left behind in the temp folder after the page is opened.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "temp.html")));

            Environment.SetEnvironmentVariable("BROWSER", null);
            // With BROWSER unset the launcher is expected to report failure with false.
            Assert.False(BrowserExec.LaunchNewBrowser("http://privacy-tools.example/"));
        }
    }
}
