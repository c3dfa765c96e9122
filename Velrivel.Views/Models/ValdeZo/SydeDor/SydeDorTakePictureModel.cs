/*
 * Supplies a cancellation token that is always CancellationToken.None, which can never be
 * cancelled.
 */
using Velrivel.Views.Helper.Interfaces;
using System.Threading;

namespace Velrivel.Views.Models.ValdeZo.SydeDor
{
    public class SydeDorTakePictureModel
    {
        public CancellationToken Token => CancellationToken.None;
    }
}
