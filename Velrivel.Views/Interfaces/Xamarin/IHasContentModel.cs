/*
 * Pairs a model with a view that exposes a BottomSheetView.
 */
using Velrivel.Views.Pages.Conservative;

namespace Velrivel.Views.Interfaces.Xamarin;

public interface IHasContentModel
{
    IHasContentView View { get; set; }
}

public interface IHasContentView
{
    BottomSheetView SheetView { get; }
}
