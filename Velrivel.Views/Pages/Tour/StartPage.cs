/*
 * Builds a start screen in code with a single button labelled Start, whose command binds by name
 * to the model's StartCommand.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Tour;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Tour
{
    public partial class StartPage : BaseContentPage
    {
        public StartPage(StartModel model) : base(model.Section, model)
        {
            var start = new Button { Text = "Start" };
            start.SetBinding(Button.CommandProperty, nameof(StartModel.StartCommand));
            Content = start;
        }
    }
}
