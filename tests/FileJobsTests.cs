/*
 * Tests the file and network helpers by building real inputs in fresh temp folders through Make
 * and asserting on what comes back. It covers ID3v1 tags, track durations, MD5 hashes and folder
 * manifests, HTTP fetches, APK details and icons, drive space and zipped e-books. Each test makes
 * its own folder, so runs don't see each other's files. APKs come from Make.Apk, which runs aapt,
 * so those tests need aapt and the framework resource APK on the machine.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using AdbTools;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using W = AdbTools.StaticConstantWordage;

/// <summary>
/// The jobs on files and the network: MP3 tags, tracks, device items, MD5 manifests, HTTP,
/// APKs, drive space and e-books.
/// </summary>
public class FileJobsTests
{
    /// <summary>
    /// Makes a zero-padded fixed-width field, the way the ID3v1 tag stores its text; CopyTo throws
    /// if the text is longer than the field.
    /// </summary>
    static byte[] Slot(string text, int length)
    {
        byte[] slot = new byte[length];
        Encoding.ASCII.GetBytes(text).CopyTo(slot, 0);
        return slot;
    }

    [Fact]
    public void ReadsAndPrintsAnId3v1Tag()
    {
        string folder = Make.Folder();
        string mp3 = Path.Combine(folder, "song.mp3");
        // 300 bytes of audio come first, then the 128-byte ID3v1 block that must end the file: 3
        // for TAG, 30 title, 30 artist, 30 album, 4 year, 30 comment and 1 genre, 428 bytes in
        // all.
        byte[][] parts = { new byte[300], Slot("TAG", 3), Slot("Yesterday", 30), Slot("The Beatles", 30),
            Slot("Help!", 30), Slot("1965", 4), Slot("remastered", 30), new byte[1] };
        System.IO.File.WriteAllBytes(mp3, parts.SelectMany(p => p).ToArray());
        mp3info info = new mp3info(mp3);
        // The file is held open for reading with read sharing only, so readmp3info succeeds only
        // if it opens the file just for reading.
        using (new FileStream(mp3, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            Assert.True(info.readmp3info());
        }
        StringWriter printed = new StringWriter();
        TextWriter console = Console.Out;
        // printmp3info writes to Console, so its output is captured, and Console is restored in
        // finally even if the call throws.
        Console.SetOut(printed);
        try
        {
            info.printmp3info();
        }
        finally
        {
            Console.SetOut(console);
        }
        string[] lines = printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        // Fields keep their zero padding, so trailing NULs are trimmed before comparing.
        Assert.Equal(new[] { "title: Yesterday", "singer: The Beatles", "album: Help!", "year: 1965", "comment: remastered" },
            lines.Select(l => l.TrimEnd('\0')));

        // A file shorter than a tag and a 400-byte file with no TAG marker both make readmp3info
        // return false.
        Assert.False(new mp3info(Make.FileIn(folder, "short.mp3", "TAG too short")).readmp3info());
        System.IO.File.WriteAllBytes(mp3, new byte[400]);
        Assert.False(new mp3info(mp3).readmp3info());
    }

    /// <summary>
    /// A plain number is read as milliseconds: 125001 is 2 min 5.001 s and shows as 00:02:06, and
    /// 36000000 is exactly 10 h. A value already in minutes:seconds gains an hours field.
    /// </summary>
    [Theory]
    [InlineData("125001", "00:02:06")]
    [InlineData("36000000", "10:00:00")]
    [InlineData("03:15", "00:03:15")]
    public void ShowsATracksDurationAsHoursMinutesSeconds(string duration, string shown)
    {
        Assert.Equal(shown, new SoundItem("Song", "/sdcard/song.mp3", duration, "Singer", "3MB", "mp3", "Album").Duration);
    }

    [Fact]
    public void DescribesDeviceFilesFoldersAndApps()
    {
        // Each kind of device item reports its own FileType, and an app item carries a
        // 48-pixel-wide icon.
        Assert.Equal(FileType.F, new AdbTools.File("a.txt", "2014-1-1", "12").Ft);
        Assert.Equal(FileType.Dir, new AdbTools.Directory("sdcard", "2014-1-1").Ft);
        SoftItem app = new SoftItem("Demo", "2014-1-1", "com.example.demo", "1MB");
        Assert.Equal(FileType.Soft, app.Ft);
        Assert.Equal(48, app.Ico.Width);
    }

    [Fact]
    public void HashesFilesAndPasswords()
    {
        string folder = Make.Folder();
        string abc = Make.FileIn(folder, "abc.txt", "abc");
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Tools.GetFileMD5Code(abc));
        // Hashing must still work while another reader holds the file open.
        using (new FileStream(abc, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Tools.GetFileMD5Code(abc));
        }
        // A missing file gives the text UnExists rather than an exception.
        Assert.Equal("UnExists", MD5Tools.GetFileMD5Code(Path.Combine(folder, "missing.txt")));
        // The file holding abc and the string abc give the same uppercase hex hash, so the string
        // is hashed as those three bytes.
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Tools.MD5Recode("abc"));
    }

    [Fact]
    public void WritesAFoldersMd5Manifest()
    {
        string folder = Make.Folder();
        Make.FileIn(folder, "abc.txt", "abc");
        Make.FileIn(folder, Path.Combine("sub", "b.txt"), "b");
        // The updater's own exe is expected to be left out, and the copied assembly to be listed
        // as a Dll entry with a Version.
        Make.FileIn(folder, "SoftFileUpdateManager.exe", "skipped");
        System.IO.File.Copy(typeof(MD5Tools).Assembly.Location, Path.Combine(folder, "sub", "AdbTools.dll"));
        string xml = Path.Combine(Make.Folder(), "files.xml");
        string message = null;

        Assert.Equal(0, MD5Tools.Creat_FileTree_Md5Xml(folder, xml, ref message));
        XmlDocument manifest = new XmlDocument();
        manifest.Load(xml);
        // Each directory gets a Dir entry whose Path is relative to the root: empty for the root
        // itself, /sub for the subfolder.
        Assert.Equal(new[] { "", "/sub" }, manifest.SelectNodes("/root/DirList/Dir").Cast<XmlElement>().Select(d => d.GetAttribute("Path")));
        XmlElement abc = (XmlElement)manifest.SelectSingleNode("/root/FileList/File[@Name='abc.txt']");
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", abc.GetAttribute("MD5"));
        // PathIndex points into DirList: abc.txt is in entry 0, the root, and b.txt is in entry 1,
        // /sub.
        Assert.Equal("0", abc.GetAttribute("PathIndex"));
        Assert.Equal("1", ((XmlElement)manifest.SelectSingleNode("/root/FileList/File[@Name='b.txt']")).GetAttribute("PathIndex"));
        Assert.NotNull(manifest.SelectSingleNode("/root/FileList/Dll[@Name='AdbTools.dll']/@Version"));
        // abc.txt, b.txt and AdbTools.dll make three entries; the exe is not among them.
        Assert.Equal(3, manifest.SelectNodes("/root/FileList/*").Count);

        // The overload with a version and notes adds Version and Versioninfor elements, and the
        // count staying at 3 shows the file is written anew, not appended.
        Assert.Equal(0, MD5Tools.Creat_FileTree_Md5Xml(folder, xml, "2.0.1", "bug fixes", ref message));
        manifest.Load(xml);
        Assert.Equal("2.0.1", manifest.SelectSingleNode("/root/Version").InnerText);
        Assert.Equal("bug fixes", manifest.SelectSingleNode("/root/Versioninfor").InnerText);
        Assert.Equal(3, manifest.SelectNodes("/root/FileList/*").Count);

        // A folder that does not exist returns 1 instead of 0.
        Assert.Equal(1, MD5Tools.Creat_FileTree_Md5Xml(Path.Combine(folder, "missing"), xml, ref message));
    }

    [Fact]
    public void ListsTheFilesToUpdateBetweenTwoManifests()
    {
        string local = Make.Folder(), fresh = Make.Folder();
        Make.FileIn(local, "same.txt", "same");
        Make.FileIn(local, "changed.txt", "old");
        Make.FileIn(fresh, "same.txt", "same");
        Make.FileIn(fresh, "changed.txt", "new");
        Make.FileIn(fresh, Path.Combine("sub", "added.txt"), "added");
        string localXml = Path.Combine(Make.Folder(), "local.xml"), freshXml = Path.Combine(Make.Folder(), "fresh.xml");
        string message = null;
        MD5Tools.Creat_FileTree_Md5Xml(local, localXml, ref message);
        MD5Tools.Creat_FileTree_Md5Xml(fresh, freshXml, ref message);
        // Only the changed and added files come back, each as its Dir path, a backslash and its
        // name. same.txt has an equal hash and is left out. Ordering by length just fixes the
        // order for the compare.
        Assert.Equal(new[] { "\\changed.txt", "/sub\\added.txt" }, MD5Tools.GetNewFiles(localXml, freshXml).OrderBy(f => f.Length));
    }

    [Fact]
    public void FetchesOverHttpDirectAndThroughTheProxy()
    {
        // FreePort binds port 0 and releases it, so the URL names a port that was free a moment
        // before.
        string url = "http://127.0.0.1:" + Make.FreePort() + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        Thread server = new Thread(() =>
        {
            // The thread answers exactly two requests, echoing the path, so both calls below must
            // reach it before Join can return.
            for (int i = 0; i < 2; i++)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("page " + context.Request.Url.AbsolutePath);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        });
        server.Start();
        Assert.Equal("page /direct", Proxy.WebRequest(url + "direct"));
        Assert.Equal("page /proxied", Proxy.WebRequest(url + "proxied", Proxy.GetProxy()));
        Assert.True(server.Join(5000));
        listener.Stop();
        // With nothing listening, WebRequest returns the text false rather than throwing.
        Assert.Equal("false", Proxy.WebRequest("http://127.0.0.1:" + Make.FreePort() + "/"));
    }

    [Fact]
    public void ReadsAnApksPackageLabelVersionAndSdk()
    {
        string apk = Make.Apk("com.example.info");
        string apkName, label, version, sdk = "1";
        // The return value is aapt's badging output, which names the launchable activity.
        Assert.Contains("launchable-activity", APKHelper.GetAPKInfor(apk, out apkName, out label, out version, ref sdk));
        // With sdk passed in as 1, the minSdkVersion 8 from Make.Apk comes back as Android 2.2.
        Assert.Equal(new[] { "com.example.info", "Demo", "1.2", "Android 2.2" }, new[] { apkName, label, version, sdk });
        sdk = "0";
        APKHelper.GetAPKInfor(apk, out apkName, out label, out version, ref sdk);
        // With sdk passed in as 0, it is left unchanged.
        Assert.Equal("0", sdk);
    }

    [Fact]
    public void ExtractsAnApksIcon()
    {
        System.Drawing.Bitmap icon = APKHelper.GetIco(Make.Apk("com.example.art"));
        // Make.Apk stores a 24 by 16 PNG as res/drawable/icon.png, so these sizes show that this
        // is the image extracted.
        Assert.Equal(24, icon.Width);
        Assert.Equal(16, icon.Height);
        string err;
        // UnZipFile returns null and sets err to its own message for an empty path and for a
        // missing file.
        Assert.Null(APKHelper.UnZipFile(string.Empty, "res/drawable/icon.png", out err));
        Assert.Equal(W.APKH_zipFileNull, err);
        Assert.Null(APKHelper.UnZipFile(Path.Combine(Make.Folder(), "missing.apk"), "res/drawable/icon.png", out err));
        Assert.Equal(W.APKH_zipFileNoExist, err);
    }

    [Fact]
    public void ReadsADrivesFreeAndTotalSpace()
    {
        // sdsum is zeroed first, so the equality below proves GetHardDiskFreeSpace wrote it.
        AdbHelper.ClientPrememorry.sdsum = 0;
        APKHelper.GetHardDiskFreeSpace("/");
        DriveInfo root = new DriveInfo("/");
        Assert.Equal(root.TotalSize, AdbHelper.ClientPrememorry.sdsum);
        Assert.InRange(AdbHelper.ClientPrememorry.sdfree, 1, root.TotalSize);
    }

    [Fact]
    public void UnpacksAnEbookUnderANameNotYetTaken()
    {
        string folder = Make.Folder();
        string zip = Path.Combine(folder, "novel.zip");
        using (ZipOutputStream stream = new ZipOutputStream(System.IO.File.Create(zip)))
        {
            foreach (string name in new[] { "novel.txt", "cover.png" })
            {
                stream.PutNextEntry(new ZipEntry(name));
                byte[] data = Encoding.UTF8.GetBytes("content of " + name);
                stream.Write(data, 0, data.Length);
            }
        }
        // The target folder is passed with a trailing slash.
        string books = Path.Combine(folder, "books") + "/";
        string text, cover;
        APKHelper.UnZipEbook(zip, books, out text, out cover);
        Assert.Equal("content of novel.txt", System.IO.File.ReadAllText(text));
        Assert.Equal("content of cover.png", System.IO.File.ReadAllText(cover));

        // Unpacking again into the same folder does not overwrite. Both files get the suffix (1),
        // and the cover takes the book's base name, novel, while keeping its png extension.
        APKHelper.UnZipEbook(zip, books, out text, out cover);
        Assert.EndsWith("novel(1).txt", text);
        Assert.EndsWith("novel(1).png", cover);
        Assert.Equal("content of novel.txt", System.IO.File.ReadAllText(text));
        Assert.Equal("content of cover.png", System.IO.File.ReadAllText(cover));
    }
}
