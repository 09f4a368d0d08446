/*
 * Code-behind for the counter view: it filters typed characters in numeric and OID text boxes,
 * forwards tree selection changes to a data context implementing ITreeViewListener, and stops tree
 * items from scrolling themselves into view.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ConfiguratorWpf.ViewModels;

namespace ConfiguratorWpf
{
    /// <summary>
    /// Interaction logic for CounterView.xaml
    /// </summary>
    public partial class CounterView : UserControl
    {
        public CounterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Handled cancels the typed text, so input is blocked whenever it contains any
        /// non-digit.
        /// </summary>
        private void NumericOnlyTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = IsTextNumeric(e.Text);
        }

        private void OidPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = IsTextOid(e.Text);
        }

        private static bool IsTextNumeric(string str)
        {
            var regex = new Regex("[^0-9]");
            return regex.IsMatch(str);
        }

        /// <summary>
        /// Matches any character outside the class, so digits and dots pass.
        /// </summary>
        private static bool IsTextOid(string str)
        {
            var regex = new Regex("[^0-9\\.]");
            return regex.IsMatch(str);
        }

        private void TreeView_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var listener = ((FrameworkElement)sender).DataContext as ITreeViewListener;
            if (listener != null)
            {
                listener.SelectionChanged(e.OldValue, e.NewValue);
            }
        }

        private void TreeViewItem_RequestBringIntoView(
            object sender, 
            RequestBringIntoViewEventArgs e)
        {
            // Marking the request handled keeps the tree from scrolling when an item is selected
            // or focused.
            e.Handled = true;
        }
    }
}
