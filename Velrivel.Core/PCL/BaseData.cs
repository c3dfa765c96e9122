namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Base of the DALTAVO API answers; each answer carries its own "data" member.
	/// </summary>
	public class BaseData
	{
	}
}
