// Stand-in for Android.Speech.Tts: speech is reported as a device event ("speech: ..."); the
// listener hears that an utterance started and is done, as from a real engine.
using Android.Content;
using Android.OS;
using Velrivel.AndroidStandIn;

namespace Android.Speech.Tts
{
    public enum OperationResult { Success = 0, Error = -1, Stopped = -2 }

    public enum QueueMode { Flush = 0, Add = 1 }

    public abstract class UtteranceProgressListener : Java.Lang.Object
    {
        public abstract void OnStart(string utteranceId);
        public abstract void OnDone(string utteranceId);
        public abstract void OnError(string utteranceId);
        public virtual void OnStop(string utteranceId, bool interrupted) { }
    }

    public class TextToSpeech : Java.Lang.Object
    {
        public interface IOnInitListener
        {
            void OnInit(OperationResult status);
        }

        UtteranceProgressListener listener;
        int speaking;

        public TextToSpeech(Context context, IOnInitListener listener) : this(context, listener, null) { }

        public TextToSpeech(Context context, IOnInitListener listener, string engine)
        {
            // Init always reports Success, and the engine argument is ignored, unlike Android.
            ActivityHost.Post(() => listener?.OnInit(OperationResult.Success));
        }

        public bool IsSpeaking => speaking > 0;

        public OperationResult SetOnUtteranceProgressListener(UtteranceProgressListener listener)
        {
            this.listener = listener;
            return OperationResult.Success;
        }

        public OperationResult Speak(string text, QueueMode queueMode, Bundle @params, string utteranceId)
        {
            // QueueMode is ignored here, so Flush does not drop queued utterances as it does on
            // Android.
            speaking++;
            ActivityHost.Post(() =>
            {
                listener?.OnStart(utteranceId);
                AndroidHost.Device("speech: " + text);
                speaking--;
                listener?.OnDone(utteranceId);
            });
            return OperationResult.Success;
        }

        public OperationResult Stop() { speaking = 0; return OperationResult.Success; }
        public void Shutdown() { }
    }
}
