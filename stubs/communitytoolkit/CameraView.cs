// Stand-in for the toolkit's CameraView. This machine has no camera: the stand-in's camera is the
// encoded image handed to Frame (what the lens sees). While a Frame is set there is one rear
// camera, and CaptureImage / CaptureImageCommand deliver the frame through MediaCaptured; without
// it there is no camera and nothing is captured.
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Primitives;

namespace CommunityToolkit.Maui.Core.Primitives
{
    public enum CameraPosition
    {
        Unknown,
        Front,
        Rear
    }
}

namespace CommunityToolkit.Maui.Core
{
    public class CameraInfo
    {
        public CameraInfo(string name, CameraPosition position)
        {
            Name = name;
            Position = position;
        }

        public string Name { get; }
        public CameraPosition Position { get; }
    }
}

namespace CommunityToolkit.Maui.Views
{
    public class MediaCapturedEventArgs : EventArgs
    {
        public MediaCapturedEventArgs(Stream media)
        {
            Media = media;
        }

        public Stream Media { get; }
    }

    public class CameraView : ContentView
    {
        static readonly CameraInfo rearCamera = new CameraInfo("Rear camera", CameraPosition.Rear);

        public static readonly BindableProperty SelectedCameraProperty =
            BindableProperty.Create(nameof(SelectedCamera), typeof(CameraInfo), typeof(CameraView));

        public CameraView()
        {
            CaptureImageCommand = new Command<object>(async token => await CaptureImage(token is CancellationToken t ? t : CancellationToken.None));
        }

        public event EventHandler<MediaCapturedEventArgs> MediaCaptured;

        /// <summary>What the camera sees: an encoded image (PNG, JPEG, ...), or null for no camera.</summary>
        public byte[] Frame { get; set; }

        public CameraInfo SelectedCamera
        {
            get => (CameraInfo)GetValue(SelectedCameraProperty);
            set => SetValue(SelectedCameraProperty, value);
        }

        public ICommand CaptureImageCommand { get; }

        public ValueTask<IReadOnlyList<CameraInfo>> GetAvailableCameras(CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            IReadOnlyList<CameraInfo> cameras = Frame == null ? Array.Empty<CameraInfo>() : new[] { rearCamera };
            return new ValueTask<IReadOnlyList<CameraInfo>>(cameras);
        }

        public Task CaptureImage(CancellationToken token)
        {
            var frame = Frame;
            if (frame != null && !token.IsCancellationRequested)
                MediaCaptured?.Invoke(this, new MediaCapturedEventArgs(new MemoryStream(frame, writable: false)));
            return Task.CompletedTask;
        }
    }
}
