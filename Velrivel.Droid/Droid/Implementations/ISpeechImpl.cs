/*
 * Speaks HTML text through the Android TextToSpeech engine. Each ReadOut gives its utterance a new
 * id and waits on a task stored under that id. The progress callbacks and StopSpeaking complete
 * those tasks. ReadOut polls until the engine's asynchronous OnInit has reported success or
 * failure.
 */
using Android.Runtime;
using Android.Speech.Tts;
using Velrivel.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TextToSpeech = Android.Speech.Tts.TextToSpeech;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Implementations.ISpeechImpl))]
namespace Velrivel.Droid.Implementations
{

    public class ISpeechImpl : UtteranceProgressListener, ISpeech, TextToSpeech.IOnInitListener
    {
        private TextToSpeech tts;

        public ISpeechImpl()
        {
            utterances = new Dictionary<string, TaskCompletionSource<bool>>();
            // The engine starts asynchronously and reports through OnInit on this object.
            tts = new TextToSpeech(Android.App.Application.Context, this, "com.google.android.tts");
        }

        bool InitDone;
        bool InitFailed;
        public void OnInit([GeneratedEnum] OperationResult status)
        {


            // Only Error counts as failure; any other status marks the engine ready.
            if (status == OperationResult.Error)
            {
                InitFailed = true;
                return;
            }
            // The listener is attached before InitDone is set, so the first utterance's callbacks
            // are already routed here.
            tts.SetOnUtteranceProgressListener(this);
            InitDone = true;
        }
        public bool IsSpeaking() => tts.IsSpeaking;

        public async Task ReadOut(string text)
        {
            // Checks every 250 ms until OnInit has run.
            while (!InitDone && !InitFailed)
            {
                await Task.Delay(250);
            }
            // After a failed start, ReadOut returns at once and says nothing.
            if (InitFailed)
            {
                return;
            }

            // The id ties the engine's progress callbacks to this call's task.
            var id = Guid.NewGuid().ToString();

            var tcs = new TaskCompletionSource<bool>();
            // The dictionary is locked because the progress callbacks and StopSpeaking also change
            // it.
            lock (utterances)
            {
                utterances.Add(id, tcs);
            }

            var textout = string.Empty;
            // FromHtml turns the markup into plain text; the overload with options exists from API
            // 24.
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N)
            {
                textout = Android.Text.Html.FromHtml(text, Android.Text.FromHtmlOptions.ModeLegacy).ToString();
            }
            else
            {
                textout = Android.Text.Html.FromHtml(text).ToString();
            }

            // Flush drops whatever is speaking or queued, and its OnStop then completes that
            // earlier task.
            tts.Speak(textout, QueueMode.Flush, null, id);

            // Completes on done, error, stop or StopSpeaking; all of them give true.
            await tcs.Task;
        }

        public void StopSpeaking()
        {
            tts.Stop();

            lock (utterances)
            {
                foreach (var key in utterances.Keys)
                {
                    // TrySetResult does not throw for a task that is already completed.
                    utterances[key].TrySetResult(true);
                }
                utterances.Clear();
            }
        }

        public void OnUtteranceCompleted(string utteranceId)
        {
            lock (utterances)
            {
                // Ids that are no longer stored, such as after StopSpeaking cleared the
                // dictionary, are ignored.
                if (utterances.ContainsKey(utteranceId))
                {
                    utterances[utteranceId].SetResult(true);
                    utterances.Remove(utteranceId);
                }
            }
        }
        /// <summary>
        /// Done, error and stop all end the same way, so callers cannot tell them apart.
        /// </summary>
        public override void OnDone(string utteranceId) => OnUtteranceCompleted(utteranceId);
        public override void OnError(string utteranceId) => OnUtteranceCompleted(utteranceId);
        public override void OnStart(string utteranceId) { }
        public override void OnStop(string utteranceId, bool interrupted) => OnUtteranceCompleted(utteranceId);
        /// <summary>
        /// Pending tasks keyed by utterance id; the entry is removed once its task is completed.
        /// </summary>
        Dictionary<string, TaskCompletionSource<bool>> utterances;
    }
}
