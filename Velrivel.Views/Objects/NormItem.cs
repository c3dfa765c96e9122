namespace Velrivel.Views.Objects
{
    /// <summary>
    /// One norm of a swimming lesson group: what the swimmer must be able to do, and whether it is reached
    /// </summary>
    public class NormItem
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public bool Reached { get; set; }
    }
}
