namespace Velrivel.Core.Droid
{
    /// <summary>
    /// The keys of the values the Android side keeps in the user data.
    /// </summary>
    public static class SettingsNames
    {
        public const string BranchId = "BranchId";
        public const string BranchName = "BranchName";
    }
}
