namespace Velrivel.Forms
{
    /// <summary>
    /// Answer of the MilaTo token request (oauth/token).
    /// </summary>
    public class LogInModel
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
    }

    /// <summary>
    /// The MilaTo user (users/self).
    /// </summary>
    public class UserModel
    {
        public string nickname { get; set; }
        public Level level { get; set; }
        public AvatarSelf avatar { get; set; }
    }

    public class Level
    {
        public string name { get; set; }
    }

    public class AvatarSelf
    {
        public string original { get; set; }
    }

    /// <summary>
    /// Metadata of a workout in the MilaTo feed.
    /// </summary>
    public class Metadata
    {
        public string workout_id { get; set; }
        public int points { get; set; }
    }
}
