/*
 * Shows a Camera2 preview in a SurfaceView hosted by a custom ViewGroup and records it to a
 * temporary MP4 with MediaRecorder. The constructor registers a camera-opened callback and opens
 * the first camera; each time a device opens, a capture session repeats a Record-template request
 * into the preview surface. BeginRecord prepares a recorder, replaces that session with one
 * feeding both the preview and the recorder, starts recording on the main thread and schedules a
 * stop after the maximum duration. StopRecord and AbortRecord share _recorder and _isRecording and
 * release the recorder; only a successful stop raises VideoRecorded with the file path. SwitchView
 * moves to the next camera.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using Velrivel.Droid.Controls;
using Velrivel.Forms.Controls;
using Java.IO;
using File = Java.IO.File;
using View = Android.Views.View;
using Color = Android.Graphics.Color;

namespace Velrivel.Droid.Controls
{
    public class NativeRecordVideoControl : ViewGroup, ISurfaceHolderCallback, RecordVideoControl.IRecorder
    {
        private SurfaceView _surfaceView;
        private ISurfaceHolder _holder;

        /// <summary>
        /// Position in the camera id list, not an id itself; it is updated only after a successful
        /// OpenCamera call.
        /// </summary>
        private int _cameraIndex = 0;

        /// <summary>
        /// Device currently in use; CameraConnected closes it before storing a newly opened one.
        /// </summary>
        private CameraDevice _camera;
        private File _recordingFile;

        /// <summary>
        /// Set at the start of BeginRecord and cleared by StopRecord or by aborting the current
        /// recorder.
        /// </summary>
        private bool _isRecording;

        private CameraCallback _cameraCallback;

        /// <summary>
        /// Recorder of the recording in progress; the delayed stop and AbortRecord compare against
        /// it by reference, so callbacks from an earlier recording leave a newer one alone.
        /// </summary>
        private MediaRecorder _recorder;

        public NativeRecordVideoControl(Context context)
            : base(context)
        {
            SetBackgroundColor(Color.Black);

            _surfaceView = new SurfaceView(context);
            AddView(_surfaceView);

            _holder = _surfaceView.Holder;
            _holder.AddCallback(this);

            _cameraCallback = new CameraCallback();

            // Called from OnOpened on every open, including reopens from SwitchView.
            _cameraCallback.CameraConnected = (c) =>
            {
                _camera?.Close();
                _camera = c;

                // Fits the preview box to a 1280x720 stream before the preview session is created.
                CalculateSurfaceSize(1280, 720);

                _holder = _surfaceView.Holder;


                try
                {
                    // Preview-only session; exceptions from creating it or from the repeating
                    // request are swallowed, which leaves the view black.
                    c.CreateCaptureSession(new List<Surface>() { _holder.Surface }, new CameraCaptureCallbackState(
                        (ccs) =>
                        {
                            try
                            {
                                var captureRequestBuilder = c.CreateCaptureRequest(CameraTemplate.Record);
                                captureRequestBuilder.AddTarget(_holder.Surface);

                                ccs.SetRepeatingRequest(captureRequestBuilder.Build(), new CameraCaptureCallbackListener(), null);
                            }
                            catch { }
                        }, (_) => { }), null);
                }
                catch
                {

                }
            };

            // Opening is asynchronous, so the preview starts only when CameraConnected runs.
            OpenCamera(_cameraIndex);
        }

        private void OpenCamera(int index)
        {
            try
            {
                _camera?.Close();

                CameraManager manager = (CameraManager)Context.GetSystemService(Context.CameraService);

                // The index is wrapped to the id list length: with two cameras, SwitchView from
                // index 1 asks for 2, which becomes 0. An empty list makes the modulo throw, and
                // the catch below swallows it.
                var s = manager.GetCameraIdList();

                // Remain on bounds of array
                index = index % s.Length;

                var cs = manager.GetCameraCharacteristics(s[index]);

                // Possible resolutions ( form there only consider type: MediaRecorder )
                StreamConfigurationMap streamConfigurationMap = (StreamConfigurationMap)cs.Get(CameraCharacteristics.ScalerStreamConfigurationMap);

                // Passing a null handler delivers the callbacks on the calling thread's looper.
                manager.OpenCamera(s[index], _cameraCallback, null);

                _cameraIndex = index;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Takes whatever size the parent spec allows, falling back to the suggested minimum when
        /// the spec is unspecified.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int width = ResolveSize(SuggestedMinimumWidth, widthMeasureSpec);
            int height = ResolveSize(SuggestedMinimumHeight, heightMeasureSpec);

            SetMeasuredDimension(width, height);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Measures the SurfaceView to the full control, then CalculateSurfaceSize lays it out
            // in its own centered box.
            int width = View.MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int height = View.MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);
            _surfaceView.Measure(width, height);

            CalculateSurfaceSize(1280, 720);
        }

        /// <summary>
        /// Fits an image aspect ratio inside the control and centers it. The orientation check
        /// swaps the dimensions first: in portrait, 1280x720 recurses as 720x1280. For a 1920x1200
        /// control and 1280x720, ratioImage is about 1.78, so viewHeight = 1080, top = 60 and left
        /// = 0.
        /// </summary>
        private void CalculateSurfaceSize(int imageWidth, int imageHeight)
        {
            if ((Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait && imageWidth > imageHeight) ||
                (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape && imageHeight > imageWidth))
            {
                CalculateSurfaceSize(imageHeight, imageWidth);
                return;
            }

            var controlWidth = Width;
            var controlHeight = Height;

            double ratioControl = (double)controlWidth / controlHeight;
            double ratioImage = (double)imageWidth / imageHeight;

            var viewWidth = controlWidth;
            var viewHeight = controlHeight;

            // Landscape
            if (ratioImage > 1)
            {
                viewHeight = (int)(controlWidth / ratioImage);
            }
            else
            {
                viewWidth = (int)(controlHeight * ratioImage);
            }

            // The buffer always stays 1280x720; only the view's on-screen box changes.
            _holder.SetFixedSize(1280, 720);
            var top = (controlHeight - viewHeight) / 2;
            var left = (controlWidth - viewWidth) / 2;
            _surfaceView.Layout(left, top, left + viewWidth, top + viewHeight);
        }

        public bool IsRecording()
        {
            return _isRecording;
        }

        public event EventHandler<RecordVideoControl.VideoRecordedEventArgs> VideoRecorded;

        /// <summary>
        /// Configures the recorder in the order MediaRecorder requires: sources, profile, output
        /// file, orientation hint, then Prepare. recorder.Surface is usable only after Prepare.
        /// </summary>
        public async void BeginRecord(TimeSpan maxDuration)
        {
            _isRecording = true;

            // Kept in a local as well, so the closures below refer to this recording even if
            // _recorder is replaced later.
            MediaRecorder recorder = _recorder = new MediaRecorder();
            recorder.SetAudioSource(AudioSource.Default);

            // With a surface video source, the frames come from the camera session writing to
            // recorder.Surface.
            recorder.SetVideoSource(VideoSource.Surface);
            // Takes the 720p profile and overrides it with H.264 in MP4 at 3.5 Mbps and 24 fps;
            // SetProfile has to follow the source calls.
            var profile = CamcorderProfile.Get(CamcorderQuality.Q720p);
            profile.VideoCodec = VideoEncoder.H264;
            profile.FileFormat = OutputFormat.Mpeg4;
            profile.VideoBitRate = 3500000;
            profile.VideoFrameRate = 24;
            recorder.SetProfile(profile);

            File recordingFile = _recordingFile = File.CreateTempFile("vlog", ".mp4");
            recordingFile.CreateNewFile();
            recorder.SetOutputFile(recordingFile.AbsolutePath);

            var mRotation = 0;
            // Base angle from the display rotation; Rotation180 matches no case and keeps 0.
            switch (this.Display.Rotation)
            {
                case SurfaceOrientation.Rotation90:
                    mRotation = 0;
                    break;
                case SurfaceOrientation.Rotation270:
                    mRotation = 180;
                    break;
                case SurfaceOrientation.Rotation0:
                    mRotation = 90;
                    break;
            }

            var _cameraManager = (CameraManager)Context.GetSystemService(Context.CameraService);
            var _cameraIdList = _cameraManager.GetCameraIdList();

            var _cameraCharacteristics = _cameraManager.GetCameraCharacteristics(_cameraIdList[_cameraIndex]);
            int sensorOrientation = (int)_cameraCharacteristics.Get(CameraCharacteristics.SensorOrientation);
            // Examples: Rotation0 with a sensor at 90 gives 90+90-90 = 90; Rotation270 with a
            // sensor at 270 gives 180+270-90 = 360, which the modulo turns into 0.
            mRotation = mRotation + sensorOrientation - 90;
            mRotation %= 360;


            recorder.SetOrientationHint(mRotation);

            recorder.Prepare();

            var recorderSurface = recorder.Surface;

            // Creating this session replaces the preview-only one and feeds both the preview and
            // the recorder surfaces.
            _camera.CreateCaptureSession(new List<Surface>() { _surfaceView.Holder.Surface, recorderSurface }, new CameraCaptureCallbackState(
                (ccs) =>
                {
                    // Once the session is configured, the request is built on the main thread from
                    // the current _camera.
                    Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            var captureRequestBuilder = _camera.CreateCaptureRequest(CameraTemplate.Record);
                            captureRequestBuilder.AddTarget(_surfaceView.Holder.Surface);
                            captureRequestBuilder.AddTarget(recorderSurface);

                            ccs.SetRepeatingRequest(captureRequestBuilder.Build(), new CameraCaptureCallbackListener(), null);

                            try
                            {
                                // A failed Start releases the recorder through AbortRecord; the
                                // outer catch covers failures while building the request.
                                recorder.Start();
                            }
                            catch (System.Exception)
                            {
                                AbortRecord(recorder);
                            }

                        }
                        catch { AbortRecord(recorder); }
                    });
                }, (x) => { }), null);

            // After maxDuration the recording stops only if _recorder is still this recorder, so
            // an old timer cannot end a newer recording.
            _ = Task.Delay(maxDuration).ContinueWith(x => Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
            {
                if (_recorder == recorder)
                    StopRecord();
            }));
        }

        public void StopRecord()
        {
            // Posted to the main thread, so it is ordered after the start that BeginRecord queued
            // there.
            Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
            {
                if (_recorder != null)
                {
                    _isRecording = false;
                    try
                    {
                        _recorder.Stop();
                    }
                    catch (System.Exception)
                    {
                        // Stop throws when the recorder captured no valid data; the recorder is
                        // then released and no event is raised.
                        AbortRecord(_recorder);
                        return;
                    }
                    _recorder.Release();
                    _recorder = null;

                    // Reports the file created by the latest BeginRecord.
                    VideoRecorded?.Invoke(this, new RecordVideoControl.VideoRecordedEventArgs(_recordingFile.AbsolutePath));
                }
            });
        }

        /// <summary>
        /// Always releases the given recorder, but clears the shared state only if it is still the
        /// current one.
        /// </summary>
        private void AbortRecord(MediaRecorder recorder)
        {
            recorder.Release();
            if (_recorder == recorder)
            {
                _recorder = null;
                _isRecording = false;
            }
        }

        public void SwitchView()
        {
            // OpenCamera wraps the index; the reopen goes through CameraConnected, which rebuilds
            // the preview session.
            OpenCamera(_cameraIndex + 1);
        }

        #region ISurfaceHolderCallback

        public void SurfaceChanged(ISurfaceHolder holder, [Android.Runtime.GeneratedEnum] Format format, int width, int height)
        {
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
        }
        #endregion

        #region Inner Classes

        private class CameraCaptureCallbackListener : CameraCaptureSession.CaptureCallback
        {
        }


        /// <summary>
        /// Turns session state callbacks into delegates; both are invoked without a null check, so
        /// both must be supplied.
        /// </summary>
        private class CameraCaptureCallbackState : CameraCaptureSession.StateCallback
        {
            // Temp parameters
            private Action<CameraCaptureSession> _onConfigured { get; }
            private Action<CameraCaptureSession> _onConfigureFailed { get; }

            public CameraCaptureCallbackState(Action<CameraCaptureSession> onConfigured, Action<CameraCaptureSession> onConfigureFailed)
                : base()
            {
                _onConfigured = onConfigured;
                _onConfigureFailed = onConfigureFailed;
            }

            public override void OnConfigured(CameraCaptureSession session)
            {
                _onConfigured.Invoke(session);
            }

            public override void OnConfigureFailed(CameraCaptureSession session)
            {
                _onConfigureFailed.Invoke(session);
            }
        }

        /// <summary>
        /// Forwards only the opened event; OnDisconnected and OnError do nothing.
        /// </summary>
        private class CameraCallback : CameraDevice.StateCallback
        {
            public Action<CameraDevice> CameraConnected { get; set; }

            public override void OnDisconnected(CameraDevice camera)
            {
            }

            public override void OnError(CameraDevice camera, [Android.Runtime.GeneratedEnum] CameraError error)
            {

            }

            public override void OnOpened(CameraDevice camera)
            {
                CameraConnected?.Invoke(camera);
            }
        }
        #endregion
    }
}
