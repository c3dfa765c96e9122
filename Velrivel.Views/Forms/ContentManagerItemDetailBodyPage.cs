using System;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
	/// <summary>
	/// Full-screen editor for the text of a content manager item; the text is kept in AppData.I.BodyText for the page below.
	/// </summary>
	public class ContentManagerItemDetailBodyPage : CContentPage
	{
		Editor bodyEditor;

		public ContentManagerItemDetailBodyPage(string body, AppSection section) : base(section)
		{
			Title = "Tekst";
			bodyEditor = new ContentManagerEditor
			{
				Text = body == "Voer hier uw tekst in" ? string.Empty : body,
				VerticalOptions = LayoutOptions.FillAndExpand
			};

			var saveButton = new Button { Text = "Opslaan" };
			saveButton.Clicked += OnSaveClicked;

			Content = new StackLayout
			{
				Padding = new Thickness(20, 10),
				Children = { bodyEditor, saveButton }
			};
		}

		async void OnSaveClicked(object sender, EventArgs e)
		{
			AppData.I.BodyText = bodyEditor.Text;
			await Navigation.PopAsync(true);
		}
	}
}
