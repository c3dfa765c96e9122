/*
 * Holds one action button's settings: identity, group and priority, visibility flags, click and
 * create callbacks, and its display title and icon resource.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;

namespace Velrivel.CMSApi
{
  public class ActionButton
  {
    public int ID = -1;
    public int GroupID=0;
    public int Prio=1;
    public bool IsVisible = true;
    public bool OnRotatedPrevVisible = false;
    public ActionButtonClickHandler OnClick;
    public ActionButtonCreateHandler OnActionButtonCreate;

    public string ItemTitle;
    public int IconDrawableRes;
    public int Index;
    public int ActionEnum;
    

  }
}
