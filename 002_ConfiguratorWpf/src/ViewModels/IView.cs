/*
 * Exposes the WPF Window that backs an implementing view, read-only.
 */
using System.Windows;

namespace ConfiguratorWpf.ViewModels
{
  public interface IView
  {
    Window Window { get; }
  }
}
