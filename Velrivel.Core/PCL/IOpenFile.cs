/*
 * Abstracts opening a file by name, returning its contents as a Stream.
 */
namespace Velrivel.Core.PCL
{
	using System.IO;

	public interface IOpenFile
	{
		Stream OpenFile(string FileName);
	}
}
