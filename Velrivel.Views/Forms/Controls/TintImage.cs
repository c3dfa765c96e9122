/*
 * An Image with a bindable TintColor that defaults to black; the class itself only stores the
 * value.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Controls {
	public class TintImage : Image {

		public static readonly BindableProperty TintColorProperty = BindableProperty.Create(
			propertyName: "TintColor",
			returnType: typeof(Color),
			declaringType: typeof(TintImage),
			defaultValue: Colors.Black,
			defaultBindingMode: BindingMode.TwoWay);

		public Color TintColor {
			get {
				return (Color)GetValue(TintColorProperty);
			}

			set {
				SetValue(TintColorProperty, value);
			}
		}
	}
}
