/*
 * Property bag that ControlTemplateFactory fills and NavScrollLogic reads. NavInt records the
 * chosen style, where -1 is hidden and 0 is the system bar. Heights and insets are the layout
 * values after device margins. ControlTemplateObject is not set by the factory.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic
{
    public class ControlTemplateSettings
    {
        public int NavInt { get; set; }
        public string ControlTemplate { get; set; }
        public ControlTemplate ControlTemplateObject { get; set; }
        public bool NeverResize { get; set; }
        public bool HasDefaultNavigationBar { get; set; }
        public bool AnimateOpacityUp { get; set; }
        public bool AnimateOpacityDown { get; set; }
        public double Opacity { get; set; }
        public double MaxHeight { get; set; }
        public double MinHeight { get; set; }
        public double ContentInset { get; set; }
        public double ControlInset { get; set; }
        public double LogoInset { get; set; }
        public Thickness BarMargin { get; set; }
    }
}
