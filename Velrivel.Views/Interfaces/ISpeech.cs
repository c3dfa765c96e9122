using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces;

/// <summary>
/// Text-to-speech read-out that can be stopped and queried while active.
/// </summary>
public interface ISpeech
{
    /// <summary>
    /// Read out the provided text.
    /// </summary>
    /// <param name="text">Text to read out.</param>
    Task ReadOut(string text);
    
    /// <summary>
    /// Stop the read-out if any is active.
    /// </summary>
    void StopSpeaking();
    
    /// <summary>
    /// Returns if read-out is currently active.
    /// </summary>
    /// <returns>True if read-out is active.</returns>
    bool IsSpeaking();
}
