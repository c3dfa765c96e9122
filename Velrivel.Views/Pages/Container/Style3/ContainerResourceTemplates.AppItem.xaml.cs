/*
 * Builds the card shown for each app in the Style3 search list. The card is a tappable transparent
 * frame around a rounded, semi-transparent panel that holds an 80 by 80 logo beside location and
 * name labels. The logo and labels bind to the app item itself, while the tap command and the
 * fallback image come from the binding context of the grid registered as "MainStack". The grid,
 * the image converter and the font styles are all looked up through CreateServiceProvider. It
 * joins the element being built with parentValues, the chain of enclosing objects that
 * SearchListTemplate assigns before any card is loaded.
 */
using System;
using System.Linq;
using System.Reflection;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace Velrivel.Views.Pages.Container.Style3
{
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        private sealed partial class SearchListTemplate
        {
            internal sealed partial class AppItemTemplate
            {
                internal object LoadDataTemplate()
                {
                    var card = new ExFrame
                    {
                        Padding = new Thickness(0),
                        BackgroundColor = Colors.Transparent,
                        HasShadow = false
                    };
                    // Each card gets a fresh, empty name scope. No names are registered in it, so
                    // "MainStack" has to be reached further up through parentValues.
                    var nameScope = new NameScope();
                    NameScope.SetNameScope(card, nameScope);

                    var tap = new TapGestureRecognizer();
                    // Binding "." passes the app item this card shows as the command parameter.
                    tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                    // Targets are passed innermost first, here the tap and then the card, and
                    // CreateServiceProvider appends parentValues after them.
                    var commandSource = FindMainStack(nameScope, tap, card);
                    // The command is read from the grid's binding context rather than from the
                    // item, so every card calls the same SelectAppCommand on the list's model.
                    tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectAppCommand", source: commandSource));
                    card.GestureRecognizers.Add(tap);

                    // White at 40% opacity; IsClippedToBounds keeps the logo inside the 10-unit
                    // rounded corners.
                    var innerFrame = new ExFrame
                    {
                        Margin = new Thickness(15, 5),
                        CornerRadius = 10f,
                        BackgroundColor = new Color(1, 1, 1, 0.4f),
                        HasShadow = false,
                        Padding = new Thickness(0),
                        IsClippedToBounds = true
                    };

                    var row = new StackLayout { Orientation = StackOrientation.Horizontal };

                    var image = new ExImage();
                    // The converter is resolved by key through a service provider built over the
                    // image and its parents, with a binding's Converter property as the target.
                    var converter = (IValueConverter)((IMarkupExtension)new StaticResourceExtension { Key = "containerAppToImageConverter" })
                        .ProvideValue(CreateServiceProvider(nameScope, typeof(BindingExtension).GetRuntimeProperty("Converter"), image, row, innerFrame, card));
                    image.SetBinding(CachedImage.SourceProperty, new Binding(".", converter: converter, converterParameter: new Binding(".")));
                    var fallbackSource = FindMainStack(nameScope, image, row, innerFrame, card);
                    // This image is shown when the logo fails to load. Like the command, it comes
                    // from the grid's model, so all cards share one fallback.
                    image.SetBinding(CachedImage.ErrorPlaceholderProperty, new Binding("BindingContext.FallbackImage", source: fallbackSource));
                    image.WidthRequest = 80.0;
                    image.HeightRequest = 80.0;
                    image.DownsampleToViewSize = true;
                    row.Children.Add(image);

                    var textStack = new StackLayout
                    {
                        Orientation = StackOrientation.Vertical,
                        Margin = new Thickness(5)
                    };

                    var locationLabel = new ExLabel();
                    locationLabel.SetBinding(Label.TextProperty, new Binding("Location"));
                    var locationStyle = new FontStyleMarkupExtension
                    {
                        Element = FontStyleMarkupExtension.ElementType.Label,
                        Size = FontStyleMarkupExtension.FontSize.Small,
                        SizeType = FontStyleMarkupExtension.FontSizeType.Base
                    };
                    // The font extension builds the Style, and it is given the label and its
                    // ancestors as the same kind of target chain the other lookups use.
                    locationLabel.Style = ProvideStyle(locationStyle, nameScope, locationLabel, textStack, row, innerFrame, card);
                    locationLabel.TextColor = new Color(1, 1, 1, 1);
                    textStack.Children.Add(locationLabel);

                    var nameLabel = new ExLabel();
                    nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                    var nameStyle = new FontStyleMarkupExtension
                    {
                        Element = FontStyleMarkupExtension.ElementType.Label,
                        Size = FontStyleMarkupExtension.FontSize.Large,
                        SizeType = FontStyleMarkupExtension.FontSizeType.Base,
                        Bold = true
                    };
                    nameLabel.Style = ProvideStyle(nameStyle, nameScope, nameLabel, textStack, row, innerFrame, card);
                    nameLabel.TextColor = new Color(1, 1, 1, 1);
                    textStack.Children.Add(nameLabel);

                    row.Children.Add(textStack);
                    innerFrame.Content = row;
                    card.Content = innerFrame;
                    return card;
                }

                /// <summary>
                /// Resolves the element registered as "MainStack" as a binding Source. The targets
                /// must be able to reach the SearchListTemplate grid through parentValues.
                /// </summary>
                private object FindMainStack(INameScope nameScope, params object[] targets)
                {
                    return ((IMarkupExtension)new ReferenceExtension { Name = "MainStack" })
                        .ProvideValue(CreateServiceProvider(nameScope, typeof(BindingExtension).GetRuntimeProperty("Source"), targets));
                }

                private Style ProvideStyle(FontStyleMarkupExtension fontStyle, INameScope nameScope, params object[] targets)
                {
                    return ((IMarkupExtension<Style>)fontStyle)
                        .ProvideValue(CreateServiceProvider(nameScope, VisualElement.StyleProperty, targets));
                }

                /// <summary>
                /// One SimpleValueTargetProvider answers both IProvideValueTarget and
                /// IReferenceProvider, over the targets followed by parentValues. For the logo
                /// converter the chain is image, row, innerFrame and card, then itemTemplate,
                /// appsList, refreshView, mainStack and whatever SearchListTemplate itself
                /// received. parentValues must be set first, because Concat throws on null.
                /// </summary>
                private IServiceProvider CreateServiceProvider(INameScope nameScope, object targetProperty, params object[] targets)
                {
                    var valueTarget = new SimpleValueTargetProvider(targets.Concat(parentValues).ToArray(), targetProperty, nameScope);
                    var serviceProvider = new XamlServiceProvider();
                    serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
                    serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
                    return serviceProvider;
                }
            }
        }
    }
}
