/*
 * Declares two search modes, Instant and Delayed, with nothing else attached.
 */
#region

using System.Windows;
using ConfiguratorWpf.Annotations;
using GalaSoft.MvvmLight.Command;

#endregion

namespace ConfiguratorWpf.UIControl
{
  public enum SearchMode
  {
    Instant,
    Delayed
  }
}
