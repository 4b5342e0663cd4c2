// STAND-IN for the single-instance library that the program's start uses, which no registry
// serves. It keeps the members that Program.Main calls: Run() is false while another copy of the
// same program runs. The running copy is told by a process-id file in the temporary folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace SingleInstance
{
    public static class SingleApplication
    {
        /// <summary>
        /// True when no other copy of this program is running; this copy is then the running one.
        /// </summary>
        public static bool Run()
        {
            Process current = Process.GetCurrentProcess();
            string pidFile = Path.Combine(Path.GetTempPath(), Assembly.GetEntryAssembly().GetName().Name + ".pid");
            int pid;
            if (File.Exists(pidFile) && int.TryParse(File.ReadAllText(pidFile), out pid) && pid != current.Id)
            {
                try
                {
                    Process other = Process.GetProcessById(pid);
                    if (!other.HasExited)
                    {
                        return false;
                    }
                }
                catch (ArgumentException)
                {
                    // That copy has ended.
                }
            }
            File.WriteAllText(pidFile, current.Id.ToString());
            return true;
        }
    }
}
