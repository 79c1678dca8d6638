/*
 * Drives Android phones through the bundled adb.exe and a TCP link, and reads ID3v1 tags from MP3
 * files. AnDroidClient builds adb command lines from its AdbId for each per-phone task, such as
 * install, uninstall, starting an activity or reading a property. It reads adb's redirected output
 * and maps keywords in it to results. Its Connect method sends one text command over TCP and reads
 * back a 4-byte big-endian length followed by that many UTF-8 bytes. Both AnDroidClient
 * constructors reset the static selection state in AdbHelper. AdbHelper.Connect forwards to
 * AdbHelper.selectedadc, so a caller must set that field before FindSdCard or any static Connect
 * call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Management;

namespace AdbTools
{
    /// <summary>
    /// Reads the 128-byte ID3v1 tag at the end of an MP3 file. Call readmp3info before
    /// printmp3info, or every printed field is null.
    /// </summary>
    public class mp3info
    {
        private string mp3file;
        /// <summary>
        /// Filled only by readmp3info, and only when the tag header matches; until then every field
        /// is null.
        /// </summary>
        private mp3infostruct mp3struct;

        private struct mp3infostruct
        {
            public string mp3flag;                  //mp3标志
            public string title;                        //歌曲名
            public string singer;                   //歌手名
            public string album;                    //专辑名
            public string year;                         //年代
            public string comment;                  //附注
        }

        public mp3info(string mp3name)
        {
            mp3file = mp3name;
            mp3struct = new mp3infostruct();
        }
        
        //分离MP3信息            
        public bool readmp3info()
        {
            bool isMp3 = false;
            
            byte[] mp3info = new byte[128];
            FileStream fStream = null;
            try
            {
                // Any failure here is swallowed and the method returns false. This includes a
                // missing file, and a file shorter than 128 bytes, where the negative Seek fails.
                fStream = new FileStream(mp3file, FileMode.Open, FileAccess.Read);
                fStream.Seek(-128, SeekOrigin.End);                
                fStream.Read(mp3info, 0, 128);
                mp3struct.mp3flag = Encoding.Default.GetString(mp3info, 0, 3);

                // The compare is case-sensitive against the header "TAG"; any other header leaves
                // the fields null.
                if (mp3struct.mp3flag.CompareTo("TAG") == 0)
                {
                    isMp3 = true;
                    // The layout after the three-byte header is title at 3, artist at 33 and album
                    // at 63 (30 bytes each), year at 93 (4 bytes) and comment at 97 (30 bytes);
                    // byte 127 is not read. Text is decoded with the system's default code page
                    // and keeps any trailing padding characters.
                    mp3struct.title = Encoding.Default.GetString(mp3info, 3, 30);
                    mp3struct.singer = Encoding.Default.GetString(mp3info, 33, 30);
                    mp3struct.album = Encoding.Default.GetString(mp3info, 63, 30);
                    mp3struct.year = Encoding.Default.GetString(mp3info, 93, 4);
                    mp3struct.comment = Encoding.Default.GetString(mp3info, 97, 30);                    
                }
            }
            catch
            { 
            }
            finally
            {
                // fStream stays null when the open itself fails, so the close must be guarded.
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
            return isMp3;
        }

        /// <summary>
        /// Fields that were never parsed concatenate as empty text, so a missing tag prints bare
        /// labels.
        /// </summary>
        public void printmp3info()
        {
            Console.WriteLine("title: " + mp3struct.title);
            Console.WriteLine("singer: " + mp3struct.singer);
            Console.WriteLine("album: " + mp3struct.album);
            Console.WriteLine("year: " + mp3struct.year);
            Console.WriteLine("comment: " + mp3struct.comment);
        }

    }


    /// <summary>
    /// Per-phone state plus the adb operations for one device, selected by AdbId with -s, and a TCP
    /// command channel on PORT. The adb path is built from either the startup directory or the
    /// AppDomain base directory, in both cases under tools\adb.exe.
    /// </summary>
    public class AnDroidClient
    {
        private int index;
        private string imei;
        private string adbid;
        private string installLocation;
        private Directory sdCard;
        private string id;
        private string driverId;
        private string model;
        private string brand;
        private string systemVersion;
        /// <summary>
        /// Starts as "0" rather than null until a caller sets it.
        /// </summary>
        private string systemSdk = "0";
        private string[] contacts;
        private string[] message;
        private int softCount;
        private bool haveSdcard;
        private int w;
        private int h;
        private NetType clientNetType;
        /// <summary>
        /// Public field behind ClientSDCardState; FindSdCard writes it directly.
        /// </summary>
        public SDCardState clientSDCardState;
        /// <summary>
        /// Defaults to ClientType.未装驱动 until a caller sets Ct.
        /// </summary>
        private ClientType ct = ClientType.未装驱动;
        private int port;
        private object tag;
      
        #region
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string IMEI
        {
            get { return imei; }
            set { imei = value; }
        }

        public string AdbId
        {
            get { return adbid; }
            set { adbid = value; }
        }

        public string InstallLocation
        {
            get { return installLocation; }
            set { installLocation = value; }
        }

        public Directory SdCard
        {
            get { return sdCard; }
            set { sdCard = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string DriverId
        {
            get { return driverId; }
            set { driverId = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }

        public string SystemVersion
        {
            get { return systemVersion; }
            set { systemVersion = value; }
        }

        public string SystemSdk
        {
            get { return systemSdk; }
            set { systemSdk = value; }
        }

        public string[] Contacts
        {
            get { return contacts; }
            set { contacts = value; }
        }

        public string[] Message
        {
            get { return message; }
            set { message = value; }
        }

        public int SoftCount
        {
            get { return softCount; }
            set { softCount = value; }
        }

        public bool HaveSdcard
        {
            get { return haveSdcard; }
            set { haveSdcard = value; }
        }

        public int W
        {
            get { return w; }
            set { w = value; }
        }

        public int H
        {
            get { return h; }
            set { h = value; }
        }

        public NetType ClientNetType
        {
            get { return clientNetType; }
            set { clientNetType = value; }
        }

        public AnDroidClient()
        {
            // hostName is shared by every client, so the most recently constructed client decides
            // where FindSdCard connects. Over USB the host is localhost, which reaches the phone
            // only through the tunnel that ForwardPort sets up.
            AdbHelper.hostName = "localhost";
            clientNetType = NetType.USB;

            // Clears the shared selection, including selectedadc. Until a caller picks a client
            // again, AdbHelper.Connect fails with a NullReferenceException.
            AdbHelper.iffindClient = false;
            AdbHelper.iffindCard = false;
            AdbHelper.SdCard = null;
            AdbHelper.SelectID = null;
            AdbHelper.selectedadc = null;
        }

        public AnDroidClient(string ipstr)
        {
            // A Wi-Fi client uses the phone's address directly, so Connect reaches ipstr:PORT with
            // no forwarded port.
            AdbHelper.hostName = ipstr;
            clientNetType = NetType.WiFi;

            AdbHelper.iffindClient = false;
            AdbHelper.iffindCard = false;
            AdbHelper.SdCard = null;
            AdbHelper.SelectID = null;
            AdbHelper.selectedadc = null;
        }

        public SDCardState ClientSDCardState
        {
            get { return clientSDCardState; }
            set { clientSDCardState = value; }
        }

        public int PORT
        {
            get { return port; }
            set { port = value; }
        }
        #endregion

        /// <summary>
        /// 端口转发
        /// </summary>
        public void ForwardPort()
        {
            // Runs adb forward so that connections to localhost:PORT reach port 10000 on this
            // device; USB Connect calls depend on it. The wait for adb has no timeout.
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "forward tcp:"+PORT.ToString()+" tcp:10000";

            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            p.WaitForExit();
        }

        /// <summary>
        /// 设置默认安装地址 
        /// </summary>
        /// <param name="station"></param>
        public void SetInstallLocation(string station)
        {
            // Runs pm setInstallLocation with station as given. The output is read and discarded,
            // so the caller gets no result.
            Process p = new Process();
            p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "tools\\adb.exe";
            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "shell pm setInstallLocation " + station;

            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
            p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();//启动程序 
            string s;
            // Draining stdout before waiting keeps adb from blocking on a full pipe. The 3 s wait
            // then returns even if adb is still running.
            while ((s = p.StandardOutput.ReadLine()) != null)
            {
            }
            p.WaitForExit(3000);
        }

        /// <summary>
        /// 获取系统信息
        /// </summary>
        public void GetClientSystem()
        {
            // Reads ro.build.version.release. The last non-empty output line becomes
            // SystemVersion, for example "9"; with no such line SystemVersion is left as it was.
            Process p = new Process();
            p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "tools\\adb.exe";
            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "shell getprop ro.build.version.release";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
            p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();//启动程序  
            string s = null;
            while ((s = p.StandardOutput.ReadLine()) != null)
            {
                if (s == null) return;
                if (!s.Equals(""))
                {
                    this.SystemVersion = s;
                }
            }
            p.WaitForExit(3000);
        }

        /// <summary>
        /// 获取IMEI
        /// </summary>
        public void GetIMEI()
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = Application.StartupPath+"\\tools\\adb.exe";
                p.StartInfo.Arguments = "-s " + AdbId+" ";
                p.StartInfo.Arguments += "shell dumpsys iphonesubinfo";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
                p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
                p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
                p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();//启动程序  
                string s = null;
                // Takes the first line that contains Device ID and keeps the trimmed text after
                // its first '='. For example, "Device ID = 12345" gives "12345". When no line
                // matches, imei keeps its previous value.
                while ((s = p.StandardOutput.ReadLine()) != null)
                {
                    if (s.Contains(@"Device ID"))
                    {
                        this.imei = s.Substring(s.IndexOf(@"=") + 1).Trim();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as adb.exe being absent, leaves imei null.
                imei = null;
            }
        }
        
        /// <summary>
        /// 卸载软件
        /// </summary>
        /// <param name="softname"> 软件包名</param>
        /// <returns></returns>
        public ErrorType Uninstall(string softname)
        {
            // Starts as Noting, so output containing neither keyword also counts as success. A
            // null or empty softname returns 文件异常 without running adb.
            ErrorType err = ErrorType.Noting;
            if (string.IsNullOrEmpty(softname))
            {
                err = ErrorType.文件异常;
                return err;
            }
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "uninstall " + softname;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
            p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();//启动程序  
            string s = null;
            while ((s = p.StandardOutput.ReadLine()) != null)
            {
                // Success is matched case-insensitively, Failure only with a capital F. The first
                // line holding either keyword decides the result.
                if(s.ToLower().Contains("success"))
                {
                    err = ErrorType.Noting;
                    break;
                }
                else if(s.Contains("Failure"))
                {
                    err = ErrorType.卸载失败;
                    break;
                }
            }
            p.Close();
            return err;
        }

        /// <summary>
        /// 推送软件
        /// </summary>
        /// <param name="filepath">抵挡文件名称</param>
        /// <returns> </returns>
        public string install(string filepath, bool ifcover)
        {

            // Installs the APK with adb install, adding -r when ifcover is set, and turns adb's
            // text output into a StaticConstantWordage message. The file may first be copied to a
            // GUID-named .apk under the common application data folder. That copy is deleted both
            // after a normal finish and after a timeout.
            Process p = new Process();
            p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "tools\\adb.exe";
            // Stays empty when no copy is made; the cleanup below checks for this.
            string copyPath = string.Empty;

            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "install ";
            if (ifcover)
            {
                p.StartInfo.Arguments += "-r";
            }
            if (!AdbHelper.CheackStrContainChinese(filepath))
            {
                copyPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\JalletoLittleHelper\\" + Guid.NewGuid().ToString() + ".apk";                
                if(!System.IO.Directory.Exists(Path.GetDirectoryName(copyPath)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(copyPath));
                }
                System.IO.File.Copy(filepath, copyPath);
                p.StartInfo.Arguments += " \"" + copyPath + "\"";
            }
            else
            {
                p.StartInfo.Arguments += " \"" + filepath + "\"";
            }

            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息             
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
            p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();//启动程序  
            string s = null;
            string err = null;

            // Output is read while adb runs, so an install that fills the redirected pipe does
            // not block it.
            System.Threading.Tasks.Task<string> output = p.StandardOutput.ReadToEndAsync();
            // adb gets 180 s to finish. On timeout the other adb processes are killed, the server
            // restarted and the temp copy deleted.
            bool isExcuted = p.WaitForExit(180000);
            if (!isExcuted)
            {
                DeviceMonitor.CloseOtherAdbProc();
                AdbHelper.StartServer();
                try
                {
                    // copyPath may still be empty here. File.Delete then throws ArgumentException,
                    // which the empty catch swallows.
                    System.IO.File.Delete(copyPath);
                }
                catch (Exception)
                {
                }
                return StaticConstantWordage.AT_install_Not_Ready_Error;
            }

            // Each line is tested against the markers in the order below, and the first hit ends
            // the scan. A line containing Error maps to the generic install error before any
            // specific INSTALL_ code is checked.
            StringReader lines = new StringReader(output.Result);
            while ((s = lines.ReadLine()) != null)
            {
                if (s.Contains("Error"))
                {
                    err = StaticConstantWordage.AT_install_Error;
                    break;
                }
                else if(s.Contains("INSTALL_FAILED_INSUFFICIENT_STORAGE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_INSUFFICIENT_STORAGE;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_DEXOPT"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_INSUFFICIENT_STORAGE;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_DEVICE_NOSPACE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_INSUFFICIENT_STORAGE;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_DEVICE_COPY_FAILED"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_INSUFFICIENT_STORAGE;
                    break;
                }
                else if (s.Contains("INSTALL_DEVICES_NOT_FOUND"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_DEVICES_NOT_FOUND;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_DEVICE_OFFLINE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_DEVICES_NOT_FOUND;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_UPDATE_INCOMPATIBLE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_UPDATE_INCOMPATIBLE;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_CONFLICTING_PROVIDER"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_CONFLICTING_PROVIDER;
                    break;
                }
                else if (s.Contains("INSTALL_PARSE_FAILED_INCONSISTENT_CERTIFICATES"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_PARSE_FAILED_INCONSISTENT_CERTIFICATES;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_ALREADY_EXISTS"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_ALREADY_EXISTS;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_INVALID_ZIP_FILE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_INVALID_ZIP_FILE;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_OLDER_SDK"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_OLDER_SDK;
                    break;
                }
                else if (s.Contains("INSTALL_PARSE_FAILED_NO_CERTIFICATES"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_PARSE_FAILED_NO_CERTIFICATES;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_CONTAINER_ERROR"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_CONTAINER_ERROR;
                    break;
                }
                else if (s.Contains("INSTALL_FAILED_MEDIA_UNAVAILABLE"))
                {
                    err = StaticConstantWordage.AT_install_INSTALL_FAILED_MEDIA_UNAVAILABLE;
                    break;
                }

                else if (s.Contains("Success"))
                {
                    err = StaticConstantWordage.Com_InstallSuccess;
                    break;
                }
            }
            if(!string.IsNullOrEmpty(copyPath))
            {
                try
                {
                    System.IO.File.Delete(copyPath);
                }
                catch (Exception)
                {
                }
            }
            // When no line is recognised, including empty output, the result falls back to the
            // generic install error.
            if (err == null)
            {
                err = StaticConstantWordage.AT_install_Error;
            }
            return err;
        }

        /// <summary>
        /// 推送软件
        /// </summary>
        /// <param name="filepath">抵挡文件名称</param>
        /// <returns> </returns>
        public string install(Process p, string filepath, bool ifcover)
        {
            // Runs adb through cmd.exe on a Process that the caller supplies; this method starts
            // it and closes it. tools\adb.exe is a relative path, so cmd's working directory must
            // contain it. The outcome is checked in order: device not found in stderr, then can't
            // find, then Success in stdout, otherwise an install failure.
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            string str = @"tools\adb.exe";
            string copyPath = string.Empty;

            str += " -s " + AdbId + " ";
            str += "install ";
            if (ifcover)
            {
                str += "-r";
            }
            if (!AdbHelper.CheackStrContainChinese(filepath))
            {
                copyPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\JalletoLittleHelper\\" + Guid.NewGuid().ToString() + ".apk";
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(copyPath));
                System.IO.File.Copy(filepath, copyPath);
                str += " \"" + copyPath + "\"";
            }
            else
            {
                str += " \"" + filepath + "\"";
            }
            p.Start();
            // Typing exit after the command makes cmd end once adb returns, so both pipes reach
            // end of stream and the reads below finish.
            p.StandardInput.WriteLine(str);
            p.StandardInput.WriteLine("exit");
            // Stdout is read while stderr is read to its end, so neither pipe fills and stalls adb.
            System.Threading.Tasks.Task<string> output = p.StandardOutput.ReadToEndAsync();
            string error = p.StandardError.ReadLine();
            string errorresult = error;
            // Lines are appended with no separator. If stderr is empty from the start, errorresult
            // stays null, which is handled below.
            while (error != null)
            {
                error = p.StandardError.ReadLine();
                errorresult += error;
            }

            StringReader lines = new StringReader(output.Result);
            string result = lines.ReadLine();
            string resultresult = result;
            while (result != null)
            {
                result = lines.ReadLine();
                resultresult += result;
            }

            // Both streams are already at end here, so this wait returns once cmd has exited.
            p.WaitForExit();
            p.Close();
            if(!string.IsNullOrEmpty(copyPath))
            {
                try
                {
                    System.IO.File.Delete(copyPath);
                }
                catch (Exception)
                {
                }
            }
            if (errorresult == null)
            {
                errorresult = string.Empty;
            }
            if (resultresult == null)
            {
                resultresult = string.Empty;
            }
            if (errorresult.Contains("error: device not found"))
            {
                return StaticConstantWordage.ADC_NoEquipment;
            }
            else if (errorresult.Contains("can't find"))
            {
                return StaticConstantWordage.ADC_APK_NoExist;
            }
            else if (resultresult.Contains("Success"))
            {
                return StaticConstantWordage.Com_InstallSuccess;
            }
            else
            {
                return StaticConstantWordage.CDM_Lab_Install_Fail;
            }
        }
        /// <summary>
        /// 寻找SD卡的地址
        /// </summary>
        public void FindSdCard()
        {
            // Asks the phone-side service for its storage path with a 10 s receive timeout. The
            // request goes through AdbHelper.Connect, which uses the port of AdbHelper.selectedadc
            // rather than this client's port. The no-card constant keeps the reply as the path
            // with state none. The no-disk constant takes ClientDiskName with state disk. Any
            // other text, including exception text from a failed connection, becomes the path with
            // state charge.
            string command = "GetSDCardState";
            AdbHelper.Connect(AdbHelper.hostName, ref command, 10000);
            if (command.Equals(StaticConstantWordage.AT_SdCarNoExist))
            {
                this.SdCard = new Directory("sdcard", "1970-7-1");
                this.SdCard.Path = command;
                this.clientSDCardState = SDCardState.none;
            }
            else if (command.Equals(StaticConstantWordage.AT_DiskNoExist))
            {
                this.SdCard = new Directory("sdcard", "1970-7-1");
                this.SdCard.Path = AdbHelper.ClientDiskName;
                this.clientSDCardState = SDCardState.disk;
            }
            else
            {
                this.SdCard = new Directory("sdcard", "1970-7-1");
                this.SdCard.Path = command;
                this.clientSDCardState = SDCardState.charge;
            }
        }

        /// <summary>
        /// Sends message plus a newline to server:PORT and replaces message with the decoded reply.
        /// When anything fails, message holds the exception text instead. An outtime of 0 keeps the
        /// socket's default receive timeout.
        /// </summary>
        public void Connect(string server, ref string message, int outtime)
        {
            {
                List<byte> totalInformation = new List<byte>();
                TcpClient client = null;
                try
                {
                    Byte[] bytes;
                    int n;
                    // A connection that returns 0 bytes straight away is closed and retried, up to
                    // three tries; a peer that keeps closing at once gives an error.
                    for (int tries = 1; ; tries++)
                    {
                        // A new TcpClient and a new send are made on each try. The client whose
                        // first receive returns data is kept for the rest of the reply.
                        client = new TcpClient(server, PORT);
                        if (outtime != 0)
                        {
                            client.ReceiveTimeout = outtime;
                        }
                        bytes = new byte[4];
                        client.Client.Send(Encoding.UTF8.GetBytes(message + "\n"));
                        // May return fewer than four header bytes; the loop below completes a
                        // header split across packets.
                        n = client.Client.Receive(bytes, 4, SocketFlags.Partial);
                        if (n != 0)
                        {
                            break;
                        }
                        else
                        {
                            client.Close();
                            if (tries == 3)
                            {
                                throw new IOException("Connection closed before any data was received.");
                            }
                        }
                    }
                    while (n < bytes.Length)
                    {
                        int headerRead = client.Client.Receive(bytes, n, bytes.Length - n, SocketFlags.None);
                        if (headerRead == 0)
                        {
                            throw new IOException("Connection closed before the length header was received.");
                        }
                        n += headerRead;
                    }

                    // The header is big-endian. Bytes 00 00 01 00 reverse to 00 01 00 00, which
                    // BitConverter on a little-endian host reads as 256.
                    Array.Reverse(bytes);//android这里的顺序是反的
                    Int32 datalength = BitConverter.ToInt32(bytes, 0);//得到数据本身的长度
                    if (datalength < 0)
                    {
                        throw new IOException("Invalid data length: " + datalength);
                    }

                    // The buffer is capped at the socket's receive buffer size and never has zero
                    // length. A length of 0 skips the loop and yields an empty message.
                    bytes = new byte[Math.Max(1, Math.Min(datalength, client.ReceiveBufferSize))];
                    int datareadlength = 0;
                    while (datareadlength < datalength)
                    {
                        // Never asks for more than the bytes still owed, so data past the stated
                        // length stays unread.
                        int hasblength = client.Client.Receive(bytes, 0, Math.Min(bytes.Length, datalength - datareadlength), SocketFlags.None);//读取数据本身
                        if (hasblength == 0)
                        {
                            throw new IOException("Connection closed before all data was received.");
                        }
                        for (int i = 0; i < hasblength; i++)
                        {
                            totalInformation.Add(bytes[i]);
                        }
                        datareadlength += hasblength;
                    }
                    client.Close();
                    message = Encoding.UTF8.GetString(totalInformation.ToArray());

                }
                catch (Exception ert)
                {
                    if (client != null)
                    {
                        client.Close();
                    }
                    // Callers get exception text in place of a reply, so a caller has to compare
                    // against the expected replies rather than test for null.
                    message = ert.ToString();

                }
            }
        }

        /// <summary>
        /// 打开 apk
        /// </summary>
        /// <param name="apkname"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool OpenApk(string apkName,string activityName,string filepath)
        {
            try
            {
                // Starts apkName/activityName with am start. If the output contains Error, it
                // reads the launchable activity from the local APK with aapt and tries once more.
                // The result is true unless the last output contains Error or an exception is
                // thrown.
                Process p = new Process();
                p.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
                p.StartInfo.Arguments = "-s " + AdbId + " ";
                p.StartInfo.Arguments += "shell am start -n " + apkName + "/" + activityName;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
                p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
                p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
                p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();//启动程序  

                string result = p.StandardOutput.ReadToEnd();
                p.Close();
                if (!result.Contains("Error"))
                {
                    return true;
                }
                else
                {
                    activityName = this.GetlaunchableActivitName(filepath);
                    Process p1 = new Process();
                    p1.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
                    p1.StartInfo.Arguments = "-s " + AdbId + " ";
                    p1.StartInfo.Arguments += "shell am start -n " + apkName + "/" + activityName;
                    p1.StartInfo.UseShellExecute = false;
                    p1.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
                    p1.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
                    p1.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
                    p1.StartInfo.CreateNoWindow = true;//不显示程序窗口  
                    p1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p1.Start();//启动程序  
                    string result1 = p1.StandardOutput.ReadToEnd();
                    p1.Close();
                    if(result1.Contains("Error"))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 得到可启动的Activity
        /// </summary>
        /// <param name="filepath">包名.apk</param>
        /// <returns></returns>
        public string GetlaunchableActivitName(string filepath)
        {
            try
            {
                // Runs aapt badging on the local file and pulls out the quoted value after
                // "launchable-activity: name". For the output launchable-activity: name='a.b.Main'
                // label='' it returns a.b.Main. A missing marker, empty quotes or any exception
                // gives an empty string.
                Process p = new Process();
                p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\apktool\aapt.exe";
                p.StartInfo.Arguments = "d badging \"" + filepath + "\"";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
                p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
                p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
                p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                p.Start();//启动程序             
                string result = p.StandardOutput.ReadToEnd();
                if (result == null)
                {
                    return "";
                }

                string pattent = "launchable-activity: name";

                int indext = result.IndexOf(pattent, 0, result.Length);
                if (indext == -1)
                {
                    return "";
                }

                // The first quote after the marker opens the name, and the next quote closes it.
                int packageSeparatorIndex = result.IndexOf("'", indext + pattent.Length);
                int separatorIndex = result.IndexOf("'", packageSeparatorIndex + 1);

                if (separatorIndex == packageSeparatorIndex + 1)
                {
                    return "";
                }
                return result.Substring(packageSeparatorIndex + 1, separatorIndex - packageSeparatorIndex - 1);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 启动手机端助手程序
        /// </summary>
        /// <returns></returns>
        public bool StartElnozoPC()
        {
            // Starts a fixed activity of the phone-side helper app. Success means only that the
            // output contains no Error, so empty output also counts as started.
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
            p.StartInfo.Arguments = "-s " + AdbId + " ";
            p.StartInfo.Arguments += "shell am start -n com.jalleto.helper/com.jalleto.helper.MainActivity";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息  
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息  
            p.StartInfo.RedirectStandardError = true; //重定向标准错误输出  
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口  
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();//启动程序  
            string result = p.StandardOutput.ReadToEnd();
            p.Close();
            if (result.Contains("Error"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public ClientType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }

    /// <summary>
    /// The free and total bytes of a drive, as APKHelper.GetHardDiskFreeSpace reads them.
    /// </summary>
    public class MemoryInfo
    {
        public long sdfree;
        public long sdsum;
    }

    /// <summary>
    /// The selection state that every AnDroidClient shares, and the adb calls that belong to no
    /// single phone.
    /// </summary>
    public static class AdbHelper
    {
        /// <summary>
        /// The host that FindSdCard connects to; each AnDroidClient constructor sets it.
        /// </summary>
        public static string hostName;
        public static bool iffindClient;
        public static bool iffindCard;
        public static Directory SdCard;
        public static string SelectID;
        /// <summary>
        /// The client whose PORT the static Connect uses; both constructors reset it to null.
        /// </summary>
        public static AnDroidClient selectedadc;
        /// <summary>
        /// The path FindSdCard stores when the phone reports no disk.
        /// </summary>
        public static string ClientDiskName;
        public static MemoryInfo ClientPrememorry = new MemoryInfo();

        /// <summary>
        /// 判断字符串中是否有汉字
        /// </summary>
        public static bool CheackStrContainChinese(string str)
        {
            // Matches any character from U+4E00 to U+9FA5, the main CJK ideograph block. A null
            // str throws ArgumentNullException.
            return System.Text.RegularExpressions.Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// 启动adb服务
        /// </summary>
        public static void StartServer()
        {
            // Runs adb start-server and waits with no timeout; install calls it after a timed-out
            // install.
            Process p = new Process();
            p.StartInfo.FileName = Application.StartupPath + "\\tools\\adb.exe";
            p.StartInfo.Arguments = "start-server";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            p.WaitForExit();
        }

        /// <summary>
        /// The exchange of AnDroidClient.Connect, on the selected client's port.
        /// </summary>
        public static void Connect(string server, ref string message, int outtime)
        {
            // Throws NullReferenceException while selectedadc is null, as it is right after any
            // AnDroidClient constructor has run.
            selectedadc.Connect(server, ref message, outtime);
        }
    }
}
