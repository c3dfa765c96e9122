namespace Velrivel.Forms
{
	/// <summary>
	/// Model of the DALTAVO "my environment" page: its texts come from the translations.
	/// </summary>
	public class DALTAVOMyEnviromentModel : MainDataModel
	{
	}
}
