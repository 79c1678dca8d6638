/*
 * Drives AnDroidClient against the adb in the tools folder, which keeps each phone as a folder
 * under tools/phones made by Make.Phone, and against the helper it starts on a forwarded port.
 * Client sets each new client as AdbHelper.selectedadc, static state shared by the library, which
 * is why the tests run one at a time. Most tests make a phone, install an APK from Make.Apk and
 * compare results with the library's StaticConstantWordage messages or its enums.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AdbTools;
using Xunit;
using W = AdbTools.StaticConstantWordage;

/// <summary>
/// The jobs that drive a phone, against the stand-ins for adb, the phone, its helper app, aapt
/// and cmd.exe (stubs/).
/// </summary>
public class PhoneJobsTests
{
    /// <summary>
    /// Each client gets a fresh free port, so one test's forward does not meet another test's
    /// helper.
    /// </summary>
    static AnDroidClient Client(string serial)
    {
        AnDroidClient client = new AnDroidClient();
        client.AdbId = serial;
        client.PORT = Make.FreePort();
        AdbHelper.selectedadc = client;
        return client;
    }

    /// <summary>
    /// Connect takes the command by ref and puts the reply, or an error text, into the same
    /// variable.
    /// </summary>
    static string Ask(AnDroidClient client, string command)
    {
        client.Connect(AdbHelper.hostName, ref command, 5000);
        return command;
    }

    [Fact]
    public void ConnectsOverUsbAndWifiThroughTheForwardedPort()
    {
        Make.Phone("usb1", "/storage/sdcard0");
        AnDroidClient usb = Client("usb1");
        // Forwarding starts the helper on the client's port and marks the client as USB, talking
        // to localhost.
        usb.ForwardPort();
        Assert.Equal(NetType.USB, usb.ClientNetType);
        Assert.Equal("localhost", AdbHelper.hostName);
        Assert.Equal("/storage/sdcard0", Ask(usb, "GetSDCardState"));

        // A client made from an address is WiFi and clears the selected client. Reusing the USB
        // port lets it reach the same helper over loopback.
        AnDroidClient wifi = new AnDroidClient("127.0.0.1");
        wifi.PORT = usb.PORT;
        Assert.Null(AdbHelper.selectedadc);
        Assert.Equal(NetType.WiFi, wifi.ClientNetType);
        Assert.Equal("/storage/sdcard0", Ask(wifi, "GetSDCardState"));
    }

    [Fact]
    public void ConnectToAClosedOrClosingPortGivesTheErrorAsTheReply()
    {
        AnDroidClient client = Client("nobody");
        // Nothing listens on the port for a phone that doesn't exist, so the reply carries the
        // SocketException text.
        Assert.Contains("SocketException", Ask(client, "GetSDCardState"));

        TcpListener closing = new TcpListener(IPAddress.Loopback, client.PORT);
        closing.Start();
        // This listener accepts and closes at once; the loop ends when Stop makes AcceptTcpClient
        // throw.
        new Thread(() => { try { while (true) closing.AcceptTcpClient().Close(); } catch (Exception) { } }).Start();
        string reply = null;
        // Asking on its own thread lets the test give up after 5 seconds if Connect keeps
        // retrying; the reply must carry an IOException.
        Thread asking = new Thread(() => reply = Ask(client, "GetSDCardState"));
        asking.Start();
        bool answered = asking.Join(5000);
        closing.Stop();
        Assert.True(answered, "Connect kept reconnecting to a peer that closes at once");
        Assert.Contains("IOException", reply);
    }

    [Fact]
    public void ReadsAndroidVersionAndImei()
    {
        Make.Phone("info1");
        AnDroidClient client = Client("info1");
        // The version comes from getprop, and the IMEI from the Device ID line of dumpsys
        // iphonesubinfo.
        client.GetClientSystem();
        client.GetIMEI();
        Assert.Equal("4.4.2", client.SystemVersion);
        Assert.Equal("860123456789012", client.IMEI);
    }

    [Fact]
    public void SetsTheInstallLocation()
    {
        string phone = Make.Phone("loc1");
        // The argument goes to pm setInstallLocation, which adb records in the phone's location
        // file.
        Client("loc1").SetInstallLocation("2");
        Assert.Equal("2", System.IO.File.ReadAllText(Path.Combine(phone, "location")));
    }

    [Fact]
    public void InstallTurnsAdbAnswersIntoMessages()
    {
        Make.Phone("inst1");
        AnDroidClient client = Client("inst1");
        string apk = Make.Apk("com.example.demo");
        Assert.Equal(W.Com_InstallSuccess, client.install(apk, false));
        // A second install without replace fails as already installed; with replace it goes
        // through.
        Assert.Equal(W.AT_install_INSTALL_FAILED_ALREADY_EXISTS, client.install(apk, false));
        Assert.Equal(W.Com_InstallSuccess, client.install(apk, true));
        string notApk = Make.FileIn(Make.Folder(), "broken.apk", "not a zip");
        // A file aapt can't read gives the invalid-zip message.
        Assert.Equal(W.AT_install_INSTALL_FAILED_INVALID_ZIP_FILE, client.install(notApk, false));
    }

    [Fact]
    public void InstallHandsAChinesePathToAdbAsItIsAndCopiesAnyOther()
    {
        Make.Phone("inst2");
        AnDroidClient client = Client("inst2");
        // The APK's file name is Chinese, so install hands the path on unchanged.
        string chinese = Make.Apk("com.example.chinese", "应用.apk");
        Assert.True(AdbHelper.CheackStrContainChinese(chinese));
        Assert.False(AdbHelper.CheackStrContainChinese("/tmp/app.apk"));
        Assert.Equal(W.Com_InstallSuccess, client.install(chinese, false));
        // Handed on as it is, a missing file reaches adb, whose complaint is no install code.
        Assert.Equal(W.AT_install_Error, client.install(Path.Combine(Make.Folder(), "缺少.apk"), false));
        // Any other path is copied first, so a missing file fails before adb runs.
        Assert.Throws<FileNotFoundException>(() => client.install(Path.Combine(Make.Folder(), "missing.apk"), false));
    }

    [Fact]
    public void InstallsThroughACommandShell()
    {
        Make.Phone("cmd1");
        AnDroidClient client = Client("cmd1");
        string apk = Make.Apk("com.example.shell");
        Assert.Equal(W.Com_InstallSuccess, client.install(new Process(), apk, true));
        // Through a command shell, a missing file, an APK that fails to install and an unknown
        // serial each map to their own message.
        Assert.Equal(W.ADC_APK_NoExist, client.install(new Process(), Path.Combine(Make.Folder(), "缺少.apk"), true));
        Assert.Equal(W.CDM_Lab_Install_Fail, client.install(new Process(), Make.FileIn(Make.Folder(), "x.apk", "no zip"), true));
        // No phone folder exists for this serial, so adb answers device not found.
        client.AdbId = "unplugged";
        Assert.Equal(W.ADC_NoEquipment, client.install(new Process(), apk, true));
    }

    [Fact]
    public void Uninstalls()
    {
        Make.Phone("un1");
        AnDroidClient client = Client("un1");
        client.install(Make.Apk("com.example.gone"), false);
        Assert.Equal(ErrorType.Noting, client.Uninstall("com.example.gone"));
        // Removing the same package twice fails the second time, and an empty name is its own
        // error.
        Assert.Equal(ErrorType.卸载失败, client.Uninstall("com.example.gone"));
        Assert.Equal(ErrorType.文件异常, client.Uninstall(""));
    }

    [Fact]
    public void OpensAnAppFallingBackToTheApksLaunchableActivity()
    {
        Make.Phone("open1");
        AnDroidClient client = Client("open1");
        string apk = Make.Apk("com.example.open");
        // The full class name is read from the APK: the package plus .MainActivity.
        Assert.Equal("com.example.open.MainActivity", client.GetlaunchableActivitName(apk));
        client.install(apk, false);
        Assert.True(client.OpenApk("com.example.open", ".MainActivity", apk));
        // An unknown activity still opens because OpenApk falls back to the APK's launchable
        // activity; if that APK can't be read, it returns false.
        Assert.True(client.OpenApk("com.example.open", ".NoSuchActivity", apk));
        Assert.False(client.OpenApk("com.example.open", ".NoSuchActivity", Make.FileIn(Make.Folder(), "x.apk", "no zip")));
    }

    [Fact]
    public void StartsThePhoneSideHelperOnlyWhenThePhoneHoldsIt()
    {
        Make.Phone("helper1");
        AnDroidClient client = Client("helper1");
        // Without the helper package on the phone it returns false; installing that package makes
        // it return true.
        Assert.False(client.StartElnozoPC());
        client.install(Make.Apk("com.jalleto.helper"), false);
        Assert.True(client.StartElnozoPC());
    }

    [Fact]
    public void FindsTheSdCardThroughTheHelper()
    {
        string phone = Make.Phone("sd1", "/storage/extSdCard");
        AnDroidClient client = Client("sd1");
        client.ForwardPort();
        // The helper reads the phone's sdcard file on each request, so rewriting that file changes
        // the next answer without forwarding again.
        client.FindSdCard();
        Assert.Equal(SDCardState.charge, client.ClientSDCardState);
        Assert.Equal("/storage/extSdCard", client.SdCard.Path);

        System.IO.File.WriteAllText(Path.Combine(phone, "sdcard"), "none");
        client.FindSdCard();
        Assert.Equal(SDCardState.none, client.ClientSDCardState);
        // With no card, the state is none and the no-card message stands in the path.
        Assert.Equal(W.AT_SdCarNoExist, client.SdCard.Path);

        System.IO.File.WriteAllText(Path.Combine(phone, "sdcard"), "disk");
        // When the card is mounted on the PC as a disk, the path comes from
        // AdbHelper.ClientDiskName.
        AdbHelper.ClientDiskName = "G:\\";
        client.FindSdCard();
        Assert.Equal(SDCardState.disk, client.ClientSDCardState);
        Assert.Equal("G:\\", client.SdCard.Path);
    }

    [Fact]
    public void EndsAForeignAdbAndStartsItsOwnServer()
    {
        string foreign = Path.Combine(Make.Folder(), "adb");
        // A copy of sleep named adb runs from outside the tools folder, so CloseOtherAdbProc must
        // kill it within 5 seconds.
        System.IO.File.Copy("/bin/sleep", foreign);
        Process hung = Process.Start(foreign, "60");
        DeviceMonitor.CloseOtherAdbProc();
        Assert.True(hung.WaitForExit(5000));

        string server = Path.Combine(Application.StartupPath, "tools", "phones", "server");
        // The marker is deleted first, so its existence afterwards proves StartServer ran
        // start-server.
        System.IO.File.Delete(server);
        AdbHelper.StartServer();
        Assert.True(System.IO.File.Exists(server));
    }
}
