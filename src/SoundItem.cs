/*
 * Holds one song's metadata and rewrites its duration as hh:mm:ss in the constructor. The path
 * taken depends on whether the incoming text already has a colon; only the millisecond path also
 * stores whole seconds in DurNu.
 */
using System;

namespace AdbTools
{
    public class SoundItem : AdbObj
    {
        private int index;
        private string soundname;
        private string sdPath;
        private string duration;
        private string singer;
        private string muSize;
        private string type;
        private string album;
        private int durNu;
        private bool ifMessage;
        private bool ifRing;
        private bool ifAlarm;
        public SoundItem(string _title,string _path,string _duration,string _singer
            ,string _size,string _type,string _alBum) : base(_title, _path)
        {
            soundname = _title;
            sdPath = _path;
            duration = _duration;
            singer = _singer;
            muSize = _size;
            type = _type;
            album = _alBum;
            // Text without a colon is read as milliseconds. A non-numeric value makes int.Parse
            // throw FormatException, and a null duration throws before that.
            if(!duration.Contains(":"))
            {
                durNu = int.Parse(duration);
                // Rounds up to whole seconds. For example, 185500 ms gives (185500 + 999) / 1000 =
                // 186 s, which splits into 0 h, 3 m and 6 s and becomes 00:03:06.
                durNu = (durNu+999)/ 1000;
                int h = durNu / 3600;
                int m = (durNu % 3600) / 60;
                int s = durNu % 60;
                string temh = h.ToString();                
                // Each part is padded to two digits with a leading zero. Hours of 100 or more keep
                // all their digits, so 360000000 ms becomes 100:00:00.
                if (temh.Length == 1)
                {
                    duration = "0" + temh+":";
                }
                else
                {
                    duration = temh + ":";
                }

                string temm = m.ToString();
                if (temm.Length == 1)
                {
                    duration = duration +"0"+ temm + ":";
                }
                else
                {
                    duration = duration + temm + ":";
                }

                string temS = s.ToString();
                if (temS.Length == 1)
                {
                    duration = duration + "0" + temS;
                }
                else
                {
                    duration = duration + temS ;
                }
            }
            else
            {
                // Text that already has a colon, such as 03:06, is treated as mm:ss and gets a
                // zero hour, giving 00:03:06. DurNu stays 0 on this path.
                duration = "00:" + duration;
            }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string Soundname
        {
            get { return soundname; }
            set { soundname = value; }
        }

        public string SdPath
        {
            get { return sdPath; }
            set { sdPath = value; }
        }

        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public string Singer
        {
            get { return singer; }
            set { singer = value; }
        }

        public string MuSize
        {
            get { return muSize; }
            set { muSize = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Album
        {
            get { return album; }
            set { album = value; }
        }

        public int DurNu
        {
            get { return durNu; }
            set { durNu = value; }
        }

        public bool IfMessage
        {
            get { return ifMessage; }
            set { ifMessage = value; }
        }

        public bool IfRing
        {
            get { return ifRing; }
            set { ifRing = value; }
        }

        public bool IfAlarm
        {
            get { return ifAlarm; }
            set { ifAlarm = value; }
        }
    }
}
