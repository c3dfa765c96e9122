/*
 * Contract that requests one permission, several permissions or location, and reports the outcome
 * through a bool callback.
 */
using System;

namespace Velrivel.Views.Interfaces
{
  public interface IRequestPermission
  {
    void Request(string permission, Action<bool> result);
    void Request(string[] permission, Action<bool> result);
    void RequestLocation(Action<bool> result);
  }
}
