using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
	public class Helper
	{
		public static string HashSHA512(string ToHash)
		{
			return DependencyService.Get<IHash>().HashSHA512(ToHash);
		}
	}
}
