namespace Velrivel.AppLogic.Enums
{
    /// <summary>
    /// Server environment of the app's files and services
    /// </summary>
    public enum Environment
    {
        Live = 0,
        Test = 1,
        Acceptance = 2
    }
}
