/*
 * Runs filters over a pixel map: AddFilter queues a filter, Render applies the queued filters in
 * turn to Output, UndoAll brings Output back to the original map.
 */
using System.Collections.Generic;
using Velrivel.Scanning.Library.Entities;

namespace Velrivel.Scanning.Library
{
    public interface IFilter
    {
        PixelMap Apply(PixelMap input);
    }

    public class ImagingManager
    {
        readonly PixelMap _original;
        readonly List<IFilter> _filters = new List<IFilter>();

        public ImagingManager(PixelMap pixelMap)
        {
            _original = pixelMap;
            Output = pixelMap;
        }

        public PixelMap Output { get; private set; }

        public void AddFilter(IFilter filter)
        {
            _filters.Add(filter);
        }

        public void Render()
        {
            foreach (var filter in _filters)
                Output = filter.Apply(Output);

            _filters.Clear();
        }

        public void UndoAll()
        {
            _filters.Clear();
            Output = _original;
        }
    }
}
