// Stand-in for Android.Media: tones are reported as device events, EXIF orientation is read from
// the JPEG, and the metadata retriever has no video decoder (no frames, as for an unreadable file).
using System.Collections.Generic;
using SkiaSharp;
using Velrivel.AndroidStandIn;

namespace Android.Media
{
    public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }

    public enum Tone { PropBeep = 24, PropAck = 25, CdmaPip = 35 }

    public class ToneGenerator : Java.Lang.Object
    {
        public ToneGenerator(Stream streamType, int volume) { StreamType = streamType; Volume = volume; }
        public Stream StreamType { get; }
        public int Volume { get; }
        public bool StartTone(Tone toneType, int durationMs)
        {
            AndroidHost.Device($"tone {toneType} {durationMs}ms");
            return true;
        }
        public void StopTone() { }
        public void Release() { }
    }

    public class MediaPlayer : Java.Lang.Object { }

    public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4, All = 7 }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse(type switch
        {
            RingtoneType.Notification => "content://settings/system/notification_sound",
            RingtoneType.Alarm => "content://settings/system/alarm_alert",
            _ => "content://settings/system/ringtone"
        });
    }

    /// <summary>EXIF tags of a picture file. Orientation is read from the file; attributes set are kept by this object (the file is not rewritten).</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public const int OrientationUndefined = 0;
        public const int OrientationNormal = 1;
        public const int OrientationRotate180 = 3;
        public const int OrientationRotate90 = 6;
        public const int OrientationRotate270 = 8;

        readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

        public ExifInterface(string filename)
        {
            // Only the orientation tag is read, and only from a JPEG, where Android reads every
            // tag and other formats as well. SKEncodedOrigin's numbers match the EXIF orientation
            // values, so the cast gives the tag's number.
            using var codec = SKCodec.Create(filename);
            if (codec != null && codec.EncodedFormat == SKEncodedImageFormat.Jpeg)
                attributes[TagOrientation] = ((int)codec.EncodedOrigin).ToString();
        }

        public string GetAttribute(string tag) => attributes.TryGetValue(tag, out var v) ? v : null;
        public int GetAttributeInt(string tag, int defaultValue) => int.TryParse(GetAttribute(tag), out var v) ? v : defaultValue;
        public void SetAttribute(string tag, string value) => attributes[tag] = value;
        public void SaveAttributes() { }
    }

    public class MediaMetadataRetriever : Java.Lang.Object
    {
        public void SetDataSource(string path) { }
        public void SetDataSource(Android.Content.Context context, Android.Net.Uri uri) { }
        public Android.Graphics.Bitmap GetFrameAtTime(long timeUs) => null;
        public string ExtractMetadata(int keyCode) => null;
        public void Release() { }
    }
}

namespace Android.Media
{
    public enum AudioSource { Default = 0, Mic = 1, Camcorder = 5 }
    public enum VideoSource { Default = 0, Camera = 1, Surface = 2 }
    public enum VideoEncoder { Default = 0, H263 = 1, H264 = 2 }
    public enum OutputFormat { Default = 0, ThreeGpp = 1, Mpeg4 = 2 }
    public enum CamcorderQuality { Low = 0, High = 1, Q480p = 4, Q720p = 5, Q1080p = 6 }

    public class CamcorderProfile : Java.Lang.Object
    {
        public CamcorderQuality Quality { get; private set; }
        public VideoEncoder VideoCodec { get; set; }
        public OutputFormat FileFormat { get; set; }
        public int VideoBitRate { get; set; }
        public int VideoFrameRate { get; set; }

        /// <summary>
        /// Codec, format, bit rate and frame rate stay at their defaults (Default, Default, 0, 0),
        /// where Android fills them from the device's profile for that quality.
        /// </summary>
        public static CamcorderProfile Get(CamcorderQuality quality) => new CamcorderProfile { Quality = quality };
    }

    /// <summary>Plain stand-in for the recorder: it keeps its settings and state; the output file stays as the caller made it.</summary>
    public class MediaRecorder : Java.Lang.Object
    {
        public AudioSource AudioSource { get; private set; }
        public VideoSource VideoSource { get; private set; }
        public CamcorderProfile Profile { get; private set; }
        public string OutputFile { get; private set; }
        public int OrientationHint { get; private set; }
        public bool Recording { get; private set; }
        public Android.Views.Surface Surface { get; private set; }

        public void SetAudioSource(AudioSource audioSource) => AudioSource = audioSource;
        public void SetVideoSource(VideoSource videoSource) => VideoSource = videoSource;
        public void SetProfile(CamcorderProfile profile) => Profile = profile;
        public void SetOutputFile(string path) => OutputFile = path;
        public void SetOrientationHint(int degrees) => OrientationHint = degrees;
        /// <summary>
        /// No call order is checked here, where Android throws IllegalStateException for a call
        /// made out of order.
        /// </summary>
        public void Prepare() => Surface = new Android.Views.Surface();
        public void Start() => Recording = true;
        public void Stop() => Recording = false;
        public void Release() => Surface = null;
    }
}
