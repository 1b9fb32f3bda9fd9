using ixnotia.Watchers;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Media;
using System.Windows.Forms;

namespace ixnotia.Util
{
    public class PlaySoundEx
    {
        public static void Play(string soundLocation)
        {
            // soundLocation is a sound file path or URL. Play loads and plays it on another thread,
            // so this call returns at once.
            SoundPlayer sp = new SoundPlayer(soundLocation);
            sp.Play(); //异步播放
        }
    }
}
