/*
 * Builds and compares XML manifests of a directory tree, reads Android package details by running
 * aapt.exe and parsing its text, pulls entries out of zip archives, fetches HTTP text and reports
 * drive space. The manifest path runs from Creat_FileTree_Md5Xml through the recursive
 * GetElementFromDir, which fills the static XmlDocument and its DirList and FileList elements.
 * GetNewFiles later matches two such manifests by relative path to list the files to fetch. The
 * APK path runs aapt once, retries on a GUID-named copy when the output is empty, and then slices
 * fields out of the text by searching for markers and quotes. GetIco hands the icon entry path it
 * finds to UnZipFile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Web.Security;
using System.Diagnostics;
using System.Linq;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.Windows.Forms;

namespace AdbTools
{
    /// <summary>
    /// 应用程序
    /// </summary>
    public class Softwareitem
    {
        /// <summary>
        /// 软件文件名
        /// </summary>
        string softwareFileName;
        /// <summary>
        /// 软件文件名
        /// </summary>
        public string SoftwareFileName
        {
            get { return softwareFileName; }
            set { softwareFileName = value; }
        }

        /// <summary>
        /// 软件名称
        /// </summary>
        string softwareName;
        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftwareName
        {
            get { return softwareName; }
            set { softwareName = value; }
        }

        /// <summary>
        /// 软件包名
        /// </summary>
        string softwarePackageName;
        /// <summary>
        /// 软件包名
        /// </summary>
        public string SoftwarePackageName
        {
            get { return softwarePackageName; }
            set { softwarePackageName = value; }
        }

        /// <summary>
        /// Activity名称
        /// </summary>
        string activityName;
        /// <summary>
        /// Activity名称
        /// </summary>
        public string ActivityName
        {
            get { return activityName; }
            set { activityName = value; }
        }

        /// <summary>
        /// 软件渠道
        /// </summary>
        string softwareChannelId;
        /// <summary>
        /// 软件渠道
        /// </summary>
        public string SoftwareChannelId
        {
            get { return softwareChannelId; }
            set { softwareChannelId = value; }
        }

        /// <summary>
        /// 软件版本
        /// </summary>
        string softwareVersion;
        /// <summary>
        /// 软件版本
        /// </summary>
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        /// <summary>
        /// 软件下载地址
        /// </summary>
        string softwareDownloadUrl;
        /// <summary>
        /// 软件下载地址
        /// </summary>
        public string SoftwareDownloadUrl
        {
            get { return softwareDownloadUrl; }
            set { softwareDownloadUrl = value; }
        }

        /// <summary>
        /// 软件在本地的地址
        /// </summary>
        string softwareloaclPath;
        /// <summary>
        /// 软件在本地的地址
        /// </summary>
        public string SoftwareloaclPath
        {
            get { return softwareloaclPath; }
            set { softwareloaclPath = value; }
        }

        /// <summary>
        /// 软件包体积
        /// </summary>
        string softwareNumber;
        /// <summary>
        /// 软件包体积
        /// </summary>
        public string SoftwareNumber
        {
            get { return softwareNumber; }
            set { softwareNumber = value; }
        }

        /// <summary>
        /// 软件包是否要置顶
        /// </summary>
        string softwareIsOpen;
        /// <summary>
        /// 软件包是否要置顶
        /// </summary>
        public string SoftwareIsOpen
        {
            get { return softwareIsOpen; }
            set { softwareIsOpen = value; }
        }

        /// <summary>
        /// 软件图标
        /// </summary>
        string softwareIcoPath;
        /// <summary>
        /// 软件图标
        /// </summary>
        public string SoftwareIcoPath
        {
            get { return softwareIcoPath; }
            set { softwareIcoPath = value; }
        }

        /// <summary>
        /// 软件是否安装成功
        /// </summary>
        bool boolInstall;
        /// <summary>
        /// 软件是否安装成功
        /// </summary>
        public bool BoolInstall
        {
            // Starts as false until a caller records an install outcome.
            get { return boolInstall; }
            set { boolInstall = value; }
        }

        /// <summary>
        /// 软件安装结果
        /// </summary>
        string installResult = "";
        /// <summary>
        /// 软件安装结果
        /// </summary>
        public string InstallResult
        {
            // Unlike the other string properties, this one starts as an empty string, not null, so
            // it can be compared or appended to before any install has run.
            get { return installResult; }
            set { installResult = value; }
        }
    }

    /// <summary>
    /// Holds only a user name; no other code in this file reads or writes it.
    /// </summary>
    public class User
    {
        string username;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
    }

    public static class MD5Tools
    {
        /// <summary>
        /// DirList and FileList are the two child elements of the manifest being built.
        /// GetElementFromDir appends to them, and Creat_FileTree_Md5Xml creates them fresh and
        /// attaches them to the root.
        /// </summary>
        static XmlElement DirList;
        static XmlElement FileList;
        /// <summary>
        /// Shared document for the current build; GetElementFromDir creates every element from it,
        /// so it must be set before that method runs.
        /// </summary>
        static XmlDocument xd;

        /// <summary>
        /// Running counter that gives each directory its Index attribute in visit order; reset to 0
        /// at the start of each build.
        /// </summary>
        static int DirIndex = 0;
        /// <summary>
        /// Prefix cut from each directory's FullName to make the relative Path attribute. All of
        /// these statics are shared, so one build must finish before the next starts.
        /// </summary>
        static string rootDirpath;

        /// <summary>
        /// Md5方法获取单个文件的MD5
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static string GetFileMD5Code(string filepath)
        {
            try
            {
                // Gives three kinds of result: a 32-character uppercase hex digest, the literal
                // "UnExists" for a missing file, or "0" when opening or hashing throws. Callers
                // have to test for the two markers before treating the value as a hash.
                if (System.IO.File.Exists(filepath))
                {
                    using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                    {
                        System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                        byte[] mby = md5.ComputeHash(fs);
                        // BitConverter gives uppercase pairs joined by dashes, such as "9E-10-7D";
                        // removing the dashes leaves a plain 32-character string.
                        string strRtn = BitConverter.ToString(mby);
                        strRtn = strRtn.Replace("-", string.Empty);
                        return strRtn;
                    }
                }
                else
                {
                    return "UnExists";
                }
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// 生成工程的文件对应的MD5
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="xmlsavePath"></param>
        public static int Creat_FileTree_Md5Xml(string dirPath, string xmlsavePath, ref string message)
        {
            try
            {
                // Returns 1 for a missing directory and 0 after the manifest is saved; any other
                // failure is rethrown to the caller. While the walk runs, message holds the full
                // path of the file being processed, so a caller that catches an exception can see
                // where it stopped.
                if (!System.IO.Directory.Exists(dirPath))
                {
                    return 1;
                }
                // Resetting the index and root here is what makes the root directory Index 0 with
                // an empty Path in every new manifest.
                DirIndex = 0;
                rootDirpath = dirPath;
                xd = new XmlDocument();
                xd.AppendChild(xd.CreateXmlDeclaration("1.0", "UTF-8", null));
                XmlElement xroot = xd.CreateElement("root");
                DirList = xd.CreateElement("DirList");
                FileList = xd.CreateElement("FileList");
                GetElementFromDir(new DirectoryInfo(dirPath), ref message);
                // DirList is attached before FileList, so the saved document is root > DirList,
                // FileList. xd.Save overwrites any existing file at xmlsavePath.
                xroot.AppendChild(DirList);
                xroot.AppendChild(FileList);
                xd.AppendChild(xroot);
                xd.Save(xmlsavePath);
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成工程的文件对应的MD5
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="xmlsavePath"></param>
        public static int Creat_FileTree_Md5Xml(string dirPath, string xmlsavePath,string version,string infor, ref string message)
        {
            try
            {
                // Same walk and return codes as the shorter overload. It also writes Version and
                // Versioninfor elements after FileList, holding the supplied version and info
                // text.
                if (!System.IO.Directory.Exists(dirPath))
                {
                    return 1;
                }
                DirIndex = 0;
                rootDirpath = dirPath;
                xd = new XmlDocument();
                xd.AppendChild(xd.CreateXmlDeclaration("1.0", "UTF-8", null));
                XmlElement xroot = xd.CreateElement("root");
                DirList = xd.CreateElement("DirList");
                FileList = xd.CreateElement("FileList");
                GetElementFromDir(new DirectoryInfo(dirPath), ref message);
                xroot.AppendChild(DirList);
                xroot.AppendChild(FileList);


                XmlElement xVersion = xd.CreateElement("Version");
                xVersion.InnerText = version;
                XmlElement xVersionIfor = xd.CreateElement("Versioninfor");
                xVersionIfor.InnerText = infor;
                xroot.AppendChild(xVersion);
                xroot.AppendChild(xVersionIfor);

                xd.AppendChild(xroot);
                xd.Save(xmlsavePath);

                
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 递归简历所有文件的MD5生成xml
        /// </summary>
        /// <param name="di"></param>
        public static void GetElementFromDir(DirectoryInfo di, ref string message)
        {
            try
            {
                // Visits depth-first in pre-order: the directory's own Dir element comes first,
                // then its files, then each subdirectory in the order GetDirectories returns. For
                // C:\app containing lib\x.dat, C:\app gets Index 0 and Path "", lib gets Index 1
                // and Path "\lib", and x.dat gets PathIndex 1.
                XmlElement xDir = xd.CreateElement("Dir");
                // The relative path comes from cutting the length of the dirPath string off
                // FullName, so dirPath should be given in the same full form that FullName
                // produces.
                xDir.SetAttribute("Path", di.FullName.Substring(rootDirpath.Length));
                xDir.SetAttribute("Index", DirIndex.ToString());
                DirIndex++;
                DirList.AppendChild(xDir);

                System.IO.DirectoryInfo[] subdirectories = di.GetDirectories();
                System.IO.FileInfo[] files = di.GetFiles();
                foreach (FileInfo fi in files)
                {
                    message = fi.FullName;
                    // The extension test is case-sensitive: "a.dll" is recorded by version, while
                    // "a.DLL" falls through and is hashed like any other file.
                    if (fi.Extension == ".exe" || fi.Extension == ".dll")
                    {
                        // Executables and libraries whose name contains this text are left out of
                        // the manifest entirely.
                        if (fi.Name.Contains("SoftFileUpdateManager"))
                        {
                            continue;
                        }
                        // Exe and dll files are recorded as Dll elements carrying ProductVersion
                        // instead of a hash. GetNewFiles therefore compares them by version
                        // string, so a rebuilt binary with an unchanged version is not reported.
                        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(fi.FullName);
                        XmlElement xFile = xd.CreateElement("Dll");
                        xFile.SetAttribute("Name", fi.Name);
                        xFile.SetAttribute("Version", versionInfo.ProductVersion);
                        xFile.SetAttribute("PathIndex", xDir.GetAttribute("Index"));
                        FileList.AppendChild(xFile);
                        continue;
                    }
                    string md5 = GetFileMD5Code(fi.FullName);
                    // Files that cannot be hashed are skipped without any record, so they never
                    // appear in the manifest.
                    if (md5.Equals("UnExists") || md5.Equals("0")) continue;
                    XmlElement xFile1 = xd.CreateElement("File");
                    xFile1.SetAttribute("Name", fi.Name);
                    xFile1.SetAttribute("MD5", md5);
                    xFile1.SetAttribute("PathIndex", xDir.GetAttribute("Index"));
                    FileList.AppendChild(xFile1);
                }
                // Subdirectories are walked only after all files of this directory, so a parent's
                // Index is always lower than its children's.
                foreach (DirectoryInfo d in subdirectories)
                {
                    GetElementFromDir(d, ref message);
                }
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// 比对两个xml，检出需要更新的文件集合
        /// </summary>
        /// <param name="localXml"></param>
        /// <param name="newXml"></param>
        /// <returns></returns>
        public static string[] GetNewFiles(string localXml, string newXml)
        {
            XmlDocument lxd = new XmlDocument();
            // Setting XmlResolver to null stops the loader from fetching external DTDs or entities
            // referenced by either manifest.
            lxd.XmlResolver = null;
            lxd.Load(localXml);
            XmlDocument nxd = new XmlDocument();
            nxd.XmlResolver = null;
            nxd.Load(newXml);
            Dictionary<string, string> loaclFilesKeyList = new Dictionary<string, string>();
            XmlNodeList ldirList = lxd.GetElementsByTagName("Dir");
            // Maps each Dir Index to its relative Path so that PathIndex attributes can be turned
            // back into paths.
            Dictionary<string, string> ldirKeyList = new Dictionary<string, string>();
            for (int i = 0; i < ldirList.Count; i++)
            {
                XmlNode ele = ldirList[i];
                ldirKeyList.Add(ele.Attributes["Index"].Value, ele.Attributes["Path"].Value);
            }
            XmlNodeList filesList = lxd.GetElementsByTagName("File");
            for (int i = 0; i < filesList.Count; i++)
            {
                XmlNode ele = filesList[i];
                string filefulename = string.Empty;
                // Keys have the form Path + "\" + Name. A root file x.dat becomes "\x.dat", and
                // lib\x.dat becomes "\lib\x.dat". Dictionary.Add throws if two entries produce the
                // same key.
                filefulename += ldirKeyList[ele.Attributes["PathIndex"].Value] + "\\";
                filefulename += ele.Attributes["Name"].Value;
                loaclFilesKeyList.Add(filefulename, ele.Attributes["MD5"].Value);
            }
            // Dll entries go into the same dictionary as File entries, with their version in place
            // of a hash, so one key lookup serves both kinds.
            XmlNodeList laFilesList = lxd.GetElementsByTagName("Dll");
            for (int i = 0; i < laFilesList.Count; i++)
            {
                XmlNode ele = laFilesList[i];
                string filefulename = string.Empty;
                filefulename += ldirKeyList[ele.Attributes["PathIndex"].Value] + "\\";
                filefulename += ele.Attributes["Name"].Value;
                loaclFilesKeyList.Add(filefulename, ele.Attributes["Version"].Value);
            }
            XmlNodeList ndirList = nxd.GetElementsByTagName("Dir");
            Dictionary<string, string> ndirKeyList = new Dictionary<string, string>();
            for (int i = 0; i < ndirList.Count; i++)
            {
                XmlNode ele = ndirList[i];
                ndirKeyList.Add(ele.Attributes["Index"].Value, ele.Attributes["Path"].Value);
            }
            // A file in the new manifest is listed when its key is missing locally or its stored
            // value differs. Files that exist only in the local manifest are never listed.
            List<string> updataFilesList = new List<string>();
            XmlNodeList nfilesList = nxd.GetElementsByTagName("File");
            // File entries are collected first and Dll entries after, each in document order, and
            // the returned array keeps that order.
            foreach (XmlElement element in nfilesList)
            {
                string nFilefulename = string.Empty;
                nFilefulename += ndirKeyList[element.Attributes["PathIndex"].Value] + "\\";
                nFilefulename += element.Attributes["Name"].Value;
                if (loaclFilesKeyList.ContainsKey(nFilefulename))
                {
                    if (!loaclFilesKeyList[nFilefulename].Equals(element.Attributes["MD5"].Value))
                    {
                        updataFilesList.Add(nFilefulename);
                    }
                }
                else
                {
                    updataFilesList.Add(nFilefulename);
                }
            }
            nfilesList = nxd.GetElementsByTagName("Dll");
            foreach (XmlElement element in nfilesList)
            {
                string nFilefulename = string.Empty;
                nFilefulename += ndirKeyList[element.Attributes["PathIndex"].Value] + "\\";
                nFilefulename += element.Attributes["Name"].Value;
                if (loaclFilesKeyList.ContainsKey(nFilefulename))
                {
                    if (!loaclFilesKeyList[nFilefulename].Equals(element.Attributes["Version"].Value))
                    {
                        updataFilesList.Add(nFilefulename);
                    }
                }
                else
                {
                    updataFilesList.Add(nFilefulename);
                }
            }
            return updataFilesList.ToArray();
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="passpord"></param>
        /// <returns></returns>
        public static string MD5Recode(string passpord)
        {
            // Produces the uppercase hex MD5 of the text through the ASP.NET helper.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(passpord, "MD5");

        }


    }

    public static class Proxy
    {
        /// <summary>
        /// Created on first request by GetProxy and then reused for the life of the app domain.
        /// </summary>
        static WebProxy ProxyTool;

        public static WebProxy GetProxy()
        {
            if (ProxyTool == null)
            {
                ProxyTool = new WebProxy();
            }
            return ProxyTool;
        }

        /// <summary>
        /// Http方式的请求
        /// </summary>
        /// <returns></returns>
        public static string WebRequest(string requestUrl)
        {
            try
            {
                // Any failure, including a non-success status that GetResponse throws for, comes
                // back as the literal text "false". A response body that is itself "false" cannot
                // be told apart from an error.
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(requestUrl);
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sreader = new StreamReader(response.GetResponseStream()))
                {
                    return sreader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "false";
            }
        }

        /// <summary>
        /// Same as the overload above, except the given proxy is used for the request; the
        /// parameter hides the static field of the same name.
        /// </summary>
        public static string WebRequest(string requestUrl, WebProxy ProxyTool)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(requestUrl);
                request.Proxy = ProxyTool;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sreader = new StreamReader(response.GetResponseStream()))
                {
                    return sreader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "false";
            }
        }

    }

    public static class APKHelper
    {

        /// <summary>
        /// 获取APK的名称和信息
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static string GetAPKInfor(string file, out string apkName, out string softnam, out string banben, ref string SdkVi)
        {
            // Runs aapt "d badging" on the package and reads its standard output as UTF-8. If that
            // output is empty, it reruns aapt on a GUID-named copy in the common application data
            // folder. When both runs give nothing, every out value and SdkVi are set to "" and ""
            // is returned; otherwise the raw aapt text is returned.
            Process process = new Process();
            // Expects aapt.exe in an apktool folder under the application base directory; if the
            // file is missing, Start throws and the exception reaches the caller.
            process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\apktool\\aapt.exe";
            process.StartInfo.Arguments = "d badging \"" + file + "\"";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
            process.Start();
            // Standard error is redirected but never read, so only standard output is parsed.
            String info = process.StandardOutput.ReadToEnd();
            process.Close();

            if (info == null || info == "")
            {
                // The GUID name keeps concurrent copies from colliding, and the copy is deleted
                // once aapt has read it.
                String outfile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\JalletoLittleHelper\\" + Guid.NewGuid().ToString() + ".apk";
                if (!System.IO.Directory.Exists(Path.GetDirectoryName(outfile)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(outfile));
                }

                System.IO.File.Copy(file, outfile, true);           

                Process process1 = new Process();
                process1.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\apktool\\aapt.exe";
                process1.StartInfo.Arguments = "d badging \"" + outfile + "\"";
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardInput = true;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.RedirectStandardError = true;
                process1.StartInfo.CreateNoWindow = true;
                process1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process1.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
                process1.Start();
                info = process1.StandardOutput.ReadToEnd();
                process1.Close();

                if (System.IO.File.Exists(outfile))
                {
                    System.IO.File.Delete(outfile);
                }

                if (info == null || info == "")
                {
                    apkName = "";
                    softnam = "";
                    banben = "";
                    SdkVi = "";
                    return "";
                }
            }
            apkName = GetName(info);
            softnam = GetLable(info);
            banben = GetVersionName(info);
            // SdkVi acts as a request flag: only when it holds "1" on entry is it replaced with
            // the Android label; any other value is returned unchanged.
            if (SdkVi == "1")
            {
                SdkVi = GetSdkVi(info);
            }
            return info;
        }

        /// <summary>
        /// 获取包名
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static String GetName(String info)
        {
            // Finds the first "package: name", cuts up to the next space and returns the text
            // between the first two quotes. For "package: name='com.ex.app' versionCode='3'" this
            // gives "com.ex.app". Returns null when the marker is absent.
            String know = "package: name";
            int k = info.IndexOf(know, 0, info.Length);
            if (k < 0) return null;
            int f = info.IndexOf(" ", k + know.Length);
            String name = info.Substring(k, f - k);
            int v, c;
            v = name.IndexOf("'", 0);
            c = name.IndexOf("'", v + 1);
            String knowName = name.Substring(v + 1, c - v - 1);
            return knowName;
        }

        /// <summary>
        /// 获取版本
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static String GetVersionName(String info)
        {
            // Reads from "versionName" to the next "\r\n" and takes the quoted value, so
            // "versionName='1.2.3'" gives "1.2.3". If no line break follows, "" is returned; if
            // the closing quote is missing, the value runs to the end of the line.
            String know = "versionName";
            int k = info.IndexOf(know, 0, info.Length);
            if (k == -1)
                return "";
            int f = info.IndexOf("\r\n", k);
            if (f == -1)
                return "";
            String name = info.Substring(k, f - k);
            int v, c;
            v = name.IndexOf("'", 0);
            c = name.IndexOf("'", v + 1);
            if (c == -1)
            {
                c = name.Length;
            }
            String knowName = name.Substring(v + 1, c - v - 1);
            return knowName;
        }

        /// <summary>
        /// 获取预安装时软件名称
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static String GetLable(String info)
        {
            // Searches quotes directly in the whole text instead of cutting at a space first, so a
            // label with spaces such as 'My App' comes back whole. Returns "" when the marker is
            // absent.
            String know = "application: label";
            int k = info.IndexOf(know, 0, info.Length);
            if (k == -1)
                return "";
            int v = info.IndexOf("'", k + know.Length);
            int c = info.IndexOf("'", v + 1);
            String name = info.Substring(v + 1, c - v - 1);
            return name;
        }

        /// <summary>
        /// 获取Sdk版本信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static String GetSdkVi(String info)
        {
            String SDKbanben = "";
            try
            {
                // Parses a form like "sdkVersion:'8'" into "8" and maps it through the switch
                // below, giving "Android 2.2". Each missing marker, space or quote returns "", and
                // any exception is turned into "" as well.
                String know = "sdkVersion";
                // sdkVersion的位置
                int k = info.IndexOf(know, 0, info.Length);
                if (k < 0) return "";
                // s3第一个空格位置
                int f = info.IndexOf(" ", k + know.Length);
                if (f < 0) return "";
                // 软件的版本
                String name = info.Substring(k, f - k);
                int v, c;
                //得到第一个单引号的位置
                v = name.IndexOf("'", 0);
                if (v < 0) return "";
                //得到第二个单引号的位置
                c = name.IndexOf("'", v + 1);
                if (c < 0) return "";
                String knowName = name.Substring(v + 1, c - v - 1);
                switch (knowName)
                {
                    case "1":
                        SDKbanben = "Android 1.0";
                        break;
                    case "2":
                        SDKbanben = "Android 1.1";
                        break;
                    case "3":
                        SDKbanben = "Android 1.5";
                        break;
                    case "4":
                        SDKbanben = "Android 1.6";
                        break;
                    case "5":
                        SDKbanben = "Android 2.0";
                        break;
                    case "6":
                        SDKbanben = "Android 2.01";
                        break;
                    case "7":
                        SDKbanben = "Android 2.1";
                        break;
                    case "8":
                        SDKbanben = "Android 2.2";
                        break;
                    case "9":
                        SDKbanben = "Android 2.3";
                        break;
                    // Any value outside 1 to 9, including larger levels, gives the plain label
                    // "Android".
                    default:
                        SDKbanben = "Android";
                        break;
                }
                return SDKbanben;
            }
            catch
            {
                return "";
            }
        }

       

        /// <summary>
        /// 得到APk的Ico图
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static System.Drawing.Bitmap GetIco(string file)
        {
            // Repeats the aapt run and empty-output retry of GetAPKInfor, but returns null instead
            // of empty strings when both runs produce nothing.
            Process process = new Process();
            process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\apktool\\aapt.exe";
            process.StartInfo.Arguments = "d badging \"" + file + "\"";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
            process.Start();
            String info = process.StandardOutput.ReadToEnd();
            process.Close();

            //序列的图片为空的话 无法读到信息，需要将文件先拷贝到临时目录在读相关的信息
            if (info == null || info == "")
            {
                String outfile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\JalletoLittleHelper\\" + Guid.NewGuid().ToString() + ".apk";
                if (!System.IO.Directory.Exists(Path.GetDirectoryName(outfile)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(outfile));
                }

                System.IO.File.Copy(file, outfile, true);

                Process process1 = new Process();
                process1.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\apktool\\aapt.exe";
                process1.StartInfo.Arguments = "d badging \"" + outfile + "\"";
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardInput = true;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.RedirectStandardError = true;
                process1.StartInfo.CreateNoWindow = true;
                process1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process1.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
                process1.Start();
                info = process1.StandardOutput.ReadToEnd();
                process1.Close();

                if (System.IO.File.Exists(outfile))
                {
                    System.IO.File.Delete(outfile);
                }

                if (info == null || info == "")
                {
                    return null;
                }
            }


            // The search is on a lowercase copy; the icon path is taken from aapt's own text,
            // as the zip's entry names are case-sensitive.
            string lowerInfo = info.ToLower();
            // 包的位置
            System.IO.FileInfo dirFileInfo = new System.IO.FileInfo(file);
            //得到是否有图片的图片
            String know = "icon";
            // Takes the first occurrence of "icon" in any case, cuts to the next space in the
            // original text and uses the first quoted value as the zip entry path. A value like
            // "icon='res/drawable/ic.png'" gives res/drawable/ic.png. No "icon" anywhere means
            // null.
            int k = lowerInfo.IndexOf(know, 0, lowerInfo.Length);
            if (k == -1) return null;
            // s3最后一个空格位置
            int f = info.IndexOf(" ", k + know.Length);
            // icon 信息 到空格
            String name = info.Substring(k, f - k);
            // 图片路径
            int v, c;
            v = name.IndexOf("'", 0);
            c = name.IndexOf("'", v + 1);
            String picname = name.Substring(v + 1, c - v - 1);
            String err = "";
            // The icon is read from the original package, not the temporary copy, which has
            // already been deleted at this point.
            return UnZipFile(dirFileInfo.FullName, picname, out err);
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipFilePath">Apk路径</param>
        /// <param name="icopath">图片路径</param>
        /// <param name="err">错误信息</param>
        /// <returns>返回图片</returns>
        public static System.Drawing.Bitmap UnZipFile(string zipFilePath, string icopath, out string err)
        {
            err = "";
            // An empty path or a missing file returns null with err set from
            // StaticConstantWordage. A missing entry or any exception also returns null, but
            // leaves err as "".
            if (zipFilePath == string.Empty)
            {
                err = StaticConstantWordage.APKH_zipFileNull;
                return null;
            }
            if (!System.IO.File.Exists(zipFilePath))
            {
                err = StaticConstantWordage.APKH_zipFileNoExist;
                return null;
            }
            try
            {
                using (ZipInputStream s = new
                      ZipInputStream(System.IO.File.OpenRead(zipFilePath)))
                {
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // The comparison is exact and case-sensitive against the stored entry
                        // name, and the scan stops at the first match.
                        if (icopath.Equals(theEntry.Name))
                        {
                            string directoryName = Path.GetDirectoryName(theEntry.Name);
                            string fileName = Path.GetFileName(theEntry.Name);
                            if (!directoryName.EndsWith("\\"))
                            {
                                directoryName = directoryName + "\\";
                            }

                            // An entry name that ends in a separator is a directory entry with no
                            // file name, so no image is built for it.
                            if (fileName != String.Empty)
                            {

                                // The bitmap keeps reading its stream, so it gets a copy of the
                                // entry that outlives the zip stream.
                                MemoryStream icon = new MemoryStream();
                                s.CopyTo(icon);
                                return new System.Drawing.Bitmap(icon, false);
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// 获取硬盘剩余空间大小
        /// </summary>
        /// <param name="str_HardDiskName"></param>
        public static void GetHardDiskFreeSpace(string str_HardDiskName)
        {
            // The name is compared exactly against DriveInfo.Name, which has the form "C:\". When
            // a drive matches, its free and total byte counts are written into the shared sdfree
            // and sdsum fields; when none matches, those fields keep their previous values.
            System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo drive in drives)
            {
                if (drive.Name == str_HardDiskName)
                {
                    AdbHelper.ClientPrememorry.sdfree = drive.TotalFreeSpace;
                    AdbHelper.ClientPrememorry.sdsum = drive.TotalSize;
                }
            }

        }


        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipFilePath">压缩包位置</param> 
        /// <param name="ebookdirectory">解压目录</param>
        public static void UnZipEbook(string zipFilePath, string ebookdirectory, out string ebookPath, out string ebookImagePath)
        {
            // The archive is opened before the try, so a missing or unreadable zip file throws
            // straight to the caller without setting the out paths.
            ZipInputStream s = new ZipInputStream(System.IO.File.OpenRead(zipFilePath));
            FileStream streamWriter = null;

            try
            {
                ZipEntry theEntry;
                // Plain concatenation, so "D:\books\" gives "D:\books\Image", while "D:\books"
                // gives the sibling folder "D:\booksImage".
                string ebookImageDirectory = ebookdirectory + "Image";

                // The text file is named after the zip, and CopyFileReSetnameDisc adds a number
                // when that name is taken. The image is then named after the final text file, so
                // book(1).txt is paired with book(1).png.
                ebookPath = ebookdirectory + "\\" + Path.GetFileNameWithoutExtension(zipFilePath) + ".txt";
                ebookPath=CopyFileReSetnameDisc(ebookPath);
                ebookImagePath = ebookImageDirectory + "\\" + Path.GetFileNameWithoutExtension(ebookPath) + ".png";

                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // The target folders are created only once the first entry has been read, so
                    // an empty archive leaves them uncreated.
                    if (!System.IO.Directory.Exists(ebookdirectory))
                    {
                        System.IO.Directory.CreateDirectory(ebookdirectory);
                    }
                    if (!System.IO.Directory.Exists(ebookImageDirectory))
                    {
                        System.IO.Directory.CreateDirectory(ebookImageDirectory);
                    }
                    string fileName = Path.GetFileName(theEntry.Name);
                    streamWriter = null;
                    if (fileName != String.Empty)
                    {
                        // Only .txt and .png entries are extracted, with case-sensitive
                        // extensions. Every .txt entry writes to the same ebookPath and every .png
                        // entry to the same image path, so with several of either kind the last
                        // one in the archive wins.
                        if (Path.GetExtension(fileName) == ".txt")
                        {
                            streamWriter = System.IO.File.Create(ebookPath);
                        }
                        if (Path.GetExtension(fileName) == ".png")
                        {
                            if (System.IO.File.Exists(ebookImagePath))
                            {
                                System.IO.File.Delete(ebookImagePath);
                            }
                            streamWriter = System.IO.File.Create(ebookImagePath);
                        }
                        if (streamWriter == null)
                        {
                            continue;
                        }
                        int size = 2048;
                        byte[] data = new byte[size];
                        while (true)
                        {
                            // Copies the current entry in 2048-byte chunks until Read returns 0,
                            // which marks the end of that entry, not of the archive.
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception)
            {
                // On any failure the open writer is closed and both out paths become empty, which
                // callers can use as the failure signal; the zip stream is closed in finally on
                // every path.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
                ebookPath = string.Empty;
                ebookImagePath = string.Empty;
            }
            finally
            {
                s.Close();
            }
        }

        public static string  CopyFileReSetnameDisc(string  path)
        {
            // Returns the path unchanged if no file exists there. Otherwise it tries name(1).ext,
            // name(2).ext and so on until a free name is found. It expects a dot in the path.
            int k = 1;
           int length=path.Length;
            int currentLength=0;
            while (true)
            {

                currentLength = path.Length;
                int i = 0;
            if (!System.IO.File.Exists(path))
                {
                    break;
                }
            
                 i = path.LastIndexOf(".");
                string path1 = "";
                string path2 = "";
                // After the first rename the path is longer than the original, and the previous
                // "(n)" has to be cut off before the next number is added. It is 3 characters plus
                // one for each extra digit of k-1.
                if (length != currentLength)
                {
                    path2 = path.Substring(i+1);
                    // For example, book(1).txt with k=2 has (k-1)="1", so 3 characters are cut
                    // before the dot, giving book and then book(2).txt. At k=11, (k-1)="10", so 4
                    // characters are cut, which removes "(10)".
                    i = i - (3+((k-1).ToString().Length-1));
                    path1 = path.Substring(0, i);
                }
                else
                {
                    path1 = path.Substring(0, i);
                    path2 = path.Substring(i+1);
                }
                StringBuilder sb = new StringBuilder();
                path = sb.Append(path1).Append("(").Append(k).Append(").").Append(path2).ToString();
                k= k+1;
            }
          
            return path;
        }
    }
}
