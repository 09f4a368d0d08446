/*
 * Tab contract: a read-only header, an Init call, and an AddCounter method that takes a Counter.
 */
using System.Windows;
using Configurator;

namespace ConfiguratorWpf.ViewModels
{
  public interface ITabItem
  {
    string Header { get; }

    void Init();

    void AddCounter(Counter counter);
  }
}
