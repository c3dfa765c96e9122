/*
 * Contract that collects a signature for a FormModel and returns the resulting Element through a
 * callback, with Element aliased to the AppLogic type.
 */
using System;

using Velrivel.AppLogic.Objects;
using Velrivel.Views.Models.Content;
using Element = Velrivel.AppLogic.Objects.Element;

namespace Velrivel.Views.Interfaces
{
  public interface ISignature
  {
    void GetSignature(FormModel model, Action<Element> element);
  }
}
