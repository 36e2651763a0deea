// Stand-in for Windows Media Player: sounds nothing; a WAV plays for its length.
using System;
using System.Threading;

namespace WMPLib
{
    /// <summary>
    /// The real enum has more states, with stopped as 1 and playing as 3.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsStopped,
        wmppsPlaying
    }

    public struct Settings
    {
        public int volume;
    }

    public class WindowsMediaPlayer
    {
        public Settings settings;
        public WMPPlayState playState;
        public event Action<int> EndOfStream;

        public string URL
        {
            set
            {
                byte[] wav = System.IO.File.ReadAllBytes(value);
                playState = WMPPlayState.wmppsPlaying;
                new Thread(() =>
                {
                    Thread.Sleep(BitConverter.ToInt32(wav, 40) * 1000 / BitConverter.ToInt32(wav, 28));
                    EndOfStream(0);
                    playState = WMPPlayState.wmppsStopped;
                }).Start();
            }
        }
    }
}
