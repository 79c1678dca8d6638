// Stand-in for tools\adb.exe and the phone behind it, neither of which can be had here.
// Each phone is a folder of state, phones/<serial>/ beside this program:
//   version    the Android version (getprop ro.build.version.release)
//   imei       the IMEI (dumpsys iphonesubinfo)
//   sdcard     the SD card's path, or "none" (no card), or "disk" (mounted on the PC as a disk)
//   location   written by "pm setInstallLocation N"
//   packages/  one file per installed package, holding its launchable activity
// phones/server is written by start-server. Like adb's one table of forwards for the whole machine,
// adb-forward-<port> in the system's temporary folder holds the full path of the phone's folder
// that a port is forwarded to, for every copy of this program. "forward" starts the phone-side helper app ("adb.exe helper <port>") on
// 127.0.0.1:<port>; it answers one line per connection with a 4-byte big-endian length and
// UTF-8, and ends by itself after a minute without a connection.
// Only the calls that AdbTools makes are answered.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

static class Adb
{
    static readonly string Exe = typeof(Adb).Assembly.Location;
    static readonly string Root = Path.Combine(Path.GetDirectoryName(Exe), "phones");

    static int Main(string[] args)
    {
        if (args.Length == 2 && args[0] == "helper")
        {
            return Helper(int.Parse(args[1]));
        }
        if (args.Length == 1 && args[0] == "start-server")
        {
            Directory.CreateDirectory(Root);
            File.WriteAllText(Path.Combine(Root, "server"), "started");
            return 0;
        }
        if (args.Length < 3 || args[0] != "-s")
        {
            return Fail("error: unknown command " + string.Join(" ", args));
        }
        string serial = args[1];
        string phone = Path.Combine(Root, serial);
        if (!Directory.Exists(phone))
        {
            return Fail("error: device not found");
        }
        string command = string.Join(" ", args, 2, args.Length - 2);
        Match m;
        if ((m = Regex.Match(command, @"^forward tcp:(\d+) tcp:10000$")).Success)
        {
            return Forward(phone, int.Parse(m.Groups[1].Value));
        }
        if (command == "shell getprop ro.build.version.release")
        {
            Console.WriteLine(Read(phone, "version"));
            return 0;
        }
        if (command == "shell dumpsys iphonesubinfo")
        {
            Console.WriteLine("Phone Subscriber Info:");
            Console.WriteLine("  Phone Type = GSM");
            Console.WriteLine("  Device ID = " + Read(phone, "imei"));
            return 0;
        }
        if ((m = Regex.Match(command, @"^shell pm setInstallLocation (\d)$")).Success)
        {
            File.WriteAllText(Path.Combine(phone, "location"), m.Groups[1].Value);
            return 0;
        }
        if (args[2] == "install" && args.Length >= 4)
        {
            return Install(phone, args[3] == "-r", args[args.Length - 1].Replace('\\', '/'));
        }
        if (args[2] == "uninstall" && args.Length == 4)
        {
            string package = Path.Combine(phone, "packages", args[3]);
            bool installed = File.Exists(package);
            File.Delete(package);
            Console.WriteLine(installed ? "Success" : "Failure");
            return installed ? 0 : 1;
        }
        if ((m = Regex.Match(command, @"^shell am start -n ([^/ ]+)/(\S*)$")).Success)
        {
            string package = m.Groups[1].Value;
            string activity = m.Groups[2].Value.StartsWith(".") ? package + m.Groups[2].Value : m.Groups[2].Value;
            if (activity.Length > 0 && activity == Read(Path.Combine(phone, "packages"), package))
            {
                Console.WriteLine("Starting: Intent { cmp=" + package + "/" + m.Groups[2].Value + " }");
            }
            else
            {
                Console.WriteLine("Error: Activity class {" + package + "/" + activity + "} does not exist.");
            }
            return 0;
        }
        return Fail("error: unknown command " + command);
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine(message);
        return 1;
    }

    static string Read(string folder, string name)
    {
        string path = Path.Combine(folder, name);
        return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
    }

    static int Install(string phone, bool replace, string apk)
    {
        if (!File.Exists(apk))
        {
            return Fail("can't find '" + apk + "' to install");
        }
        Process aapt = new Process();
        aapt.StartInfo.FileName = "aapt";
        aapt.StartInfo.Arguments = "dump badging \"" + apk + "\"";
        aapt.StartInfo.UseShellExecute = false;
        aapt.StartInfo.RedirectStandardOutput = true;
        aapt.StartInfo.RedirectStandardError = true;
        aapt.Start();
        string badging = aapt.StandardOutput.ReadToEnd();
        aapt.WaitForExit();
        Match package = Regex.Match(badging, "package: name='([^']+)'");
        if (!package.Success)
        {
            Console.WriteLine("Failure [INSTALL_FAILED_INVALID_ZIP_FILE]");
            return 1;
        }
        string record = Path.Combine(phone, "packages", package.Groups[1].Value);
        if (File.Exists(record) && !replace)
        {
            Console.WriteLine("Failure [INSTALL_FAILED_ALREADY_EXISTS]");
            return 1;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(record));
        File.WriteAllText(record, Regex.Match(badging, "launchable-activity: name='([^']+)'").Groups[1].Value);
        Console.WriteLine("Success");
        return 0;
    }

    static int Forward(string phone, int port)
    {
        File.WriteAllText(Path.Combine(Path.GetTempPath(), "adb-forward-" + port), phone);
        if (Listening(port))
        {
            return 0;
        }
        Process.Start("/bin/sh", "-c \"mono '" + Exe + "' helper " + port + " </dev/null >/dev/null 2>&1 &\"").WaitForExit();
        for (int i = 0; i < 100 && !Listening(port); i++)
        {
            Thread.Sleep(100);
        }
        return 0;
    }

    static bool Listening(int port)
    {
        try
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }

    static int Helper(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        while (listener.Server.Poll(60 * 1000 * 1000, SelectMode.SelectRead))
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                string line = ReadLine(stream);
                if (line == null)
                {
                    continue;
                }
                byte[] reply = Encoding.UTF8.GetBytes(Answer(port, line));
                byte[] length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(reply.Length));
                stream.Write(length, 0, 4);
                stream.Write(reply, 0, reply.Length);
            }
        }
        return 0;
    }

    static string ReadLine(NetworkStream stream)
    {
        MemoryStream line = new MemoryStream();
        int b;
        while ((b = stream.ReadByte()) != -1 && b != '\n')
        {
            line.WriteByte((byte)b);
        }
        return b == -1 ? null : Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
    }

    static string Answer(int port, string line)
    {
        if (line != "GetSDCardState")
        {
            return "unknown command: " + line;
        }
        string phone = Read(Path.GetTempPath(), "adb-forward-" + port);
        string sdcard = Read(phone, "sdcard");
        if (sdcard == "none")
        {
            return "SdCard不存在";
        }
        return sdcard == "disk" ? "磁盘驱动器" : sdcard;
    }
}
