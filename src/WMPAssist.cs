/*
 * Creates Windows Media Player instances that load a given URL, keeps them in a shared list that
 * is pruned whenever any of them raises end-of-stream, and lets callers block until a player stops
 * by repeatedly calling a caller-supplied wait delegate.
 */
using System.Collections.Generic;
using WMPLib;

namespace _WMPAssist
{
    public class WMPAssist
    {
        public delegate void WaitDelegate(int ms);
        /// <summary>
        /// Must be assigned before WaitToStop runs, which invokes it with 0 on every poll.
        /// </summary>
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
            // Walks backward so RemoveAt does not shift entries not yet visited; one player's
            // event prunes the whole list.
            for (int i = wmpList.Count - 1; i > -1; i--)
            {
                if (wmpList[i].playState != WMPPlayState.wmppsStopped)
                {
                    wmpList.RemoveAt(i);
                }
            }
        }

        public WindowsMediaPlayer CreateWMP(string URL, int volume)
        {
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            wmp.settings.volume = volume;
            wmpList.Add(wmp);
            wmp.EndOfStream += wmp_EndOfStream;
            // Volume and the handler are set before the URL so they are in place when the media
            // loads.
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
                // Hands control to the delegate on each pass until the player reports stopped.
                WaitDalegate(0);
            }
        }

    }
}
