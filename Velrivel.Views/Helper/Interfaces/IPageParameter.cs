/*
 * Two entry points for a page's parameter: a first start and a restore.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Helper.Interfaces
{
	public interface IPageParameter
	{
		Task Init(object parameter);
		Task Reinstate(object parameter);
	}
}
