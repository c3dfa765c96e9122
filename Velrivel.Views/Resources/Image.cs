namespace Velrivel.Resources
{
    /// <summary>
    /// Marks the assembly that carries the shared embedded images (Velrivel.Resources.splash.*,
    /// Velrivel.Resources.generic.*, Velrivel.Resources.payment.issuers.*).
    /// </summary>
    public class Image
    {
    }
}
