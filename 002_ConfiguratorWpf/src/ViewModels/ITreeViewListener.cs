using GalaSoft.MvvmLight.Command;

namespace ConfiguratorWpf.ViewModels
{
  /// <summary>
  /// Определяет интерфейс, позволяющий наследникам реагировать на события, возникающие внутри 
  /// связанных с ними моделей.
  /// </summary>
  public interface ITreeViewListener
  {
    void SelectionChanged(object oldValue, object newValue);
  }
}
