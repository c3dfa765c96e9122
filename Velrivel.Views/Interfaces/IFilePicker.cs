/*
 * Picks a file and returns whether it worked, its stream and its name.
 */
using System.IO;
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
	public interface IFilePicker
	{
		/// <summary>
		/// The default filter accepts files of any type.
		/// </summary>
		Task<(bool success, Stream stream, string filename)> SelectFile(string filter = "*/*");
		Task<(bool success, Stream stream, string filename)> SelectChatFile(string filter = "*/*");
	}
}
