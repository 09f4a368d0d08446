/*
 * Exercises SystemCountersViewModel against the performance counter categories of the machine
 * running the tests. The filter replaces CategoryWrappers with a narrowed collection and restores
 * the original when cleared. SelectionChanged takes the previous and new tree items and updates
 * the selected counter, category and instances from the new one.
 */
using System;
using System.Diagnostics;
using System.Linq;
using ConfiguratorWpf.ViewModels;
using Xunit;

namespace ConfiguratorTests
{
    public class SystemCountersViewModelTests
    {
        /// <summary>
        /// Reads every category on the machine, so each test gets its own view model over an
        /// unfiltered list.
        /// </summary>
        private readonly SystemCountersViewModel m_viewModel = new SystemCountersViewModel
        {
            CategoryWrappers = PerformanceCounterCategory.GetCategories()
                .Select(category => new PerformanceCategoryWrapper(category))
                .ToList()
        };

        /// <summary>
        /// Looks in the current, possibly filtered, CategoryWrappers, so after filtering it returns
        /// the filtered wrapper.
        /// </summary>
        private PerformanceCategoryWrapper Processor
        {
            get { return m_viewModel.CategoryWrappers.Single(wrapper => wrapper.Category.CategoryName == "Processor"); }
        }

        [Fact]
        public void SearchingFilter_KeepsOnlyCategoriesAndCountersWhoseNamesContainIt()
        {
            var all = m_viewModel.CategoryWrappers;

            // Mixed case checks that matching ignores case.
            m_viewModel.SearchingFilter = "PROCESSOR time";

            var filtered = m_viewModel.CategoryWrappers.ToList();
            Assert.Contains(filtered, wrapper => wrapper.Category.CategoryName == "Processor");
            Assert.True(filtered.Count < all.Count());
            Assert.All(filtered.SelectMany(wrapper => wrapper.Counters),
                counter => Assert.Contains("processor time", counter.CounterName.ToLowerInvariant()));
            // The filtered Processor wrapper has fewer counters than the one in the saved list, so
            // filtering builds new wrappers instead of trimming the originals.
            Assert.True(Processor.Counters.Length < all.Single(wrapper => wrapper.Category.CategoryName == "Processor").Counters.Length);

            m_viewModel.SearchingFilter = string.Empty;

            // Clearing the filter restores the very same collection object, not a rebuilt one.
            Assert.Same(all, m_viewModel.CategoryWrappers);
        }

        [Fact]
        public void SearchingFilter_SetBeforeTheCountersAreLoaded_AppliesToThemOnceLoaded()
        {
            var viewModel = new SystemCountersViewModel();

            // The filter is stored while the list is unset and applied once CategoryWrappers is
            // assigned.
            viewModel.SearchingFilter = "PROCESSOR time";
            viewModel.CategoryWrappers = m_viewModel.CategoryWrappers;

            Assert.Contains(viewModel.CategoryWrappers, wrapper => wrapper.Category.CategoryName == "Processor");
            Assert.True(viewModel.CategoryWrappers.Count() < m_viewModel.CategoryWrappers.Count());
        }

        [Fact]
        public void SelectionChanged_FollowsTheTreeSelection()
        {
            var processor = Processor;
            var counter = processor.Counters.First();

            m_viewModel.SelectionChanged(null, counter);

            Assert.Same(counter, m_viewModel.SelectedCounter);
            Assert.Same(processor.Category, m_viewModel.SelectedCategory);
            Assert.Same(processor.InstanceNames, m_viewModel.Instances);

            // Moving from a counter to its category clears the counter and disables adding one.
            m_viewModel.SelectionChanged(counter, processor);

            Assert.Null(m_viewModel.SelectedCounter);
            Assert.Same(processor.Category, m_viewModel.SelectedCategory);
            Assert.False(m_viewModel.AddCounterCommand.CanExecute(null));

            // A null new selection must be tolerated.
            var exception = Record.Exception(() => m_viewModel.SelectionChanged(processor, null));

            Assert.Null(exception);
        }
    }
}
