/*
 * Runs DeleteVirtualDirectory.exe under mono in a throwaway folder and checks what it does to an
 * IIS-style applicationHost.config and a desktop shortcut. The test reads the shortcut name from
 * the program itself, writes a config with two sites, runs the process with HOME pointed at the
 * folder, and then reads the config back. The expected outcome has three parts: the HHTOP site is
 * gone, the /HHOnline application is gone from Default Web Site, and the shortcut file is deleted.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace DeleteVirtualDirectory.Tests
{
    public class DeleteVirtualDirectoryTests
    {
        // The program as the README starts it: `mono DeleteVirtualDirectory.exe` in a folder holding the IIS
        // configuration file, with the desktop under $HOME.
        [Fact]
        public void RemovesTheSiteTheApplicationAndTheDesktopShortcut()
        {
            // The executable is expected to sit next to the test assembly, in the application base
            // directory.
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DeleteVirtualDirectory.exe");
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(work, "Desktop"));
            // lnkName is read as a static field (GetValue(null)), so the file created below has
            // the exact name the program looks for.
            string lnkName = (string)Assembly.LoadFrom(exe).GetType("DeleteVirtualDirectory.Program")
                .GetField("lnkName").GetValue(null);
            string lnk = Path.Combine(work, "Desktop", lnkName + ".lnk");
            // An empty file is enough, since afterwards only its existence is checked.
            File.WriteAllText(lnk, "");
            string config = Path.Combine(work, "applicationHost.config");
            new XDocument(new XElement("configuration", new XElement("system.applicationHost", new XElement("sites",
                new XElement("site", new XAttribute("name", "Default Web Site"),
                    new XElement("application", new XAttribute("path", "/")),
                    new XElement("application", new XAttribute("path", "/HHOnline")),
                    new XElement("application", new XAttribute("path", "/Other"))),
                new XElement("site", new XAttribute("name", "HHTOP"),
                    new XElement("application", new XAttribute("path", "/"))))))).Save(config);

            // The path is quoted so that a base directory containing spaces is still passed as a
            // single argument.
            var start = new ProcessStartInfo("mono", "\"" + Path.GetFullPath(exe) + "\"")
            {
                WorkingDirectory = work,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // HOME becomes the work folder so the desktop resolves to work/Desktop, and
            // XDG_DESKTOP_DIR is removed so HOME is the only desktop setting the child process
            // inherits.
            start.EnvironmentVariables["HOME"] = work;
            start.EnvironmentVariables.Remove("XDG_DESKTOP_DIR");
            using (Process p = Process.Start(start))
            {
                // Standard output is drained before WaitForExit, so a full redirected pipe cannot
                // block the child while the test waits.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }

            XElement sites = XDocument.Load(config).Root.Element("system.applicationHost").Element("sites");
            // Of the two sites only Default Web Site remains, and inside it the root and /Other
            // applications keep their order.
            Assert.Equal(new[] { "Default Web Site" }, sites.Elements("site").Select(s => (string)s.Attribute("name")));
            Assert.Equal(new[] { "/", "/Other" }, sites.Element("site").Elements("application").Select(a => (string)a.Attribute("path")));
            Assert.False(File.Exists(lnk));
        }
    }
}
