/*
 * Shows text in which web addresses appear blue and underlined, rebuilt whenever LinksText
 * changes. The property-changed callback calls SetFormattedText, which splits the text on spaces,
 * tests each word with IsUrl and writes the result into the label's FormattedText.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Controls
{
	public class LinksLabel : Label
	{
		/// <summary>
		/// Any assignment, including one through a binding, reruns the formatting through
		/// OnLinksTextPropertyChanged.
		/// </summary>
		public static BindableProperty LinksTextProperty = BindableProperty.Create(
			propertyName: nameof(LinksText),
			returnType: typeof(string),
			declaringType: typeof(LinksLabel),
			defaultBindingMode: BindingMode.TwoWay,
			propertyChanged: OnLinksTextPropertyChanged);

		public string LinksText
		{
			get => GetValue(LinksTextProperty) as string;
			set => SetValue(LinksTextProperty, value);
		}

		void SetFormattedText()
		{
			var formattedString = new FormattedString();

			if (!string.IsNullOrEmpty(LinksText))
			{
				var query = LinksText;

				//The `\n` has to be transfomed to an ` \n` to split the whole string into words
				if (query.Contains("\n"))
				{
					// Putting a space before each newline splits "a\nb" into "a" and "\nb", so a
					// link at the end of a line stands as its own word.
					query = query.Replace("\n", " \n");
				}

				var splitText = query.Split(new[] { " " }, StringSplitOptions.None);

				//Divides the words plus the next one and only if it is a link, it formats it
				bool markNextSpan = false;

				foreach (var item in splitText)
				{
					var span = new Span { Text = item + " " };

					if (markNextSpan)
					{
						span.Text = " " + item + " ";
						markNextSpan = false;
					}

					if (IsUrl(item.TrimStart('\n')))
					{
						markNextSpan = true;
						span.TextColor = Colors.Blue;
						span.TextDecorations = TextDecorations.Underline;
						span.Text = span.Text.Trim(' ');
					}

					formattedString.Spans.Add(span);
				}
			}

			FormattedText = formattedString;
		}

		bool IsUrl(string input)
		{
			// Matches an optional http or https scheme, then a dotted host, then URL characters,
			// and must match the whole word.
			var regexHttp = new Regex(@"^(?:http(s)?:\/\/)?[\w.-]+(?:\.[\w\.-]+)+[\w\-\._~:/?#[\]@!\$&'\(\)\*\+,;=.]+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

			return regexHttp.IsMatch(input);
		}

		string CheckUrl(string input)
		{
			if (input.ToLower().StartsWith("http"))
				return input;

			return "https://" + input;
		}

		private static void OnLinksTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as LinksLabel).SetFormattedText();
		}
	}
}
