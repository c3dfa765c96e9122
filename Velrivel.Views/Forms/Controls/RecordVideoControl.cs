/*
 * Gives shared code a handle on a platform video recorder. The platform side registers an
 * IRecorder, held only weakly, and the control forwards begin, stop and camera switch to it and
 * relays its VideoRecorded event. While recording, a timer polls the recorder on the main thread
 * to update IsRecording and CurrentDuration, which bindings read along with DurationLeft.
 */
using System;
using System.IO;
using FFImageLoading.Svg.Forms;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Controls {
	public class RecordVideoControl : View {

		public static readonly BindableProperty MaxDurationProperty = BindableProperty.Create(
			nameof(MaxDuration),
			typeof(TimeSpan),
			typeof(RecordVideoControl),
			defaultBindingMode: BindingMode.TwoWay,
			propertyChanged: null);

		public static readonly BindableProperty IsRecordingProperty = BindableProperty.Create(
			nameof(IsRecording),
			typeof(bool),
			typeof(RecordVideoControl),
			defaultBindingMode: BindingMode.TwoWay,
			propertyChanged: null);

		private TimeSpan _currentDuration;
		private WeakReference<IRecorder> _recorder;

		public TimeSpan MaxDuration {
			get { return (TimeSpan)GetValue(MaxDurationProperty); }
			set {
				SetValue(MaxDurationProperty, value);
			}
		}

		public bool IsRecording {
			get { return (bool)GetValue(IsRecordingProperty); }
			private set {
				SetValue(IsRecordingProperty, value);
			}
		}

		public TimeSpan CurrentDuration {
			get => _currentDuration;
			private set {
				_currentDuration = value;
				OnPropertyChanged(nameof(CurrentDuration));
				OnPropertyChanged(nameof(DurationLeft));
				OnPropertyChanged(nameof(IsRecording));
			}
		}

		/// <summary>
		/// Example: MaxDuration 10 s and CurrentDuration 3.4 s give 10 - 3 = 7 s. Rounding the
		/// limit up and the elapsed time down keeps whole seconds.
		/// </summary>
		public TimeSpan DurationLeft => TimeSpan.FromSeconds(Math.Ceiling(MaxDuration.TotalSeconds) - Math.Floor(CurrentDuration.TotalSeconds));

		public ImageSource SwitchCameraImage => SvgImageSource.FromResource("Velrivel.Forms.Resources.icons.rotate_camera.svg");

		public event EventHandler<VideoRecordedEventArgs> VideoRecorded;

		/// <summary>
		/// Does nothing if no recorder was registered or the weakly held recorder has been
		/// collected.
		/// </summary>
		private void ExecuteOnRecorder(Action<IRecorder> recordAction) {
			IRecorder recorder = null;
			if (_recorder?.TryGetTarget(out recorder) ?? false) {
				recordAction.Invoke(recorder);
			}
		}

		public void BeginRecord() {
			ExecuteOnRecorder(recorder => {
				System.Threading.Timer t = null;
				var recordStart = DateTime.Now;
				// The timer starts stopped and runs only after the recorder has begun. It first
				// fires after one second, then every 100 ms, and stops itself once the recorder
				// reports that it is not recording.
				t = new System.Threading.Timer(x => {
					Device.BeginInvokeOnMainThread(() => {
						if (!(IsRecording = recorder.IsRecording())) { t.Change(-1, -1); }
						var duration = DateTime.Now.Subtract(recordStart);
						// The cap keeps CurrentDuration at or below MaxDuration, so DurationLeft
						// never goes negative.
						if (duration > MaxDuration) duration = MaxDuration;
						CurrentDuration = duration;
					});
				});

				recorder.BeginRecord(MaxDuration);

				t.Change(TimeSpan.FromMilliseconds(1000), TimeSpan.FromMilliseconds(100));
			});
		}

		public void StopRecord() {
			ExecuteOnRecorder(recorder => {
				recorder.StopRecord();
			});
		}

		public void RegisterRecorder(IRecorder recorder) {
			// The weak reference does not keep the recorder alive. The event subscription,
			// however, keeps this control reachable from the recorder.
			_recorder = new WeakReference<IRecorder>(recorder);
			recorder.VideoRecorded += Recorder_VideoRecorded;
		}

		private void Recorder_VideoRecorded(object sender, VideoRecordedEventArgs e) {
			VideoRecorded?.Invoke(this, e);
		}

		public void SwitchView() {
			ExecuteOnRecorder(recorder => {
				recorder.SwitchView();
			});
		}

		public class VideoRecordedEventArgs : EventArgs {
			public string Path { get; }

			public VideoRecordedEventArgs(string path) {
				Path = path;
			}
		}

		public interface IRecorder {
			event EventHandler<VideoRecordedEventArgs> VideoRecorded;

			void BeginRecord(TimeSpan maxDuration);

			void StopRecord();

			bool IsRecording();

			void SwitchView();
		}
	}
}
