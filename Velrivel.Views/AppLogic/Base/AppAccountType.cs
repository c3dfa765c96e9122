namespace Velrivel.AppLogic.Base
{
	/// <summary>
	/// How the user of the app's own session signed in: with the app's single login (user name
	/// and password) or through an OpenID Connect provider.
	/// </summary>
	public enum AppAccountType
	{
		SingleLogin = 0,
		OpenId = 1
	}
}
