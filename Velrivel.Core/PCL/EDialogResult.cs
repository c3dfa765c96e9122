namespace Velrivel.Core.PCL
{
	/// <summary>
	/// The button the user chose in a dialog of Helper.ShowDialog.
	/// </summary>
	public enum EDialogResult
	{
		Ok,
		Yes,
		No
	}
}
