/*
 * Presents one Manager's configurator as an icon tab with two child tabs: counters and traps.
 * After construction, Init must run before AddCounter, because Init builds the Tabs collection and
 * selects the first child, which makes CurrentTab non-null. Each child tab is built with the
 * Configurator instance the manager holds when Init runs. The Configurator property reads through
 * to the manager on every get. AddCounter forwards a new counter to whichever child tab is
 * selected. IsBusy, BusyContent, ConfigFilename, Header and Icon only store a value and raise
 * change notifications.
 */
namespace ConfiguratorWpf.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Configurator;
    using GalaSoft.MvvmLight;

    public class ConfiguratorViewModel : ViewModelBase, IIconTabItem, ITabItem
    {
        // Менеджер.
        private readonly Manager m_manager;

        // Модель системных счётчиков.
        private readonly SystemCountersViewModel m_systemCountersViewModel;

        // Коллекция вкладок.
        private ObservableCollection<ITabItem> m_tabs;

        // Выделенная вкладка.
        private ITabItem m_currentTab;

        // Идёт ли операция.
        private bool m_isBusy;

        // Текст, информирующий о текущей операции.
        private string m_busyContent = string.Empty;

        // Имя файла конфигурации
        private string m_configFilename;

        // Заголовок
        private string m_header;

        // Иконка.
        private ImageSource m_icon;

        public ConfiguratorViewModel(string header, string iconSource, Manager manager, SystemCountersViewModel systemCountersViewModel)
        {
            m_systemCountersViewModel = systemCountersViewModel;
            Header = header;
            // The icon string must be an absolute URI, such as the pack URIs built in
            // MainWindowViewModel.GetIconByFilename; a relative path makes the Uri constructor
            // throw UriFormatException.
            Icon = new BitmapImage(new Uri(iconSource, UriKind.Absolute));

            m_manager = manager;
        }

        /// <summary>
        /// Коллекция вкладок.
        /// </summary>
        public ObservableCollection<ITabItem> Tabs
        {
            get
            {
                return m_tabs;
            }

            set
            {
                m_tabs = value;
                RaisePropertyChanged("Tabs");
            }
        } 

        /// <summary>
        /// Текущая вкладка.
        /// </summary>
        public ITabItem CurrentTab
        {
            get
            {
                return m_currentTab;
            }

            set
            {
                m_currentTab = value;
                // Init runs on every assignment, so the value must not be null. For the counters
                // tab, Init builds its category lookup only the first time, so switching back to
                // that tab keeps its tree and expansion state.
                m_currentTab.Init();
                RaisePropertyChanged("CurrentTab");
            }
        }

        /// <summary>
        /// Идёт ли сейчас операция.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return m_isBusy;
            }

            set
            {
                m_isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// Текст, информирующий о текущей операции.
        /// </summary>
        public string BusyContent
        {
            get
            {
                return m_busyContent;
            }

            set
            {
                m_busyContent = value;
                RaisePropertyChanged("BusyContent");
            }
        }

        /// <summary>
        /// Инициализация.
        /// </summary>
        public void Init()
        {
            // Tabs must be assigned before CurrentTab, because the next statement takes its first
            // element. Both children get the Configurator returned by the manager at this moment,
            // not a live link to it.
            Tabs = new ObservableCollection<ITabItem>
                       {
                           new CounterViewModel(Configurator) { SystemCounters = m_systemCountersViewModel },
                           new TrapsViewModel(Configurator),
                       };

            // Selects the counters tab, which also runs its Init; that builds the category lookup
            // that its AddCounter and RemoveCounter depend on.
            CurrentTab = Tabs.First();

            ConfigFilename = string.Empty;
        }

        /// <summary>
        /// Имя файла конфигурации
        /// </summary>
        public string ConfigFilename
        {
            get
            {
                return m_configFilename;
            }

            set
            {
                m_configFilename = value;
                RaisePropertyChanged("ConfigFilename");
            }
        }

        /// <summary>
        /// Добавить новый счётчик.
        /// </summary>
        /// <param name="counter">Счетчик.</param>
        public void AddCounter(Counter counter)
        {
            // CurrentTab is null until Init has run. The Counter messages that MainWindowViewModel
            // receives reach this method through its SelectedTab.
            CurrentTab.AddCounter(counter);
        }

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Header
        {
            get
            {
                return m_header;
            }

            set
            {
                m_header = value;
                RaisePropertyChanged("Header");
            }
        }

        public ImageSource Icon
        {
            get
            {
                return m_icon;
            }

            set
            {
                m_icon = value;
                RaisePropertyChanged("Icon");
            }
        }

        /// <summary>
        /// Текущий конфигуратор.
        /// </summary>
        public Configurator Configurator
        {
            get
            {
                // No value is cached here; each get asks the manager again.
                return m_manager.Configurator;
            }
        }
    }
}
