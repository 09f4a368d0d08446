/*
 * Extends the tab-item contract with a read-only WPF image for its icon.
 */
using System.Windows.Media;

namespace ConfiguratorWpf.ViewModels
{
  public interface IIconTabItem : ITabItem
  {
    ImageSource Icon { get; }
  }
}
