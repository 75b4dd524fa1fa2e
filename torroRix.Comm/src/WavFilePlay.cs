using System;
using System.Runtime.InteropServices;

namespace torroRix.Comm
{
    /// <summary>
    /// Plays the configured alarm sound through winmm PlaySound.
    /// </summary>
    public class WavFilePlay
    {
        private int SND_ASYNC = 0x0001;

        private int SND_SYNC = 0;

        private int SND_FILENAME = 0x00020000;

        private int SND_LOOP = 0x0008;

        private string strWavFileName = "";

        /// <summary>
        ///
        /// SND_SYNC = 0,            // play synchronously (default)
        //SND_ASYNC = 1,           // play asynchronously
        //SND_NODEFAULT = 2,       // silence (!default) if sound not found
        //SND_LOOP = 8,            // loop the sound until next sndPlaySound
        //SND_NOSTOP = 16,         // don't stop any currently playing sound
        //SND_NOWAIT = 0x00002000, // don't wait if the driver is busy
        //SND_FILENAME = 0x00020000,// name is file name
        //SND_RESOURCE = 0x00040004 // name is resource name or atom
        /// </summary>
        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

        /// <summary>
        /// Values combine with OR, e.g. SND_ASYNC | SND_LOOP gives 0x0009. SND_SYNC is 0 and adds
        /// nothing to a combination.
        /// </summary>
        [Flags]
        public enum PlaySoundFlags : int
        {
            SND_SYNC = 0x0000,
            SND_ASYNC = 0x0001,
            SND_NODEFAULT = 0x0002,
            SND_LOOP = 0x0008,
            SND_NOSTOP = 0x0010,
            SND_NOWAIT = 0x00002000,
            SND_FILENAME = 0x00020000,
            SND_RESOURCE = 0x00040004

        }

        public WavFilePlay(string _strwavFileName)
        {
            this.strWavFileName = _strwavFileName;
        }
        public WavFilePlay()
        {
        }

        /// <summary>
        /// 启动播放
        /// </summary>
        public void StartPlay()
        {
            // Read from configuration on every call, so a changed alarm path applies to the next
            // play.
            strWavFileName = LocalConfig.RunConfig.AlarmSoundPath;
            if (System.IO.File.Exists(strWavFileName))
            {
                // Synchronous, so the calling thread blocks until the sound ends. A missing file
                // plays nothing.
                PlaySound(strWavFileName, IntPtr.Zero, PlaySoundFlags.SND_SYNC);
            }
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        public void StopPlay()
        {
            // A null sound name stops any sound currently playing through PlaySound.
            PlaySound(null, IntPtr.Zero, PlaySoundFlags.SND_ASYNC);
        }
    }
}
