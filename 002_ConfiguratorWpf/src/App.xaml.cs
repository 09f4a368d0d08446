/*
 * Starts the application by hand: it initializes MVVM Light's DispatcherHelper on the UI thread,
 * builds the main window and its view model, runs Init before binding the view model as
 * DataContext, then shows the window modally until it closes.
 */
namespace ConfiguratorWpf
{
    using ConfiguratorWpf.ViewModels;
    using GalaSoft.MvvmLight.Threading;
    using System.Windows;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            DispatcherHelper.Initialize();

            var mainWindow = new MainWindow();
            var mainWindowViewModel = new MainWindowViewModel(mainWindow);
            mainWindowViewModel.Init();
            mainWindow.DataContext = mainWindowViewModel;
            this.MainWindow = mainWindow;
            this.MainWindow.ShowDialog();
        }

    }
}
