/*
 * Detail page that binds to the model it inherits, takes its content template from the section,
 * and sizes an image to the page width once the image loads.
 */
namespace Velrivel.Views {
	/// <summary>
	/// Page WebViewDetailPage1_17
	/// </summary>
	public partial class WebViewDetailPage1_17 : global::Velrivel.Views.Detail.Base.WebViewDetailBasePage1 {
		public WebViewDetailPage1_17 (global::Velrivel.Views.Objects.ContentItem contentItem, global::MobileCMS_DTO.Objects.AppSection section) : 
				base(contentItem, section)
		{
			this.InitializeComponent ();
			// Bindings declared in the markup resolve against the inherited model.
			this.BindingContext = this._model;
			this.contentView.DataTemplate = global::Velrivel.Views.TemplateFactory.GetDetailTemplate (section, this.Resources);
			BorderLogic ();
			Init ();
		}
		void Init()
		{
		}
		protected override void OnAppearing()
		{
			base.OnAppearing ();
		}
		void BorderLogic()
		{
			Velrivel.Views.Logic.ControlTemplateFactory.Get(true, false);
			// The null checks guard the chained access to the menu's template settings, which runs
			// only when the navigation stack holds fewer than two pages.
			if (   this.Navigation.NavigationStack.Count < 2
				&& Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings != null
				&& Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
			{
				_ = Velrivel.Views.Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
			}
		}
		void Image_Success(object sender, global::FFImageLoading.Maui.CachedImageEvents.SuccessEventArgs e)
		{
			// For an 800×400 image the ratio is 2; on a 360-wide page the height becomes 180.
			double ratio = (double) e.ImageInformation.OriginalWidth / (double) e.ImageInformation.OriginalHeight;
			// Width stays at -1 until layout runs, so the resize is skipped until then, and also
			// when the ratio is zero.
			if (( Width > 0 )&&(ratio != 0))
			{
				Image.HeightRequest = System.Math.Ceiling(this.Width / ratio);
			}
		}
	}
}
