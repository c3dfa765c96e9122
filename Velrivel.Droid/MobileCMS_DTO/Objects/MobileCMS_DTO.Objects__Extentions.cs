/*
 * String extensions that turn stored text into a menu type and into an optional or defaulted
 * Android color, looking up AppColor-prefixed names in the configuration.
 */
using System;
using Velrivel.Core;
using Velrivel.Views.Logic;


using Android.Graphics;


using Color = Android.Graphics.Color;

namespace MobileCMS_DTO.Objects
{
  public static class Extentions
  {
    public static MenuType ToMenuType(this string s) {
      try
      {
        int x = 1;
        // Text that does not parse falls back to 1, so "abc" gives (MenuType)1.
        if (!int.TryParse(s, out x)) x = 1;
        return (MenuType)x;
      }
      catch
      {
        return MenuType.Grid;
      }
    }



    public static Nullable<Android.Graphics.Color> ToColor(this string s) {
      if (s != null && s.StartsWith("AppColor")) { return Velrivel.CMSApi.Configuration.I.GetValue_Color(s); }
      if (s == null || s == "")
        return null;
      
      return Velrivel.CMSApi.Helper.GetColorForString( s);
    }

    public static Android.Graphics.Color ToColor(this string s, Android.Graphics.Color Default) {
      // Uses Default whenever the one-argument overload returns null, for example for null or
      // empty text.
      return s.ToColor() != null ? s.ToColor().Value : Default;
    }
  }
}
