using System.Collections.Generic;
using WMPLib;

namespace _WMPAssist
{
    public class WMPAssist
    {
        public delegate void WaitDelegate(int ms);
        public WaitDelegate WaitDalegate;
        public int DefaultVolume;
        List<WindowsMediaPlayer> wmpList;
        public WMPAssist()
        {
            DefaultVolume = 50;
            wmpList = new List<WindowsMediaPlayer>();
        }

        void wmp_EndOfStream(int Result)
        {
            for (int a = wmpList.Count - 1; a > -1; a--)
            {
                if (wmpList[a].playState != WMPPlayState.wmppsStopped)
                {
                    wmpList.RemoveAt(a);
                }
            }
        }

        public WindowsMediaPlayer CreateWMP(string URL, int volume)
        {
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            wmp.settings.volume = volume;
            wmpList.Add(wmp);
            wmp.EndOfStream += wmp_EndOfStream;
            wmp.URL = URL;
            return wmp;
        }

        public WindowsMediaPlayer CreateWMP(string URL)
        {
            return CreateWMP(URL, DefaultVolume);
        }

        public void WaitToStop(WindowsMediaPlayer wmp)
        {
            while (wmp.playState != WMPPlayState.wmppsStopped)
            {
                WaitDalegate(0);
            }
        }

    }
}
