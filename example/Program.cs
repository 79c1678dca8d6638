// Connects to a phone over USB, prints what it holds, then installs and opens an APK.
// Usage, from the output folder: MONO_IOMAP=all mono example.exe SERIAL APK
using System;
using AdbTools;

class Example
{
    static void Main(string[] args)
    {
        AnDroidClient phone = new AnDroidClient();
        phone.AdbId = args[0];
        phone.PORT = 12580;
        AdbHelper.SelectID = phone.AdbId;
        AdbHelper.selectedadc = phone;
        phone.ForwardPort();
        phone.GetClientSystem();
        phone.GetIMEI();
        phone.FindSdCard();
        Console.WriteLine("Android: " + phone.SystemVersion);
        Console.WriteLine("IMEI: " + phone.IMEI);
        Console.WriteLine("SD card: " + phone.SdCard.Path + " (" + phone.ClientSDCardState + ")");

        string package, label, version, sdk = "1";
        APKHelper.GetAPKInfor(args[1], out package, out label, out version, ref sdk);
        Console.WriteLine("APK: " + package + ", " + label + ", version " + version + ", " + sdk);
        Console.WriteLine("Install: " + phone.install(args[1], true));
        Console.WriteLine("Open: " + phone.OpenApk(package, phone.GetlaunchableActivitName(args[1]), args[1]));
    }
}
