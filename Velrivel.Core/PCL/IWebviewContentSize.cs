using System;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Measures the height that a html text takes in a web view, reporting each new height.
	/// </summary>
	public interface IWebviewContentSize
	{
		void ObserveWebviewContentHeight(string HTML, Action<double> OnHeightChanged);
	}
}
