/*
 * Loads the machine's performance counter categories on a background task, lets the user narrow
 * them by a counter-name filter, and lets them pick a category, counter and instance from a tree;
 * the choice is then published as a Counter message. LoadCounters must run first: it fills the
 * full category list and the CSV lookup table that AddCounter uses to give known counters their
 * OID. SelectionChanged, called from the view's tree, keeps SelectedCategory, Instances and
 * SelectedInstance in step with the picked node, and CanAddCounter reads those values to enable
 * the add command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Configurator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using ConfiguratorWpf.Properties;

namespace ConfiguratorWpf.ViewModels
{
    public class SystemCountersViewModel : ViewModelBase, ITreeViewListener
    {
        private IEnumerable<PerformanceCategoryWrapper> m_categoryWrappers;
        private IEnumerable<PerformanceCategoryWrapper> m_filteredCategoryWrappers;
        private PerformanceCounter m_selectedCounter;
        private bool m_isBusy;
        private IEnumerable<string> m_instances;
        private string m_selectedInstance;
        private bool m_isMultiInstance;
        private RelayCommand m_addCounter;
        /// <summary>
        /// Rows from counters.csv stored as (category, counter name, OID), filled by
        /// GetSmartLoggerCounters during loading.
        /// </summary>
        private List<Tuple<string, string, string>> m_smartloggerCounters;
        private string m_searchingFilter;

        public PerformanceCounter SelectedCounter
        {
            get { return m_selectedCounter; }
            set
            {
                m_selectedCounter = value;
                RaisePropertyChanged(() => SelectedCounter);
            }
        }

        public PerformanceCounterCategory SelectedCategory { get; set; }

        public string SelectedInstance
        {
            get { return m_selectedInstance; }
            set
            {
                m_selectedInstance = value;
                RaisePropertyChanged(() => SelectedInstance);
            }
        }

        public IEnumerable<string> Instances
        {
            get { return m_instances; }
            set
            {
                m_instances = value;
                RaisePropertyChanged(() => Instances);
            }
        }

        /// <summary>
        /// Returns the filtered copy whenever SearchingFilter is non-empty, otherwise the full
        /// list. Setting replaces the full list and rebuilds the filtered copy from it, so a filter
        /// typed before loading finished applies to the loaded list.
        /// </summary>
        public IEnumerable<PerformanceCategoryWrapper> CategoryWrappers
        {
            get
            {
                if (string.IsNullOrEmpty(SearchingFilter))
                {
                    return m_categoryWrappers;
                }
                return m_filteredCategoryWrappers;
            }

            set
            {
                m_categoryWrappers = value;
                UpdateFiltredList();
                RaisePropertyChanged(() => CategoryWrappers);
            }
        }

        /// <summary>
        /// Keeps each category that has at least one counter whose name contains the filter,
        /// ignoring case, wrapped with just those counters; categories with no match are dropped.
        /// For example, the filter "bytes" turns a category holding "Bytes Received/sec" and
        /// "Packets/sec" into a wrapper with only the first.
        /// </summary>
        private void UpdateFiltredList()
        {
            if (string.IsNullOrEmpty(SearchingFilter) || m_categoryWrappers == null)
            {
                return;
            }

            List<PerformanceCategoryWrapper> newCategories = new List<PerformanceCategoryWrapper>();
            foreach (var wrapper in m_categoryWrappers)
            {
                var newCounters =
                    wrapper.Counters.Where(
                        counter =>
                            counter.CounterName.Contains(SearchingFilter, StringComparison.InvariantCultureIgnoreCase))
                        .ToArray();
                if (newCounters.Length > 0)
                {
                    newCategories.Add(new PerformanceCategoryWrapper(wrapper, newCounters));
                }
            }

            m_filteredCategoryWrappers = newCategories;
        }


        public bool IsBusy
        {
            get { return m_isBusy; }
            set
            {
                m_isBusy = value;
                RaisePropertyChanged(() => IsBusy);
            }
        }

        public bool IsMultiInstance
        {
            get { return m_isMultiInstance; }
            set
            {
                m_isMultiInstance = value;
                RaisePropertyChanged(() => IsMultiInstance);
            }
        }

        public string SearchingFilter
        {
            get => m_searchingFilter;
            set
            {
                m_searchingFilter = value;
                RaisePropertyChanged(() => SearchingFilter);
                // The filtered list must be rebuilt before CategoryWrappers is announced, so the
                // view reads the new result.
                UpdateFiltredList();
                RaisePropertyChanged(() => CategoryWrappers);
            }
        }

        public ICommand AddCounterCommand => m_addCounter ?? (m_addCounter = new RelayCommand(AddCounter, CanAddCounter));

        /// <summary>
        /// Enabled only when a counter is selected and, unless its category is single-instance, a
        /// non-empty instance name is set that still exists on the machine. Since &amp;&amp; binds
        /// tighter than ||, a single-instance category passes with any instance value.
        /// </summary>
        private bool CanAddCounter()
        {
            var result = SelectedCounter != null;
            bool isValide = true;
            if (result)
            {
                isValide = SelectedCategory.CategoryType == PerformanceCounterCategoryType.SingleInstance ||
                           !string.IsNullOrEmpty(SelectedInstance) && SelectedCategory.InstanceExists(SelectedInstance);
            }
            if(result)
                return isValide;
            return false;
        }

        private void AddCounter()
        {
            var smCounter =
                m_smartloggerCounters.FirstOrDefault(
                    w =>
                        w.Item1.Equals(SelectedCounter.CategoryName, StringComparison.InvariantCultureIgnoreCase) &&
                        w.Item2.Equals(SelectedCounter.CounterName, StringComparison.InvariantCultureIgnoreCase));

            // Counters with no CSV row get the OID "50.0"; a matching row supplies its third
            // column instead.
            var oid = "50.0";
            if (smCounter != null)
            {
                oid = smCounter.Item3;
            }

            Counter newCounter = new Counter
            {
                Instance = SelectedInstance,
                Category = SelectedCounter.CategoryName,
                CounterName = SelectedCounter.CounterName,
                Key = Resources.SystemCountersViewModel_DefaultCounterKey,
                Oid = oid
            };
            // Broadcasts through the default MVVM Light messenger, so any recipient registered for
            // Counter gets it; nothing is stored here.
            Messenger.Default.Send(newCounter);
        }

        public void LoadCounters()
        {
            IsBusy = true;

            // The continuation is scheduled on the synchronization context captured here, so
            // LoadCounters must be called from the UI thread for the property setters in
            // EndReadingCountes to run there.
            Task.Factory.StartNew(StartReadingCounters).ContinueWith(EndReadingCountes,
                TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on a thread-pool thread. The query is deferred, so the wrappers are built and
        /// sorted by category name only at ToList, after the CSV table has been read.
        /// </summary>
        private List<PerformanceCategoryWrapper> StartReadingCounters()
        {
            var categoriesWrappers =
                PerformanceCounterCategory.GetCategories()
                    .Select(s => new PerformanceCategoryWrapper(s))
                    .OrderBy(category => category.Category.CategoryName);
            GetSmartLoggerCounters();
            return categoriesWrappers.ToList();
        }

        private void EndReadingCountes(Task<List<PerformanceCategoryWrapper>> task)
        {
            try
            {
                // Result rethrows a fault of the reading task wrapped in AggregateException; the
                // catch then leaves CategoryWrappers as it was.
                CategoryWrappers = task.Result;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally so the busy state ends whether or not loading succeeded.
                IsBusy = false;
            }
        }

        private void GetSmartLoggerCounters()
        {
            var uri = new Uri("pack://application:,,,/Resources/counters.csv", UriKind.Absolute);
            var streamResourceInfo = Application.GetResourceStream(uri);

            var resource = streamResourceInfo.Stream;
            if (m_selectedCounter == null)
            {
                m_smartloggerCounters = new List<Tuple<string, string, string>>();
            }

            m_smartloggerCounters.Clear();
            using (TextReader reader = new StreamReader(resource))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var strs = line.Split(';');
                    // Fields are semicolon-separated as counter name, category, OID and are stored
                    // reordered, so "A;B;C" becomes (B, A, C) to match the category-then-counter
                    // lookup in AddCounter. A line with fewer than three fields throws and faults
                    // the loading task.
                    m_smartloggerCounters.Add(Tuple.Create(strs[1], strs[0], strs[2]));
                }
            }
        }

        /// <summary>
        /// Called by the view when the tree selection moves; the new node is either a category
        /// wrapper or a PerformanceCounter, and any other type leaves the selection alone and only
        /// recomputes IsMultiInstance.
        /// </summary>
        public void SelectionChanged(object oldValue, object newValue)
        {
            var newType = newValue?.GetType();
            if (newType == typeof(PerformanceCategoryWrapper))
            {
                var category = (PerformanceCategoryWrapper)newValue;
                SelectedCategory = category.Category;
                Instances = category.InstanceNames;
                // Picking a category clears the counter and instance, which also disables the add
                // command.
                SelectedCounter = null;
                SelectedInstance = null;
            }
            else if (newType == typeof(PerformanceCounter))
            {
                var counter = (PerformanceCounter)newValue;
                SelectedCounter = counter;
                // A counter can be picked without its category being selected first, so the
                // category is looked up by exact name in CategoryWrappers, which is the filtered
                // list while a filter is set; if it is not found, the previous category and
                // instances stay.
                if (SelectedCategory == null || string.IsNullOrEmpty(SelectedCategory.CategoryName) ||
                    !SelectedCategory.CategoryName.Equals(counter.CategoryName))
                {
                    var performanceCounterCategory =
                        CategoryWrappers.FirstOrDefault(f => f.Category.CategoryName.Equals(counter.CategoryName));
                    if (performanceCounterCategory != null)
                    {
                        SelectedCategory = performanceCounterCategory.Category;
                        Instances = performanceCounterCategory.InstanceNames;
                        SelectedInstance = null;
                    }
                }
            }
            IsMultiInstance = SelectedCategory != null &&
                              SelectedCategory.CategoryType == PerformanceCounterCategoryType.MultiInstance;
        }
    }
}
