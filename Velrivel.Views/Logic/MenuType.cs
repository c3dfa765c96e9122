/*
 * Menu layouts with explicit numbers that are not contiguous, so casting an arbitrary int can
 * yield an unnamed value.
 */
using System.Collections.Generic;

namespace Velrivel.Views.Logic
{
  public enum MenuType
  {
    TabMenu = 0,
    Grid = 1,
    ListDouble = 2,
    ListSingle = 3,
    FlyoutMenu = 10,
    List = 100,
    AnimList = 200,
    Horizontal = 300,
    Block = 400
  }
}
