using Velrivel.Views.Models.Gym;

namespace Velrivel.Forms
{
    /// <summary>
    /// Stopwatch of the gym exercises home page; the timing lives in GymStopwatchItemModel
    /// </summary>
    public class GymStopwatchModel : GymStopwatchItemModel
    {
        public GymStopwatchModel()
        {
        }
    }
}
