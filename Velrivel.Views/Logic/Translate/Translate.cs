/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace Velrivel.Views.Logic.Translate
{
    public class Translate
    {
        public Translate()
        {
           
        }
    }
}
