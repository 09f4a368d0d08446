namespace ConfiguratorWpf.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.ServiceProcess;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;
    using Configurator;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Properties;

    // Основное вью главного окна.
    public class MainWindowViewModel : ViewModelBase, ITabItem
    {
        // Модель системных счётчиков.
        private static readonly SystemCountersViewModel SystemCountersViewModelInstance = new SystemCountersViewModel();

        // Вью главного окна
        private readonly IView m_view;

        // Менеджер ресурсов.
        private ResourceManager m_resourceManager;

        // Менеджеры.
        private readonly List<Manager> m_allManagers;

        // Коллекция вкладок.
        private ObservableCollection<IIconTabItem> m_items;

        // Выделенная вкладка.
        private IIconTabItem m_selectedTab;

        // Идёт ли сейчас операция.
        private bool m_isBusy;

        // Текст, информирующий о текущей операции.
        private string m_busyContent;

        // Команда закрытия приложения.
        private RelayCommand m_closeCommand;

        // Команда сохранения открытых конфигураторов.
        private RelayCommand m_saveCommand;

        // Закрыть окно, когда сохранение закончится.
        private bool m_closeAfterSave;

        /// <summary>
        /// Основное вью главного окна.
        /// </summary>
        public MainWindowViewModel(IView view)
        {
            m_allManagers = new List<Manager>();

            m_view = view;

            Messenger.Default.Register<string>(this, "PrefixChanged", OnPrefixChanged);

            Messenger.Default.Register<int>(this, "PeriodChanged", OnPeriodChanged);

            Messenger.Default.Register<Counter>(this, AddCounter);
        }

        /// <summary>
        /// Добавить счётчик.
        /// </summary>
        /// <param name="counter">Счетчик.</param>
        public void AddCounter(Counter counter)
        {
            SelectedTab.AddCounter(counter);
        }

        /// <summary>
        /// Изменить период опроса.
        /// </summary>
        /// <param name="period">Период опроса в секундах.</param>
        private void OnPeriodChanged(int period)
        {
            foreach (var manager in m_allManagers)
            {
                manager.Configurator.Period = period;
            }
        }

        /// <summary>
        /// Изменить префикс системных счётчиков.
        /// </summary>
        /// <param name="prefix">Префикс.(Не OID!)</param>
        private void OnPrefixChanged(string prefix)
        {
            foreach (var manager in m_allManagers)
            {
                manager.Configurator.Prefix = prefix;
            }
        }

        /// <summary>
        /// Коллекция вкладок.
        /// </summary>
        public ObservableCollection<IIconTabItem> Items
        {
            get
            {
                return m_items;
            }

            set
            {
                m_items = value;
                RaisePropertyChanged("Items");
            }
        }

        /// <summary>
        /// Выделенная вкладка.
        /// </summary>
        public IIconTabItem SelectedTab
        {
            get
            {
                return m_selectedTab;
            }

            set
            {
                m_selectedTab = value;
                RaisePropertyChanged("SelectedTab");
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
        /// Команда закрытия приложения.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return m_closeCommand ?? (m_closeCommand = new RelayCommand(CloseApplication));
            }
        }

        /// <summary>
        /// Закрыть приложение.
        /// </summary>
        private void CloseApplication()
        {
            var result = MessageBox.Show(Properties.Resources.MainWindowViewModel_SaveBeforeExit, Properties.Resources.MainWindowViewModel_Saving, MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (result == MessageBoxResult.Yes)
            {
                // Окно закроется в конце сохранения, иначе приложение завершится раньше записи файлов.
                m_closeAfterSave = true;
                Save();
                return;
            }
            
            m_view.Window.Close();
        }

        /// <summary>
        /// Команда сохранения.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return m_saveCommand ?? (m_saveCommand = new RelayCommand(Save));
            }
        }

        // Сохранить открытые конфигураторы.
        public void Save()
        {
            IsBusy = true;
            BusyContent = Properties.Resources.MainWindowViewModel_Saving;

            Task.Factory.StartNew(BeginSave)
                .ContinueWith(EndSave, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public string Header
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Инициализация.
        /// </summary>
        public void Init()
        {
            SystemCountersViewModelInstance.LoadCounters();
            
            Items = new ObservableCollection<IIconTabItem>();

            InitResourceManager();

            ReInit();
        }

        /// <summary>
        /// Подобрать иконку для конфигуратора по имени файла.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private static string GetIconByFilename(string filename)
        {
            if (filename.Equals("cleaner.xml", StringComparison.InvariantCultureIgnoreCase))
            {
                return "pack://application:,,,/ConfiguratorWpf;component/Resources/cleaner.png";
            }

            if (filename.Equals("fileserver.xml", StringComparison.InvariantCultureIgnoreCase))
            {
                return "pack://application:,,,/ConfiguratorWpf;component/Resources/server.png";
            }
            
            if (filename.Equals("videostorage.xml", StringComparison.InvariantCultureIgnoreCase))
            {
                return "pack://application:,,,/ConfiguratorWpf;component/Resources/video.png";                
            }

            if (filename.Equals("gateway.xml", StringComparison.InvariantCultureIgnoreCase))
            {
                return "pack://application:,,,/ConfiguratorWpf;component/Resources/gateway.png";                
            }

            return "pack://application:,,,/ConfiguratorWpf;component/Resources/trap_icons.png";
        }

        /// <summary>
        /// Инициализация менеджера ресурсов, который содержит локализованные xml файлы.
        /// </summary>
        private void InitResourceManager()
        {
            var assembly = GetType().Assembly;
            var manifestResourceName = assembly.GetManifestResourceNames().FirstOrDefault(s => s.Contains("Properties"));
            if (!string.IsNullOrEmpty(manifestResourceName))
            {
                m_resourceManager = new ResourceManager(manifestResourceName.Replace(".resources", ""), assembly);
            }
        }

        // Созать конфигураторы для всех файлов конфигурации в папок.
        private void ReInit()
        {
            Items.Clear();
            m_allManagers.Clear();

            var allUsersProfilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var pathToXmlFiles = Path.Combine(allUsersProfilePath, Settings.Default.PathToXmlFiles);

            if (!Directory.Exists(pathToXmlFiles))
            {
                MessageBox.Show(string.Format(Properties.Resources.MainWindowViewModel_DirectoryNotFound, pathToXmlFiles));
                Environment.Exit(0);
            }

            // Сочим в папке со станадртной конфигурацией.
            var files = Directory.GetFiles(pathToXmlFiles, "*.xml");

            foreach (var file in files)
            {
                var manager = new Manager();

                // Инициализируем и заполняем конфигуратор.
                manager.LoadFromXml(file);

                // Проверяем, есть ли в системе все счётчики, которые указаны в конфиге.
                if (CheckCounterForFile(file))
                {
                    m_allManagers.Add(manager);

                    // Имя файла без пути.
                    var filename = Path.GetFileName(file).ToLowerInvariant();

                    // Заголовок.
                    var header = m_resourceManager.GetString(filename.Replace('.', '_')) ?? filename;

                    // Иконка.
                    var iconSource = GetIconByFilename(filename);

                    // Добавляем конфигуратор.
                    var configuratorViewModel = new ConfiguratorViewModel(header, iconSource, manager, SystemCountersViewModelInstance);
                    Items.Add(configuratorViewModel);

                    configuratorViewModel.Init();
                }
            }

            SelectedTab = Items.FirstOrDefault();
        }

        /// <summary>
        /// Проверка, есть ли в системе все счетчики, необходимые для загрузки конфигурации из файла file.
        /// </summary>
        /// <param name="file">Файл конфигурации</param>
        /// <returns>true - все необходимые счетчики есть в системе, false - остутствуют.</returns>
        private bool CheckCounterForFile(string file)
        {
            try
            {
                var fileName = Path.GetFileNameWithoutExtension(file).ToLowerInvariant();

                // Имя счетчика.
                var counter = m_resourceManager.GetString(fileName + "_counter");

                // Категория счетчика.
                var category = m_resourceManager.GetString(fileName + "_category");

                // Отсутствуют в ресурсах - имя счетчика или категория
                if (string.IsNullOrEmpty(counter) || string.IsNullOrEmpty(category))
                {
                    // Счетчика может быть и не NT
                    // Поэтому считаем, что все счетчики есть
                    return true;
                }

                // Проверка, что счетчик присутствует в системе.
                return CounterNameConvertor.IsCounterExist(counter, category);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Сохранить открытые конфигураторы.
        private void BeginSave()
        {
            foreach (var manager in m_allManagers)
            {
                manager.SaveOpendFile();
            }
        }

        /// <summary>
        /// Конце операции по сохранению открытых конфигураторов.
        /// </summary>
        /// <param name="task">Операция по сохранению.</param>
        private void EndSave(Task task)
        {
            if (task.Exception != null)
            {
                MessageBox.Show(m_view.Window, Properties.Resources.MainWindowViewModel_FileNotSaved, Properties.Resources.MainWindowViewModel_Saving);
                IsBusy = false;
                m_closeAfterSave = false;
                return;
            }

            ReInit();

            BusyContent = Properties.Resources.MainWindowViewModel_RestartingService;

            Task.Factory.StartNew(BeginRestartService, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default)
                        .ContinueWith(EndRestartService, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Перезапустить службу SNMP.
        /// </summary>
        public static void BeginRestartService()
        {
            using (var service = new ServiceController("SNMP"))
            {
                // Время выделяется На всю операцию.
                var timeout = Settings.Default.SnmpServiceTimeout;

                var start = Environment.TickCount;

                var timeSpan = TimeSpan.FromMilliseconds(timeout);

                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, timeSpan);    
                }

                var stop = Environment.TickCount;

                timeSpan = TimeSpan.FromMilliseconds(timeout - (stop - start));

                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeSpan);
            }
        }

        /// <summary>
        /// Конец операции по перезапуску службы SNMP.
        /// </summary>
        /// <param name="task">Операция по перезапуску службы.</param>
        private void EndRestartService(Task task)
        {
            IsBusy = false;
            if (task.Exception != null)
            {
                MessageBox.Show(m_view.Window, Properties.Resources.MainWindowViewModel_ServiceFail, Properties.Resources.MainWindowViewModel_RestartingService);
            }

            if (m_closeAfterSave)
            {
                m_view.Window.Close();
            }
        }
    }
}
