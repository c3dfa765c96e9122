/*
 * Builds the header row for a teacher group in the collapsible list. Each markup extension is
 * created in code and given its own service provider. The row holds a collapse arrow, a one-line
 * title, a sub-title and a selection circle whose fill follows
 * BindingContext.TeacherSelectionState on the templated control. Colors and the MainStack
 * reference come from markup extensions. Each one gets a provider from CreateServiceProvider that
 * lists the element being set, its enclosing elements in this row, and then the objects in
 * parentValues. parentValues must be set before LoadDataTemplate runs, because the MainStack
 * lookups depend on it.
 */
using System;
using System.Reflection;

using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;

using FFImageLoading.Forms;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace Velrivel.Views.Pages.Generic.Chat
{
    [XamlFilePath("Pages/Generic/Chat/ChatInfoAddUserPage.xaml")]
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        private sealed partial class UserListTemplates
        {
            internal sealed partial class TeacherGroupLabelTemplate
            {
                /// <summary>
                /// Outer objects appended after this row's own elements in every service provider;
                /// the teacher group template passes the page here so MainStack can be found.
                /// </summary>
                internal object[] parentValues;

                internal object LoadDataTemplate()
                {
                    // All elements are created up front so the name scope and the service
                    // providers can refer to any of them before their properties are set.
                    var frame = new ExFrame();
                    var rowStack = new StackLayout();
                    var collapseIcon = new ExImage();
                    var labelStack = new StackLayout();
                    var mainLabel = new ExLabel();
                    var subLabel = new Label();
                    var collapseDetailFrame = new ExFrame();
                    var selectGroupTap = new TapGestureRecognizer();
                    var selectionCircle = new ExFrame();
                    var selectionFill = new ExFrame();

                    var nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
                    // The frame carries a fresh name scope with CollapseIcon and SubLabel
                    // registered; the StyleId checks give both elements those names only when no
                    // StyleId was already set.
                    Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(frame, nameScope);
                    ((INameScope)nameScope).RegisterName("CollapseIcon", collapseIcon);
                    if (collapseIcon.StyleId == null)
                        collapseIcon.StyleId = "CollapseIcon";
                    ((INameScope)nameScope).RegisterName("SubLabel", subLabel);
                    if (subLabel.StyleId == null)
                        subLabel.StyleId = "SubLabel";

                    // Reflection handles for Setter.Value and BindingExtension.Source, passed as
                    // the target property when the value being provided goes into a setter or a
                    // binding source rather than a bindable property.
                    var setterValueProperty = typeof(Setter).GetRuntimeProperty("Value");
                    var bindingSourceProperty = typeof(BindingExtension).GetRuntimeProperty("Source");

                    frame.HorizontalOptions = LayoutOptions.FillAndExpand;
                    frame.CornerRadius = 0f;
                    frame.Padding = new Thickness(10d, 0d);
                    frame.HasShadow = false;

                    rowStack.Orientation = StackOrientation.Horizontal;
                    rowStack.HorizontalOptions = LayoutOptions.FillAndExpand;

                    collapseIcon.SetBinding(CachedImage.SourceProperty, CreateTemplateBinding("CollapseIcon"));
                    collapseIcon.HeightRequest = 20d;
                    collapseIcon.WidthRequest = 20d;
                    collapseIcon.Rotation = -90d;
                    rowStack.Children.Add(collapseIcon);

                    mainLabel.SetBinding(Label.TextProperty, CreateTemplateBinding("Label"));
                    mainLabel.MaxLines = 1;
                    mainLabel.LineBreakMode = LineBreakMode.TailTruncation;
                    ((IDynamicResourceHandler)mainLabel).SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr1-Bld");
                    // The targets run from the element being set outward: mainLabel, then
                    // labelStack, rowStack and frame, with parentValues appended after them.
                    mainLabel.TextColor = GetAppColor("AppColor1",
                        CreateServiceProvider(nameScope, Label.TextColorProperty, 49, 83, mainLabel, labelStack, rowStack, frame));
                    // While TeacherSelectionState equals "0" the title switches to AppColor6;
                    // otherwise it keeps AppColor1.
                    var mainLabelTrigger = new DataTrigger(typeof(Label));
                    mainLabelTrigger.Binding = CreateTemplateBinding("BindingContext.TeacherSelectionState");
                    mainLabelTrigger.Value = "0";
                    var mainLabelSetter = new Setter();
                    mainLabelSetter.Property = Label.TextColorProperty;
                    // For a setter value the chain starts with the setter and its trigger, then
                    // the label and its containers.
                    mainLabelSetter.Value = GetAppColor("AppColor6",
                        CreateServiceProvider(nameScope, setterValueProperty, 53, 106, mainLabelSetter, mainLabelTrigger, mainLabel, labelStack, rowStack, frame));
                    mainLabelTrigger.Setters.Add(mainLabelSetter);
                    mainLabel.Triggers.Add(mainLabelTrigger);
                    labelStack.Children.Add(mainLabel);

                    subLabel.SetBinding(Label.TextProperty, CreateTemplateBinding("SubLabel"));
                    ((IDynamicResourceHandler)subLabel).SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz1-Clr1");
                    // The sub-title follows the title's pattern, AppColor1 by default and
                    // AppColor6 in state "0", but has no one-line limit.
                    subLabel.TextColor = GetAppColor("AppColor1",
                        CreateServiceProvider(nameScope, Label.TextColorProperty, 57, 170, subLabel, labelStack, rowStack, frame));
                    var subLabelTrigger = new DataTrigger(typeof(Label));
                    subLabelTrigger.Binding = CreateTemplateBinding("BindingContext.TeacherSelectionState");
                    subLabelTrigger.Value = "0";
                    var subLabelSetter = new Setter();
                    subLabelSetter.Property = Label.TextColorProperty;
                    subLabelSetter.Value = GetAppColor("AppColor6",
                        CreateServiceProvider(nameScope, setterValueProperty, 61, 106, subLabelSetter, subLabelTrigger, subLabel, labelStack, rowStack, frame));
                    subLabelTrigger.Setters.Add(subLabelSetter);
                    subLabel.Triggers.Add(subLabelTrigger);
                    labelStack.Children.Add(subLabel);
                    rowStack.Children.Add(labelStack);

                    collapseDetailFrame.HorizontalOptions = LayoutOptions.EndAndExpand;
                    collapseDetailFrame.VerticalOptions = LayoutOptions.FillAndExpand;
                    collapseDetailFrame.WidthRequest = 40d;
                    var visibleBinding = new BindingExtension();
                    // MainStack is resolved by name through the service provider, so it must be
                    // findable from this row's scope or from an object in parentValues.
                    visibleBinding.Source = ResolveReference("MainStack",
                        CreateServiceProvider(nameScope, bindingSourceProperty, 66, 162, visibleBinding, collapseDetailFrame, rowStack, frame));
                    visibleBinding.Path = "BindingContext.MultiSelectEnabled";
                    // The binding's Source is fixed to the resolved MainStack, so the path starts
                    // at its BindingContext; the select area shows only while MultiSelectEnabled
                    // is true there.
                    collapseDetailFrame.SetBinding(VisualElement.IsVisibleProperty, ((IMarkupExtension<BindingBase>)visibleBinding).ProvideValue(null));
                    collapseDetailFrame.CornerRadius = 0f;
                    collapseDetailFrame.Margin = new Thickness(0d);
                    collapseDetailFrame.Padding = new Thickness(0d);
                    collapseDetailFrame.HasShadow = false;
                    collapseDetailFrame.BackgroundColor = Colors.Transparent;

                    var commandBinding = new BindingExtension();
                    commandBinding.Source = ResolveReference("MainStack",
                        CreateServiceProvider(nameScope, bindingSourceProperty, 69, 91, commandBinding, selectGroupTap, collapseDetailFrame, rowStack, frame));
                    // A tap on the select area runs SelectGroupTeachersCommand from MainStack's
                    // context, and the parameter is the templated control's binding context, the
                    // teacher group.
                    commandBinding.Path = "BindingContext.SelectGroupTeachersCommand";
                    selectGroupTap.SetBinding(TapGestureRecognizer.CommandProperty, ((IMarkupExtension<BindingBase>)commandBinding).ProvideValue(null));
                    selectGroupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, CreateTemplateBinding("BindingContext"));
                    collapseDetailFrame.GestureRecognizers.Add(selectGroupTap);

                    selectionCircle.HorizontalOptions = LayoutOptions.EndAndExpand;
                    selectionCircle.Padding = new Thickness(0d);
                    selectionCircle.Margin = new Thickness(0d);
                    selectionCircle.CornerRadius = 10f;
                    selectionCircle.HeightRequest = 20d;
                    selectionCircle.WidthRequest = 20d;
                    selectionCircle.BorderColor = Colors.Gray;
                    selectionCircle.VerticalOptions = LayoutOptions.Center;
                    selectionCircle.HasShadow = false;

                    selectionFill.CornerRadius = 7f;
                    selectionFill.WidthRequest = 14d;
                    selectionFill.HeightRequest = 14d;
                    selectionFill.HorizontalOptions = LayoutOptions.Center;
                    selectionFill.VerticalOptions = LayoutOptions.Center;
                    selectionFill.Padding = new Thickness(0d);
                    selectionFill.Margin = new Thickness(0d);
                    selectionFill.HasShadow = false;

                    // These three triggers set the inner fill by state: "0" transparent, leaving
                    // only the gray ring, "1" gray, and "2" AppColor1. Any other value keeps the
                    // fill's default background.
                    var noneSelectedTrigger = new DataTrigger(typeof(ExFrame));
                    noneSelectedTrigger.Binding = CreateTemplateBinding("BindingContext.TeacherSelectionState");
                    noneSelectedTrigger.Value = "0";
                    var noneSelectedSetter = new Setter();
                    noneSelectedSetter.Property = VisualElement.BackgroundColorProperty;
                    noneSelectedSetter.Value = Colors.Transparent;
                    noneSelectedTrigger.Setters.Add(noneSelectedSetter);
                    selectionFill.Triggers.Add(noneSelectedTrigger);

                    var someSelectedTrigger = new DataTrigger(typeof(ExFrame));
                    someSelectedTrigger.Binding = CreateTemplateBinding("BindingContext.TeacherSelectionState");
                    someSelectedTrigger.Value = "1";
                    var someSelectedSetter = new Setter();
                    someSelectedSetter.Property = VisualElement.BackgroundColorProperty;
                    someSelectedSetter.Value = Colors.Gray;
                    someSelectedTrigger.Setters.Add(someSelectedSetter);
                    selectionFill.Triggers.Add(someSelectedTrigger);

                    var allSelectedTrigger = new DataTrigger(typeof(ExFrame));
                    allSelectedTrigger.Binding = CreateTemplateBinding("BindingContext.TeacherSelectionState");
                    allSelectedTrigger.Value = "2";
                    var allSelectedSetter = new Setter();
                    allSelectedSetter.Property = VisualElement.BackgroundColorProperty;
                    allSelectedSetter.Value = GetAppColor("AppColor1",
                        CreateServiceProvider(nameScope, setterValueProperty, 86, 116, allSelectedSetter, allSelectedTrigger, selectionFill, selectionCircle, collapseDetailFrame, rowStack, frame));
                    allSelectedTrigger.Setters.Add(allSelectedSetter);
                    selectionFill.Triggers.Add(allSelectedTrigger);

                    selectionCircle.Content = selectionFill;
                    collapseDetailFrame.Content = selectionCircle;
                    rowStack.Children.Add(collapseDetailFrame);
                    frame.Content = rowStack;
                    return frame;
                }

                /// <summary>
                /// Wraps a TemplateBindingExtension so the path is resolved against the templated
                /// control; it is provided with no service provider.
                /// </summary>
                private static BindingBase CreateTemplateBinding(string path)
                {
                    var extension = new TemplateBindingExtension();
                    extension.Path = path;
                    return ((IMarkupExtension<BindingBase>)extension).ProvideValue(null);
                }

                /// <summary>
                /// Resolves a named application color through the app color markup extension,
                /// passing the provider built for that particular target.
                /// </summary>
                private static Color GetAppColor(string setting, IServiceProvider serviceProvider)
                {
                    var extension = new AppColorMarkupExtension();
                    extension.Setting = setting;
                    return ((IMarkupExtension<Color>)extension).ProvideValue(serviceProvider);
                }

                /// <summary>
                /// Looks up an element by name through the reference extension; the lookup goes
                /// through the IReferenceProvider in the given provider, so the scopes searched
                /// depend on the objects listed there.
                /// </summary>
                private static object ResolveReference(string name, IServiceProvider serviceProvider)
                {
                    var extension = new ReferenceExtension();
                    extension.Name = name;
                    return ((IMarkupExtension)extension).ProvideValue(serviceProvider);
                }

                /// <summary>
                /// Builds the XAML service provider for one markup extension. values lists targets
                /// first and then parentValues: four targets and one parent give five entries, with
                /// the targets at 0 to 3 and the page at 4. The same value target serves as both
                /// IProvideValueTarget and IReferenceProvider, so name references check nameScope
                /// first and then the name scopes of the listed objects.
                /// </summary>
                private IServiceProvider CreateServiceProvider(INameScope nameScope, object targetProperty, int line, int column, params object[] targets)
                {
                    var values = new object[targets.Length + parentValues.Length];
                    Array.Copy(targets, 0, values, 0, targets.Length);
                    Array.Copy(parentValues, 0, values, targets.Length, parentValues.Length);

                    var serviceProvider = new XamlServiceProvider();
                    var valueTarget = new SimpleValueTargetProvider(values, targetProperty, nameScope);
                    serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
                    serviceProvider.Add(typeof(IReferenceProvider), valueTarget);

                    var namespaces = new XmlNamespaceResolver();
                    // Prefix map for the type resolver, covering the app's base, controls and
                    // markup extension namespaces plus the standard MAUI, XAML and iOS platform
                    // ones; types resolve against this assembly.
                    namespaces.Add("base", "clr-namespace:Velrivel.Views.Base");
                    namespaces.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    namespaces.Add("controls", "clr-namespace:Velrivel.Views.Controls");
                    namespaces.Add("ext", "clr-namespace:Velrivel.Views.Data.MarkupExtensions");
                    namespaces.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    serviceProvider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaces, typeof(TeacherGroupLabelTemplate).GetTypeInfo().Assembly));
                    // line and column only feed the line info provider that is attached to this
                    // service provider.
                    serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, column)));
                    return serviceProvider;
                }
            }
        }
    }
}
