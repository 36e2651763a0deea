/*
 * Checks, using the stub player, that CreateWMP starts playback at the given volume, defaulting to
 * 50, and WaitToStop returns only after playback stops.
 */
#:package xunit.v3@3.2.2
#:project ../src/WMPAssist.csproj
using WMPLib;
using Xunit;

namespace _WMPAssist
{
    public class Tests
    {
        [Fact]
        public void PlaysAndWaitsToStop()
        {
            // Looks for beep.wav in the directory holding this test file.
            string wav = AppContext.GetData("EntryPointFileDirectoryPath") + "/beep.wav";
            WMPAssist assist = new WMPAssist { WaitDalegate = Thread.Sleep };
            WindowsMediaPlayer wmp = assist.CreateWMP(wav, 80);
            Assert.Equal(80, wmp.settings.volume);
            Assert.Equal(WMPPlayState.wmppsPlaying, wmp.playState);
            assist.WaitToStop(wmp);
            Assert.Equal(WMPPlayState.wmppsStopped, wmp.playState);
            Assert.Equal(50, assist.CreateWMP(wav).settings.volume);
        }
    }
}
