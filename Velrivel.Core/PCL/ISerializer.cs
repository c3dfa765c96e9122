namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Turns config and content objects into their transport text and back.
	/// </summary>
	public interface ISerializer
	{
		object DeserializeObject<T>(string obj);

		string SerializeObject<T>(T obj);
	}
}
