// Stand-in for DLToolkit's FlowListView: a ListView with the FlowColumnCount its page reads. Init is
// the package's start-up call; nothing needs setting up here.
namespace DLToolkit.Forms.Controls
{
    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowColumnCountProperty =
            BindableProperty.Create(nameof(FlowColumnCount), typeof(int?), typeof(FlowListView), null);

        public static void Init()
        {
        }

        public int? FlowColumnCount
        {
            get => (int?)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }
    }
}
