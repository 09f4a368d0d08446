/*
 * Main window shell that exposes itself as the IView window handed to MainWindowViewModel at
 * startup.
 */
namespace ConfiguratorWpf
{
    using System.Windows;
    using GalaSoft.MvvmLight.Threading;
    using ViewModels;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IView
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        public Window Window => this;
    }
}
