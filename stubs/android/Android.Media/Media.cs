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
