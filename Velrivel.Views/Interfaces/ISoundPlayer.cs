/*
 * Contract that plays a sound from a stream the caller supplies.
 */
using System.IO;

namespace Velrivel.Views.Interfaces
{
  public interface ISoundPlayer
  {
    void PlaySound(Stream stream);
  }
}
