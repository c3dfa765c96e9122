using MobileCMS_DTO.GenericObjects;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// The branch the user chose: its id and name, and saving a new choice.
	/// </summary>
	public interface ISelectedBranch
	{
		string GetSelectedBranchId();

		string GetSelectedBranchName();

		void SetSelectedBranch(Branch branch);
	}
}
