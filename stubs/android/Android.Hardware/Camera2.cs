// Plain stand-in for the camera (Camera2): a back camera "0" and a front camera "1", each turned 90
// degrees on its sensor. Opening one reports it opened; a capture session reports it is configured;
// requests are kept, as there is no image to take.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Hardware.Camera2
{
    public enum CameraTemplate { Preview = 1, StillCapture = 2, Record = 3 }
    public enum CameraError { InUse = 1, MaxCamerasInUse = 2, Disabled = 3, Device = 4, Service = 5 }

    public sealed class CameraManager : Java.Lang.Object
    {
        private CameraManager() { }

        public string[] GetCameraIdList() => new[] { "0", "1" };

        public CameraCharacteristics GetCameraCharacteristics(string cameraId) => new CameraCharacteristics();

        /// <summary>
        /// Any id opens, and OnOpened runs at once on the caller's thread with the handler unused.
        /// Android opens the camera asynchronously and calls back through the handler.
        /// </summary>
        public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler) => callback.OnOpened(new CameraDevice(cameraId));
    }

    public sealed class CameraCharacteristics : Java.Lang.Object
    {
        public sealed class Key : Java.Lang.Object
        {
            internal Key(Func<Java.Lang.Object> value) { Value = value; }
            internal Func<Java.Lang.Object> Value { get; }
        }

        public static readonly Key ScalerStreamConfigurationMap = new Key(() => new Params.StreamConfigurationMap());
        public static readonly Key SensorOrientation = new Key(() => new Java.Lang.Integer(90));

        public Java.Lang.Object Get(Key key) => key.Value();
    }

    public sealed class CameraDevice : Java.Lang.Object
    {
        internal CameraDevice(string id) { Id = id; }

        public string Id { get; }
        public bool Closed { get; private set; }

        public void Close() => Closed = true;

        /// <summary>
        /// The session is also configured at once, and OnConfigureFailed never comes. Android
        /// configures it asynchronously and may report that failure.
        /// </summary>
        public void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler) =>
            callback.OnConfigured(new CameraCaptureSession(this, outputs));

        public CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType) => new CaptureRequest.Builder(templateType);

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnOpened(CameraDevice camera);
            public abstract void OnDisconnected(CameraDevice camera);
            public abstract void OnError(CameraDevice camera, CameraError error);
        }
    }

    public sealed class CaptureRequest : Java.Lang.Object
    {
        internal CaptureRequest(CameraTemplate template, List<Surface> targets) { Template = template; Targets = targets; }

        public CameraTemplate Template { get; }
        public IReadOnlyList<Surface> Targets { get; }

        public sealed class Builder : Java.Lang.Object
        {
            private readonly CameraTemplate template;
            private readonly List<Surface> targets = new List<Surface>();

            internal Builder(CameraTemplate template) { this.template = template; }

            public void AddTarget(Surface outputTarget) => targets.Add(outputTarget);

            public CaptureRequest Build() => new CaptureRequest(template, new List<Surface>(targets));
        }
    }

    public sealed class CameraCaptureSession : Java.Lang.Object
    {
        internal CameraCaptureSession(CameraDevice device, IList<Surface> outputs) { Device = device; Outputs = outputs; }

        public CameraDevice Device { get; }
        public IList<Surface> Outputs { get; }
        public CaptureRequest RepeatingRequest { get; private set; }

        /// <summary>
        /// No frame is captured and the listener is never called. The result is always 1, where
        /// Android returns a new sequence id for each request.
        /// </summary>
        public int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            RepeatingRequest = request;
            return 1;
        }

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);
            public abstract void OnConfigureFailed(CameraCaptureSession session);
        }

        public abstract class CaptureCallback : Java.Lang.Object { }
    }
}

namespace Android.Hardware.Camera2.Params
{
    public sealed class StreamConfigurationMap : Java.Lang.Object { }
}
