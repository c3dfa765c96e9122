namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Opens the phone's scanner app, or its page in the store when it is not installed.
	/// </summary>
	public interface IOpenOtherApp
	{
		void OpenOtherApp();
	}
}
