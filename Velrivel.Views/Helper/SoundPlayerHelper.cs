/*
 * Plays a beep by loading the embedded beep.aiff resource from the assembly that holds BaseItem
 * and passing its stream to Interface.SoundPlayer.
 */
using Velrivel.Views.Interfaces;
using Velrivel.Views.Objects;
using System.Reflection;

namespace Velrivel.Views.Helper
{
    public class SoundPlayerHelper
    {
        public static void PlayBeep()
        {
            var assembly = typeof(BaseItem).GetTypeInfo().Assembly;
            var stream = assembly.GetManifestResourceStream("Velrivel.Views.Data.Files.beep.aiff");
            Views.Interfaces.Interface.SoundPlayer.PlaySound(stream);
        }
    }
}
