using Velrivel.Core.PCL.Interfaces;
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
