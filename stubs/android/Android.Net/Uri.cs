// Stand-in for Android.Net.Uri (parsed with System.Uri where it is absolute) and for the
// connectivity service, whose network is AndroidHost.NetworkType.
using System;
using System.Linq;
using Velrivel.AndroidStandIn;

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;
        readonly System.Uri uri;

        Uri(string text)
        {
            this.text = text;
            System.Uri.TryCreate(text, UriKind.Absolute, out uri);
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public string Scheme => uri?.Scheme ?? (text.Contains(':') ? text.Substring(0, text.IndexOf(':')) : null);
        public string Authority => uri == null || uri.Authority.Length == 0 ? null : uri.Authority;
        public string Host => uri == null || uri.Host.Length == 0 ? null : uri.Host;
        public string Path => uri != null ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text.Split('?', '#')[0];
        public string Query => uri != null ? (uri.Query.Length > 1 ? System.Uri.UnescapeDataString(uri.Query.Substring(1)) : null)
            : (text.Contains('?') ? text.Substring(text.IndexOf('?') + 1) : null);
        public string LastPathSegment => Path?.Split('/').LastOrDefault(s => s.Length > 0);

        public override string ToString() => text;
        public override bool Equals(object obj) => obj is Uri other && other.text == text;
        public override int GetHashCode() => text.GetHashCode();
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
        Ethernet = 9
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type) { Type = type; }
        public ConnectivityType Type { get; }
        /// <summary>
        /// IsConnected and IsConnectedOrConnecting are fixed at true here, unlike Android, which
        /// reports the network's actual state.
        /// </summary>
        public bool IsConnected => true;
        public bool IsConnectedOrConnecting => true;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => AndroidHost.NetworkType is ConnectivityType t ? new NetworkInfo(t) : null;
    }
}
