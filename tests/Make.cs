using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

// AnDroidClient and AdbHelper share static state, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests set up: folders, free ports, stand-in phones (a folder of the adb stand-in's
/// state, see stubs/adb) and APKs built with Debian's aapt.
/// </summary>
static class Make
{
    public static string Folder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "adbtools-" + Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(folder);
        return folder;
    }

    public static string FileIn(string folder, string name, string text)
    {
        string path = Path.Combine(folder, name);
        System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
        System.IO.File.WriteAllText(path, text);
        return path;
    }

    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>A phone known to the adb stand-in, with an SD card path or "none" or "disk".</summary>
    public static string Phone(string serial, string sdcard = "/mnt/sdcard")
    {
        string phone = Path.Combine(Application.StartupPath, "tools", "phones", serial);
        if (System.IO.Directory.Exists(phone))
        {
            System.IO.Directory.Delete(phone, true);
        }
        FileIn(phone, "version", "4.4.2");
        FileIn(phone, "imei", "860123456789012");
        FileIn(phone, "sdcard", sdcard);
        return phone;
    }

    /// <summary>An APK whose launchable activity is package + ".MainActivity", minSdk 8.</summary>
    public static string Apk(string package, string fileName = "app.apk")
    {
        string folder = Folder();
        string icon = Path.Combine(folder, "res", "drawable", "icon.png");
        System.IO.Directory.CreateDirectory(Path.GetDirectoryName(icon));
        using (Bitmap bitmap = new Bitmap(24, 16))
        {
            bitmap.Save(icon, ImageFormat.Png);
        }
        FileIn(folder, "AndroidManifest.xml",
            "<manifest xmlns:android=\"http://schemas.android.com/apk/res/android\" package=\"" + package
            + "\" android:versionCode=\"3\" android:versionName=\"1.2\"><uses-sdk android:minSdkVersion=\"8\" />"
            + "<application android:label=\"Demo\" android:icon=\"@drawable/icon\"><activity android:name=\".MainActivity\">"
            + "<intent-filter><action android:name=\"android.intent.action.MAIN\" />"
            + "<category android:name=\"android.intent.category.LAUNCHER\" /></intent-filter></activity></application></manifest>");
        string apk = Path.Combine(folder, fileName);
        Process aapt = Process.Start(new ProcessStartInfo("aapt", "package -f -M AndroidManifest.xml -S res"
            + " -I /usr/share/android-framework-res/framework-res.apk -F \"" + apk + "\"")
            { WorkingDirectory = folder, UseShellExecute = false });
        aapt.WaitForExit();
        Xunit.Assert.True(System.IO.File.Exists(apk), "aapt made no APK");
        return apk;
    }
}
