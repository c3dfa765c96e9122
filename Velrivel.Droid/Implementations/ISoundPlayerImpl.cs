/*
 * Plays a fixed one-second tone on the music stream. PlaySound does not read the stream it is
 * given.
 */
using System.IO;
using System.Threading.Tasks;
using Android.Media;
using Velrivel.Views.Interfaces;
using Java.Net;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.ISoundPlayerImpl))]
namespace Velrivel.App.Droid.Implementations
{
    public class ISoundPlayerImpl : ISoundPlayer
    {
        protected MediaPlayer player;

        public void PlaySound(System.IO.Stream stream)
        {
            PlayBeep();
        }

        private void PlayBeep()
        {
            // Volume 100 is the ToneGenerator's maximum.
            var toneGenerator = new ToneGenerator(Android.Media.Stream.Music, 100); // Last param represents a percentage
            toneGenerator.StartTone(Tone.CdmaPip, 1000);  // There are different types of tones available
            // Releasing after the same 1000 ms as the tone's duration frees the generator's native
            // resources once playback ends.
            Task.Delay(1000).ContinueWith(_ => toneGenerator.Release());
        }
    }

}
