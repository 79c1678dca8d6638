using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AdbTools
{
    /// <summary>
    /// Watches the adb processes on the PC.
    /// </summary>
    public class DeviceMonitor
    {
        /// <summary>
        /// Ends every running adb that is not this program's own tools\adb.exe, so that
        /// AdbHelper.StartServer can start its own server.
        /// </summary>
        public static void CloseOtherAdbProc()
        {
            string own = System.IO.Path.Combine(Application.StartupPath, "tools", "adb.exe");
            foreach (Process p in Process.GetProcessesByName("adb"))
            {
                try
                {
                    if (!string.Equals(p.MainModule.FileName, own, StringComparison.OrdinalIgnoreCase))
                    {
                        p.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
