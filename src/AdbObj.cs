/*
 * Models items listed from a phone. AdbObj holds a name, path, kind and write time, and File,
 * Directory and SoftItem each set Ft in their constructor to F, Dir or Soft. Directory carries
 * lists of child directories and files, so a tree is built by adding to Dirlist and Filelist;
 * FindSdCard creates such a root. SoftItem holds an installed app's package name, size, version,
 * update data, icon and permission table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace AdbTools
{
    /// <summary>
    /// adb 对象基类
    /// </summary>
    public class AdbObj
    {
        private string name;
        protected string path;
        protected FileType ft;
        protected string writedtime;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public FileType Ft
        {
            get { return ft; }
            set { ft = value; }
        }

        public string Writedtime
        {
            get { return writedtime; }
            set { writedtime = value; }
        }

        /// <summary>
        /// No constructor sets path, so Path stays null until a caller assigns it.
        /// </summary>
        public AdbObj(string _name, string _writetime)
        {
            name = _name;
            writedtime = _writetime;
        }

    }

    public class File : AdbObj
    {
        private string size;
        public File(string _name, string _writetime, string _size)
            : base(_name, _writetime)
        {
            size = _size;
            ft = FileType.F;
        }

        public string Size
        {
            get { return size; }
            set { size = value; }
        }
    }

    public class Directory : AdbObj
    {
        /// <summary>
        /// Starts true, so a new directory counts as needing an update until a caller clears the
        /// flag.
        /// </summary>
        protected bool beUpdate = true;
        private bool isTop;
        /// <summary>
        /// Both child lists start empty rather than null, so callers can add children without a
        /// null check.
        /// </summary>
        private List<Directory> dirlist = new List<Directory>();
        private List<File> filelist = new List<File>();
        public Directory(string _name, string _writetime)
            : base(_name, _writetime)
        {
            ft = FileType.Dir;
        }

        public bool BeUpdate
        {
            get { return beUpdate; }
            set { beUpdate = value; }
        }

        public List<Directory> Dirlist
        {
            get { return dirlist; }
            set { dirlist = value; }
        }

        public List<File> Filelist
        {
            get { return filelist; }
            set { filelist = value; }
        }

        public bool IsTop
        {
            get { return isTop; }
            set { isTop = value; }
        }
    }

    public class SoftItem : AdbObj
    {
        private string apkname;
        private string url_Key_md5;
        private string key_md5;
        private string location;
        private string newApkVer;
        private string updateUrl;
        private bool isupdate;
        private string softType;
        private string size;
        private string version;
        private string versionCode;
        /// <summary>
        /// Starts as an empty string rather than null, unlike the other text fields, which stay
        /// null until set.
        /// </summary>
        private string updateStatus = "";    
        private int index;
        private bool isUninstall;

        /// <summary>
        /// Every new SoftItem loads its own default icon from images\Common\defaultIco.png under
        /// the startup directory. If that file is missing or unreadable, the Bitmap constructor
        /// throws, and so does the SoftItem constructor.
        /// </summary>
        private Bitmap ico = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "images", "Common", "defaultIco.png"));
        /// <summary>
        /// Starts as an empty table with no columns; the permission data must be added by a caller.
        /// </summary>
        private DataTable perssion = new DataTable();
        public SoftItem(string _name, string _writetime,string _apkname,string _size)
            : base(_name, _writetime)
        {
            apkname = _apkname;
            size = _size;
            ft = FileType.Soft;
        }

        public string Apkname
        {
            get { return apkname; }
            set { apkname = value; }
        }

        public string Url_Key_md5
        {
            get { return url_Key_md5; }
            set { url_Key_md5 = value; }
        }        

        public string Key_md5
        {
            get { return key_md5; }
            set { key_md5 = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public string NewApkVer
        {
            get { return newApkVer; }
            set { newApkVer = value; }
        }

        public string UpdateUrl
        {
            get { return updateUrl; }
            set { updateUrl = value; }
        }

        public string UpdateStatus
        {
            get { return updateStatus; }
            set { updateStatus = value; }
        }

        public bool Isupdate
        {
            get { return isupdate; }
            set { isupdate = value; }
        }

        public string SoftType
        {
            get { return softType; }
            set { softType = value; }
        }

        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        public Bitmap Ico
        {
            get { return ico; }
            set { ico = value; }
        }

        public DataTable Perssion
        {
            get { return perssion; }
            set { perssion = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string VersionCode
        {
            get { return versionCode; }
            set { versionCode = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public bool IsUninstall
        {
            get { return isUninstall; }
            set { isUninstall = value; }
        }
    }
}
