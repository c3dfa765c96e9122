/*
 * Start, center or end placement for a menu, valued 0, 1 and 2 by default.
 */
namespace Velrivel.Views.Menu
{
  public enum MenuPosition
  {
    Start,
    Center,
    End
  }
}
