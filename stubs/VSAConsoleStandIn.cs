// Stand-in for the ActiveX control behind VSAConsoleClass. That control is a COM host that drives
// show hardware on a serial port; there is no COM or such device here, so this class only logs
// each call as a device log would and keeps the playback status that the calls set.
using System;

namespace VSACONSOLELib {
    public class VSAConsoleStandIn : VSAConsole {
        private int m_playbackStatus;

        public void Destroy() {
            Console.WriteLine("Destroy");
            this.m_playbackStatus = 0;
        }

        public bool Create() {
            Console.WriteLine("Create");
            return true;
        }

        public void SetStartMarker(int time) {
            Console.WriteLine("SetStartMarker time=" + time);
        }

        public void SetStopMarker(int time) {
            Console.WriteLine("SetStopMarker time=" + time);
        }

        public void Play(short playMode, bool autoPause) {
            Console.WriteLine("Play playMode=" + playMode + " autoPause=" + autoPause);
            this.m_playbackStatus = 1;
        }

        public void Stop() {
            Console.WriteLine("Stop");
            this.m_playbackStatus = 0;
        }

        public void Pause() {
            Console.WriteLine("Pause");
            this.m_playbackStatus = 2;
        }

        public void SetComPort(short type, short portnum, short tracknum) {
            Console.WriteLine("SetComPort type=" + type + " portnum=" + portnum + " tracknum=" + tracknum);
        }

        public int GetPlaybackStatus() {
            return this.m_playbackStatus;
        }

        public void AboutBox() {
            Console.WriteLine("AboutBox: stand-in for the console control");
        }
    }
}
