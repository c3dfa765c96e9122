/*
 * Builds a scrolling detail page: a date, title and subtitle header, a bordered image that slides
 * as the page scrolls, and a form button above a content area bound to HybridWebViewContent.
 * Values come from bindings to the page's binding context. InitializeComponent builds the tree and
 * fills the four named fields. The constructor then calls BorderLogic, which picks template
 * settings once and passes every scroll offset, with Model, to NavScrollLogic.
 */
using AlohaKit.Animations;
using CommunityToolkit.Maui.Camera;
using CommunityToolkit.Maui.Views;
using System;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using FFImageLoading.Maui;
using Velrivel.Views.Controls;
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
namespace Velrivel.Views
{
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePath("Pages/Detail/WebViewDetailPage1_12.xaml")]
    public class WebViewDetailPage1_12 : WebViewDetailBasePage1
    {
        /// <summary>
        /// The page's root content; its Scrolled event drives NavScrollLogic.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Velrivel.Views.Controls.ExScrollView scrollView;
        /// <summary>
        /// Attached to scrollView and registered by this name so the image animation's binding can
        /// use it as the source of ScrollY.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::AlohaKit.Animations.ScrollViewScrollBehavior ScrollBehavior;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.StackLayout stackContent;
        /// <summary>
        /// Sits inside a Border whose visibility is bound to IsImageAvailable, so the image shows
        /// only while that value is true.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::FFImageLoading.Maui.CachedImage Image;
        public WebViewDetailPage1_12(Velrivel.Views.Objects.ContentItem contentItem, MobileCMS_DTO.Objects.AppSection section) : base(contentItem, section)
        {
            // InitializeComponent assigns scrollView, so it must run before BorderLogic subscribes
            // to the scroll event.
            InitializeComponent();
            BorderLogic();
        }
        private void BorderLogic()
        {
            ControlTemplateSettings borderLogic = null;
            // The factory result is the fallback, kept when the page is not the root or when the
            // menu settings or their template are null.
            borderLogic = Velrivel.Views.Logic.ControlTemplateFactory.Get(true, false);
            // A stack of fewer than two pages means this page is the root, so the current menu's
            // template settings replace the factory default, but only when both menu settings and
            // their template are non-null.
            if (Navigation.NavigationStack.Count < 2 && Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings != null && Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
            {
                borderLogic = Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            // The handler is added once per page instance and keeps the chosen settings for the
            // page's lifetime.
            scrollView.Scrolled += (obj, e) => {

                // Runs on every scroll event and narrows ScrollY to float. The chosen settings are
                // captured once, at construction.
                Velrivel.Views.Logic.NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, borderLogic);
            };
        }
        /// <summary>
        /// The header image slides as ScrollY moves from 0 to 400, mapped to a TranslationY from 0
        /// to -20. At a ScrollY of 200 that gives -10. Its -20 bottom margin matches that full
        /// slide.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("scrollView")]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("ScrollBehavior")]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("stackContent")]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("Image")]
        private void InitializeComponent()
        {
            var global__BindingExtension = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_1 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__ScrollViewScrollBehavior = new global::AlohaKit.Animations.ScrollViewScrollBehavior();
            var global__BindingExtension_2 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__DynamicResourceExtension = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
            var global__BindingExtension_3 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_4 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__ExLabel = new global::Velrivel.Views.Controls.ExLabel();
            var global__BindingExtension_5 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__DynamicResourceExtension_1 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
            var global__ExLabel_1 = new global::Velrivel.Views.Controls.ExLabel();
            var global__DynamicResourceExtension_2 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
            var global__BindingExtension_6 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_7 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__ExLabel_2 = new global::Velrivel.Views.Controls.ExLabel();
            var global__StackLayout = new global::Microsoft.Maui.Controls.StackLayout();
            var global__DynamicResourceExtension_3 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
            var global__BindingExtension_8 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__RoundRectangle = new global::Microsoft.Maui.Controls.Shapes.RoundRectangle();
            var global__BindingExtension_9 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__ReferenceExtension = new global::Microsoft.Maui.Controls.Xaml.ReferenceExtension();
            var global__BindingExtension_10 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__AnimateProgressDouble = new global::AlohaKit.Animations.AnimateProgressDouble();
            var global__CachedImage = new global::FFImageLoading.Maui.CachedImage();
            var global__Border = new global::Microsoft.Maui.Controls.Border();
            var global__BindingExtension_11 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_12 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_13 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__BindingExtension_14 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__DynamicResourceExtension_4 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
            var global__Button = new global::Microsoft.Maui.Controls.Button();
            var global__BindingExtension_15 = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            var global__ContentView = new global::Microsoft.Maui.Controls.ContentView();
            var global__StackLayout_1 = new global::Microsoft.Maui.Controls.StackLayout();
            var global__StackLayout_2 = new global::Microsoft.Maui.Controls.StackLayout();
            var global__ExScrollView = new global::Velrivel.Views.Controls.ExScrollView();
            var global_Velrivel_Views_WebViewDetailPage1_12 = this;
            global::Microsoft.Maui.Controls.Internals.INameScope __namescope = global::Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new global::Microsoft.Maui.Controls.Internals.NameScope();
            global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, __namescope);
            global__ExScrollView.transientNamescope = __namescope;
            __namescope.RegisterName("scrollView", global__ExScrollView);
             global__ExScrollView.StyleId = global__ExScrollView.StyleId ?? "scrollView";
            __namescope.RegisterName("ScrollBehavior", global__ScrollViewScrollBehavior);
            global__StackLayout_2.transientNamescope = __namescope;
            __namescope.RegisterName("stackContent", global__StackLayout_2);
             global__StackLayout_2.StyleId = global__StackLayout_2.StyleId ?? "stackContent";
            global__StackLayout.transientNamescope = __namescope;
            global__ExLabel.transientNamescope = __namescope;
            global__ExLabel_1.transientNamescope = __namescope;
            global__ExLabel_2.transientNamescope = __namescope;
            global__Border.transientNamescope = __namescope;
            global__RoundRectangle.transientNamescope = __namescope;
            global__CachedImage.transientNamescope = __namescope;
            __namescope.RegisterName("Image", global__CachedImage);
             global__CachedImage.StyleId = global__CachedImage.StyleId ?? "Image";
            global__StackLayout_1.transientNamescope = __namescope;
            global__Button.transientNamescope = __namescope;
            global__ContentView.transientNamescope = __namescope;
            this.scrollView = global__ExScrollView;
            this.ScrollBehavior = global__ScrollViewScrollBehavior;
            this.stackContent = global__StackLayout_2;
            this.Image = global__CachedImage;
            global__BindingExtension.Path = "ContentInset";
            var global__BindingBase = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension).ProvideValue(null);
            global__ExScrollView.SetBinding(global::Microsoft.Maui.Controls.View.MarginProperty, global__BindingBase);
            global__BindingExtension_1.Path = "Color3";
            var global__BindingBase_1 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_1).ProvideValue(null);
            global__ExScrollView.SetBinding(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global__BindingBase_1);
            ((global::System.Collections.Generic.ICollection<global::Microsoft.Maui.Controls.Behavior>) global__ExScrollView.GetValue(global::Microsoft.Maui.Controls.VisualElement.BehaviorsProperty)).Add(global__ScrollViewScrollBehavior);
            global__StackLayout.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 10.0);
            global__BindingExtension_2.Path = "Margin";
            var global__BindingBase_2 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_2).ProvideValue(null);
            global__StackLayout.SetBinding(global::Microsoft.Maui.Controls.View.MarginProperty, global__BindingBase_2);
            global__StackLayout.SetValue(global::Microsoft.Maui.Controls.Layout.PaddingProperty, new global::Microsoft.Maui.Thickness(0.0, 10.0));
            global__DynamicResourceExtension.Key = "Label-Fnt-Bsz2-Clr6";
            var global__XamlServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__ExLabel,
                    global__StackLayout,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider);
            global__XamlServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider);
            var global__XmlNamespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(16, 39)));
            var global__DynamicResource = global__DynamicResourceExtension.ProvideValue(global__XamlServiceProvider) as global::Microsoft.Maui.Controls.Internals.DynamicResource;
            global__ExLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, global__DynamicResource.Key);
            global__BindingExtension_3.Path = "ContentItem.ShortDate";
            var global__BindingBase_3 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_3).ProvideValue(null);
            global__ExLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, global__BindingBase_3);
            global__BindingExtension_4.Path = "ContentItem.DateTimeVisible";
            var global__BindingBase_4 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_4).ProvideValue(null);
            global__ExLabel.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, global__BindingBase_4);
            global__StackLayout.Children.Add(global__ExLabel);
            global__BindingExtension_5.Path = "Title";
            var global__BindingBase_5 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_5).ProvideValue(null);
            global__ExLabel_1.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, global__BindingBase_5);
            global__DynamicResourceExtension_1.Key = "Label-FntBig-Hsz2-Clr1";
            var global__XamlServiceProvider_1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider_1 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__ExLabel_1,
                    global__StackLayout,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider_1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider_1);
            global__XamlServiceProvider_1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider_1);
            var global__XmlNamespaceResolver_1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver_1.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver_1.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver_1.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_1.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_1.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver_1.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver_1.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider_1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver_1, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider_1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(17, 62)));
            var global__DynamicResource_1 = global__DynamicResourceExtension_1.ProvideValue(global__XamlServiceProvider_1) as global::Microsoft.Maui.Controls.Internals.DynamicResource;
            global__ExLabel_1.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, global__DynamicResource_1.Key);
            global__StackLayout.Children.Add(global__ExLabel_1);
            global__DynamicResourceExtension_2.Key = "Label-FntBig-Hsz3-Clr6";
            var global__XamlServiceProvider_2 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider_2 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__ExLabel_2,
                    global__StackLayout,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider_2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider_2);
            global__XamlServiceProvider_2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider_2);
            var global__XmlNamespaceResolver_2 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver_2.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver_2.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver_2.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_2.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_2.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver_2.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver_2.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider_2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver_2, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider_2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(18, 39)));
            var global__DynamicResource_2 = global__DynamicResourceExtension_2.ProvideValue(global__XamlServiceProvider_2) as global::Microsoft.Maui.Controls.Internals.DynamicResource;
            global__ExLabel_2.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, global__DynamicResource_2.Key);
            global__BindingExtension_6.Path = "SubTitle";
            var global__BindingBase_6 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_6).ProvideValue(null);
            global__ExLabel_2.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, global__BindingBase_6);
            global__BindingExtension_7.Path = "SubTitleVisible";
            var global__BindingBase_7 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_7).ProvideValue(null);
            global__ExLabel_2.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, global__BindingBase_7);
            global__StackLayout.Children.Add(global__ExLabel_2);
            global__StackLayout_2.Children.Add(global__StackLayout);
            global__DynamicResourceExtension_3.Key = "BorderContainer";
            var global__XamlServiceProvider_3 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider_3 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__Border,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider_3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider_3);
            global__XamlServiceProvider_3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider_3);
            var global__XmlNamespaceResolver_3 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver_3.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver_3.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver_3.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_3.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_3.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver_3.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver_3.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider_3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver_3, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider_3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(20, 25)));
            var global__DynamicResource_3 = global__DynamicResourceExtension_3.ProvideValue(global__XamlServiceProvider_3) as global::Microsoft.Maui.Controls.Internals.DynamicResource;
            global__Border.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, global__DynamicResource_3.Key);
            global__Border.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(-1.0, 0.0));
            global__Border.SetValue(global::Microsoft.Maui.Controls.VisualElement.ZIndexProperty, 2);
            global__BindingExtension_8.Path = "IsImageAvailable";
            var global__BindingBase_8 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_8).ProvideValue(null);
            global__Border.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, global__BindingBase_8);
            global__RoundRectangle.SetValue(global::Microsoft.Maui.Controls.Shapes.RoundRectangle.CornerRadiusProperty, new global::Microsoft.Maui.CornerRadius(0.0));
            global__Border.SetValue(global::Microsoft.Maui.Controls.Border.StrokeShapeProperty, global__RoundRectangle);
            global__CachedImage.SetValue(global::FFImageLoading.Maui.CachedImage.AspectProperty, global::Microsoft.Maui.Aspect.AspectFit);
            global__BindingExtension_9.Path = "Image";
            var global__BindingBase_9 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_9).ProvideValue(null);
            global__CachedImage.SetBinding(global::FFImageLoading.Maui.CachedImage.SourceProperty, global__BindingBase_9);
            global__CachedImage.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0, 0.0, 0.0, -20.0));
            global__AnimateProgressDouble.SetValue(global::AlohaKit.Animations.AnimationProgressBaseBehavior.TargetPropertyProperty, global::Microsoft.Maui.Controls.VisualElement.TranslationYProperty);
            global__ReferenceExtension.Name = "ScrollBehavior";
            var global__XamlServiceProvider_4 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider_4 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__BindingExtension_10,
                    global__AnimateProgressDouble,
                    global__CachedImage,
                    global__Border,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.BindingExtension), "Source"), new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider_4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider_4);
            global__XamlServiceProvider_4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider_4);
            var global__XmlNamespaceResolver_4 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver_4.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver_4.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver_4.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_4.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_4.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver_4.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver_4.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider_4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver_4, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider_4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(28, 33)));
            var global__ReferenceExtension_1 = global__ReferenceExtension.ProvideValue(global__XamlServiceProvider_4);
            global__BindingExtension_10.Source = global__ReferenceExtension_1;
            global__BindingExtension_10.Path = "ScrollY";
            var global__BindingBase_10 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_10).ProvideValue(null);
            global__AnimateProgressDouble.SetBinding(global::AlohaKit.Animations.AnimationProgressBaseBehavior.ProgressProperty, global__BindingBase_10);
            global__AnimateProgressDouble.SetValue(global::AlohaKit.Animations.AnimationProgressBaseBehavior.MinimumProperty, 0.0);
            global__AnimateProgressDouble.SetValue(global::AlohaKit.Animations.AnimationProgressBaseBehavior.MaximumProperty, 400.0);
            global__AnimateProgressDouble.SetValue(global::AlohaKit.Animations.AnimateProgressDouble.FromProperty, 0.0);
            global__AnimateProgressDouble.SetValue(global::AlohaKit.Animations.AnimateProgressDouble.ToProperty, -20.0);
            ((global::System.Collections.Generic.ICollection<global::Microsoft.Maui.Controls.Behavior>) global__CachedImage.GetValue(global::Microsoft.Maui.Controls.VisualElement.BehaviorsProperty)).Add(global__AnimateProgressDouble);
            global__Border.SetValue(global::Microsoft.Maui.Controls.Border.ContentProperty, global__CachedImage);
            global__StackLayout_2.Children.Add(global__Border);
            global__StackLayout_1.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 10.0);
            global__BindingExtension_11.Path = "Margin";
            var global__BindingBase_11 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_11).ProvideValue(null);
            global__StackLayout_1.SetBinding(global::Microsoft.Maui.Controls.View.MarginProperty, global__BindingBase_11);
            global__StackLayout_1.SetValue(global::Microsoft.Maui.Controls.Layout.PaddingProperty, new global::Microsoft.Maui.Thickness(0.0, 10.0));
            global__BindingExtension_12.Path = "FormButtonText";
            var global__BindingBase_12 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_12).ProvideValue(null);
            global__Button.SetBinding(global::Microsoft.Maui.Controls.Button.TextProperty, global__BindingBase_12);
            global__BindingExtension_13.Path = "HasForm";
            var global__BindingBase_13 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_13).ProvideValue(null);
            global__Button.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, global__BindingBase_13);
            global__BindingExtension_14.Path = "GoForm";
            var global__BindingBase_14 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_14).ProvideValue(null);
            global__Button.SetBinding(global::Microsoft.Maui.Controls.Button.CommandProperty, global__BindingBase_14);
            global__DynamicResourceExtension_4.Key = "Button";
            var global__XamlServiceProvider_5 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            var global__SimpleValueTargetProvider_5 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]
                {
                    global__Button,
                    global__StackLayout_1,
                    global__StackLayout_2,
                    global__ExScrollView,
                    global_Velrivel_Views_WebViewDetailPage1_12
                }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[]
                {
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope,
                    __namescope
                }, false);
            global__XamlServiceProvider_5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), global__SimpleValueTargetProvider_5);
            global__XamlServiceProvider_5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), global__SimpleValueTargetProvider_5);
            var global__XmlNamespaceResolver_5 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            global__XmlNamespaceResolver_5.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            global__XmlNamespaceResolver_5.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            global__XmlNamespaceResolver_5.Add("base", "clr-namespace:Velrivel.Views.Detail.Base;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_5.Add("controls", "clr-namespace:Velrivel.Views.Controls;assembly=Velrivel.Views");
            global__XmlNamespaceResolver_5.Add("ffimage", "clr-namespace:FFImageLoading.Maui;assembly=FFImageLoading.Maui");
            global__XmlNamespaceResolver_5.Add("alohakit", "clr-namespace:AlohaKit.Animations;assembly=AlohaKit.Animations");
            global__XmlNamespaceResolver_5.Add("skia", "clr-namespace:SkiaSharp.Views.Maui;assembly=SkiaSharp.Views.Maui.Core");
            global__XamlServiceProvider_5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(global__XmlNamespaceResolver_5, typeof(global::Velrivel.Views.WebViewDetailPage1_12).Assembly));
            global__XamlServiceProvider_5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(37, 118)));
            var global__DynamicResource_4 = global__DynamicResourceExtension_4.ProvideValue(global__XamlServiceProvider_5) as global::Microsoft.Maui.Controls.Internals.DynamicResource;
            global__Button.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, global__DynamicResource_4.Key);
            global__StackLayout_1.Children.Add(global__Button);
            global__BindingExtension_15.Path = "HybridWebViewContent";
            var global__BindingBase_15 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>) global__BindingExtension_15).ProvideValue(null);
            global__ContentView.SetBinding(global::Microsoft.Maui.Controls.ContentView.ContentProperty, global__BindingBase_15);
            global__StackLayout_1.Children.Add(global__ContentView);
            global__StackLayout_2.Children.Add(global__StackLayout_1);
            global__ExScrollView.Content = global__StackLayout_2;
            global_Velrivel_Views_WebViewDetailPage1_12.SetValue(global::Microsoft.Maui.Controls.ContentPage.ContentProperty, global__ExScrollView);
        }
    }
}
