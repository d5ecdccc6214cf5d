/*
 * Test helper: stands in for the browser and the help viewer. Mono hands a Process.Start address
 * first to a program of that name on PATH (here it never runs xdg-open), and Help.ShowHelp to the
 * program that MONO_HELP_VIEWER names; small scripts in those places record what they are handed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace MercalliEasy20A.Tests
{
    internal sealed class Recorder : IDisposable
    {
        private readonly string folder = Path.Combine(Wizard.Home, "recorder-" + Guid.NewGuid().ToString("N"));
        private readonly string log;
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public Recorder(params string[] addresses)
        {
            this.log = Path.Combine(this.folder, "handed.log");
            string search = "";
            for (int i = 0; i < addresses.Length; i++)
            {
                string dir = Path.Combine(this.folder, i.ToString());
                this.Script(dir + "/" + addresses[i], addresses[i]);
                search += dir + ":";
            }
            this.Script(Path.Combine(this.folder, "viewer"), "viewer");
            Environment.SetEnvironmentVariable("PATH", search + this.path);
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(this.folder, "viewer"));
        }

        /// <summary>A script that logs its name for the caller and the arguments it gets.</summary>
        private void Script(string file, string name)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "#!/bin/sh\necho '" + name + "' \"$@\" >> '" + this.log + "'\n");
            Process.Start("chmod", "+x '" + file + "'").WaitForExit();
        }

        /// <summary>One line a call: the address, or "viewer" and the file it was handed.</summary>
        public string[] Handed
        {
            get { return File.Exists(this.log) ? File.ReadAllLines(this.log).Select(line => line.Trim()).ToArray() : new string[0]; }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", this.path);
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            Directory.Delete(this.folder, true);
        }
    }
}
