/*
 * Pairs a model with a view that exposes its CollectionView.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces.Xamarin;

public interface IHasCollectionModel
{
    IHasCollectionView View { get; set; }
}

public interface IHasCollectionView
{
    CollectionView CollectionView { get; }
}
