/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Velrivel.Views.Objects;

namespace Velrivel.Views.Helper
{
    public class TestHelper
    {
        public TestHelper()
        {
        }
    }
}
