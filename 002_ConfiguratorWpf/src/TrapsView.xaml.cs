/*
 * Code-behind for the traps view: its bindings reach TrapsViewModel, so it only loads the markup.
 */
using System.Windows.Controls;

namespace ConfiguratorWpf
{
    /// <summary>
    /// Interaction logic for TrapsView.xaml
    /// </summary>
    public partial class TrapsView : UserControl
    {
        public TrapsView()
        {
            InitializeComponent();
        }
    }
}
