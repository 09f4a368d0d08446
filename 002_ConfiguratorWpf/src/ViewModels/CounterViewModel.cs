/*
 * Drives the counters tab of one configurator. It edits that configurator's Counters collection
 * and shows the counters as a tree grouped by Category, one CounterPresenter per counter. Init
 * builds the grouping once. AddCounter and RemoveCounter change the collection, then rebuild the
 * grouping and carry over each category's expanded state. Setting SearchingFilter builds a second,
 * filtered grouping, and CategoryList hands the view whichever grouping applies. Setting Prefix or
 * Period writes to the configurator and sends a Messenger message, which MainWindowViewModel uses
 * to set the same value on every manager's configurator. SelectionChanged maps the tree's selected
 * presenter back to a counter, which RemoveCounterCommand acts on.
 */
namespace ConfiguratorWpf.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Configurator;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.CommandWpf;
    using GalaSoft.MvvmLight.Messaging;

    // Вкладка счётчиков.
    public class CounterViewModel : ViewModelBase, ITabItem, ITreeViewListener
    {
        // Выделенный счётчик.
        private Counter m_selectedCounter;

        // Идет ли сейчас операция.
        private bool m_isBusy;

        // Строка поиска.
        private string m_searchingFilter;

        // Вью модель системных счётчиков.
        private SystemCountersViewModel m_systemCounters;

        // Конфигуратор, для которого выводятся счётчики на вкладке.
        private Configurator m_configurator;

        // Команда удаления счётчика.
        private RelayCommand m_removeCounterCommand;

        // Команда для скрытия панели системных счётчиков.
        private RelayCommand m_inversePanelVisibilityCommand;

        // Текст, который отоброжается в кнопке показать/скрыть системные счётчики.
        private string m_systemCountersButtonText = Properties.Resources.CounterViewModel_ShowSystemCounters;

        // Видимость панели системных счётчиков.
        private Visibility m_panelVisibility = Visibility.Collapsed;

        // Список категорий.
        private ILookup<string, CounterPresenter> m_categoryList;

        // Список категорий по фильтру.
        private ILookup<string, CounterPresenter> m_filteredCategoryList;

        /// <summary>
        /// A null configuration is accepted only in design mode, so the designer can create the
        /// view model without a configurator.
        /// </summary>
        public CounterViewModel(Configurator configuration)
        {
            // Вдруг нас забыли передать?
            if (configuration == null && !IsInDesignModeStatic)
            {
                throw new ArgumentNullException("configuration");
            }

            // The Configuration setter raises the notifications for CounterList, Prefix and
            // Period, which all read through to the configurator.
            Configuration = configuration;
        }

        /// <summary>
        /// Коллекция счётчиков.
        /// </summary>
        public ObservableCollection<Counter> CounterList
        {
            get
            {
                return Configuration.Counters;
            }
        }

        /// <summary>
        /// Выделенный счётчик.
        /// </summary>
        public Counter SelectedCounter
        {
            get
            {
                return m_selectedCounter;
            }

            set
            {
                m_selectedCounter = value;
                RaisePropertyChanged("SelectedCounter");
            }
        }

        /// <summary>
        /// Идет ли сейчас операция.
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
        /// Видимость панели системных счётчиков.
        /// </summary>
        public Visibility PanelVisibility
        {
            get
            {
                return m_panelVisibility;
            }

            set
            {
                m_panelVisibility = value;
                RaisePropertyChanged("PanelVisibility");
            }
        }

        /// <summary>
        /// Строка поиска.
        /// </summary>
        public string SearchingFilter
        {
            get
            {
                return m_searchingFilter;
            }

            set
            {
                m_searchingFilter = value;

                // The filtered grouping is rebuilt before any notification, and
                // UpdateFilteredCategory raises CategoryList, so the tree rebinds to the new
                // results.
                UpdateFilteredCategory();

                RaisePropertyChanged("SearchingFilter");
            }
        }

        /// <summary>
        /// Префикс системных счётчиков.
        /// </summary>
        public string Prefix
        {
            get
            {
                return Configuration.Prefix;
            }

            set
            {
                Configuration.Prefix = value;
                RaisePropertyChanged("Prefix");
                // MainWindowViewModel is registered for the "PrefixChanged" token and copies the
                // value to every manager's Configurator.Prefix, including this one.
                Messenger.Default.Send(value, "PrefixChanged");
            }
        }

        /// <summary>
        /// Период опроса
        /// </summary>
        public int Period
        {
            get
            {
                return Configuration.Period;
            }

            set
            {
                Configuration.Period = value;
                RaisePropertyChanged("Period");
                // The "PeriodChanged" token is picked up the same way, so the period is set on the
                // configurators of all loaded managers.
                Messenger.Default.Send(value, "PeriodChanged");
            }
        }

        /// <summary>
        /// Вью модель системных счётчиков.
        /// </summary>
        public SystemCountersViewModel SystemCounters
        {
            get
            {
                return m_systemCounters;
            }

            set
            {
                m_systemCounters = value;
                RaisePropertyChanged("SystemCounters");
            }
        }

        /// <summary>
        /// Текст, который отоброжается в кнопке показать/скрыть системные счётчики.
        /// </summary>
        public string SystemCountersButtonText
        {
            get
            {
                return m_systemCountersButtonText;
            }

            set
            {
                m_systemCountersButtonText = value;
                RaisePropertyChanged("SystemCountersButtonText");
            }
        }

        /// <summary>
        /// Текущий конфигуратор.
        /// </summary>
        public Configurator Configuration
        {
            get
            {
                return m_configurator;
            }

            set
            {
                m_configurator = value;
                // The Configuration property itself is not raised; only the three properties
                // derived from it are.
                RaisePropertyChanged("CounterList");
                RaisePropertyChanged("Prefix");
                RaisePropertyChanged("Period");
            }
        }

        // Команда удаления выделенного счётчика.
        public ICommand RemoveCounterCommand
        {
            get
            {
                // The command is created on first access and then reused. CanRemoveCounter makes
                // it executable only while a counter is selected.
                return m_removeCounterCommand ??
                       (m_removeCounterCommand = new RelayCommand(RemoveCounter, CanRemoveCounter));
            }
        }

        // Команда скрытия/открытия панели системных счётчиков.
        public ICommand InversePanelVisibilityCommand
        {
            get
            {
                return m_inversePanelVisibilityCommand ??
                       (m_inversePanelVisibilityCommand = new RelayCommand(InversePanelVisibility));
            }
        }
        
        /// <summary>
        /// Проверка на то, что можно ли удалить выделенный счётчик.
        /// </summary>
        /// <returns>Результат проверки.</returns>
        private bool CanRemoveCounter()
        {
            return SelectedCounter != null;
        }

        /// <summary>
        /// Удалить выделенный счётчик.
        /// </summary>
        private void RemoveCounter()
        {
            // After a removal, selection moves to the first remaining counter, or to null when the
            // list is empty. For example, removing B from [A, B, C] selects A. The tree is then
            // rebuilt.
            CounterList.Remove(SelectedCounter);
            if (CounterList.Any())
            {
                SelectedCounter = CounterList.First();
            }
            else
            {
                SelectedCounter = null;
            }

            UpdateCategoryList();
        }

        /// <summary>
        /// Показать/скрыть панель системных счётчиков.
        /// </summary>
        private void InversePanelVisibility()
        {
            // Flips between the two states and keeps the button text in step with them: from the
            // initial Collapsed state one call gives Visible with the "hide" text, and the next
            // call restores Collapsed with the "show" text.
            if (PanelVisibility == Visibility.Visible)
            {
                PanelVisibility = Visibility.Collapsed;
                SystemCountersButtonText = Properties.Resources.CounterViewModel_ShowSystemCounters;
            }
            else
            {
                PanelVisibility = Visibility.Visible;
                SystemCountersButtonText = Properties.Resources.CounterViewModel_HideSystemCounters;
            }
        }

        public string Header
        {
            get
            {
                return Properties.Resources.CounterTabItemModel_Header;
            }
        }

        /// <summary>
        /// Инициализация.
        /// </summary>
        public void Init()
        {
            // The lookup is built only once. AddCounter and RemoveCounter call UpdateCategoryList,
            // which reads m_categoryList, so Init must have run before either of them.
            if (m_categoryList == null)
            {
                m_categoryList = CounterList.ToLookup(counter => counter.Category, counter => new CounterPresenter(counter));
            }
        }

        /// <summary>
        /// Добавить счётчик в список.
        /// </summary>
        /// <param name="counter">Счётчик для добавления.</param>
        public void AddCounter(Counter counter)
        {
            // Strips the prefix and any leading dots from the Oid. For example, with Prefix "a.b",
            // Oid "a.b.c.d" becomes ".c.d" after Substring and "c.d" after TrimStart. With an
            // empty Prefix, StartsWith is true and only the leading dots are removed.
            if (counter.Oid.StartsWith(Prefix))
            {
                counter.Oid = counter.Oid.Substring(Prefix.Length).TrimStart('.');
            }

            CounterList.Add(counter);
            SelectedCounter = counter;

            UpdateCategoryList();
        }

        /// <summary>
        /// Обновить список отфильтрованных групп.
        /// </summary>
        private void UpdateFilteredCategory()
        {
            // When the filter is empty the filtered lookup is left as it is; CategoryList then
            // returns the full lookup, so the old filtered data is not shown. Matching ignores
            // case and compares the filter against CounterName only.
            if (!string.IsNullOrEmpty(SearchingFilter))
            {
                var filteredCounter = CounterList.Where(counter => counter.CounterName.Contains(SearchingFilter, StringComparison.InvariantCultureIgnoreCase));
                m_filteredCategoryList = filteredCounter.ToLookup(counter => counter.Category, counter => new CounterPresenter(counter, true));
            }

            // This is raised even with an empty filter, so clearing the search switches the view
            // back to the full list.
            RaisePropertyChanged("CategoryList");
        }

        /// <summary>
        /// Обновить список категорий счётчиков.
        /// </summary>
        private void UpdateCategoryList()
        {
            // Builds new presenters for all counters, then copies each existing category's
            // expanded state from the first old presenter to every new presenter in that category.
            // For example, if category X was expanded and a third counter is added to it, all
            // three are shown expanded. Categories that are new keep the presenter's default
            // state, and categories left with no counters drop out. The Contains check keeps First
            // from running on the empty sequence that the lookup's indexer returns for a missing
            // key.
            var lookup = CounterList.ToLookup(counter => counter.Category, counter => new CounterPresenter(counter));

            foreach (var items in lookup)
            {
                if (m_categoryList.Contains(items.Key))
                {
                    var isExpanded = m_categoryList[items.Key].First().IsExpanded;
                    foreach (var item in items)
                    {
                        item.IsExpanded = isExpanded;
                    }
                }
            }

            m_categoryList = lookup;
            // Also rebuilds the filtered lookup from the changed counter list, so added or removed
            // counters appear in search results too.
            UpdateFilteredCategory();
        }

        /// <summary>
        /// Коллекция категорий счётчиков 
        /// </summary>
        public ILookup<string, CounterPresenter> CategoryList
        {
            get
            {
                // Returns the filtered lookup whenever a filter is typed, even if that lookup has
                // no groups.
                if (!string.IsNullOrEmpty(SearchingFilter))
                {
                    return m_filteredCategoryList;
                }

                return m_categoryList;
            }
        }

        /// <summary>
        /// Выделение было изменено.
        /// </summary>
        /// <param name="oldValue">Старый объект.</param>
        /// <param name="newValue">Новый объект.</param>
        public void SelectionChanged(object oldValue, object newValue)
        {
            // Cleared first, so selecting a node that is not a CounterPresenter leaves no counter
            // selected. The counter is looked up by Equals in CounterList; if it is no longer
            // there, the selection stays null.
            SelectedCounter = null;
            var wrap = newValue as CounterPresenter;
            if (wrap != null)
            {
                SelectedCounter = CounterList.FirstOrDefault(counter => counter.Equals(wrap.Counter));
            }
        }
    }
}
