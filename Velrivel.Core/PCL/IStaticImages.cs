using System.IO;
using Microsoft.Maui.Graphics;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// The platform's bundled images, tinted in the app colours.
	/// </summary>
	public interface IStaticImages
	{
		Stream GetColoredPixel(Color color);
		Stream GetNAImage();
		Stream GetListSelector();
		Stream GetColoredImageColor1(string imagename);
		Stream GetColoredImageColor6(string imagename);
		Stream GetColoredImageColor6Light(string imagename);
		Stream GetImageColor6(string imagename);
		Stream GetImage(string imagename);
	}
}
