/*
 * Drives TrapsViewModel commands against a Configurator with prefix 1.3.6 and checks the traps and
 * conditions they leave in it. Each test starts from an empty configurator, so trap Oids,
 * condition order and command availability follow only from the commands run in that test.
 */
using System.Linq;
using ConfiguratorWpf.Properties;
using ConfiguratorWpf.ViewModels;
using Xunit;

namespace ConfiguratorTests
{
    public class TrapsViewModelTests
    {
        /// <summary>
        /// New trap Oids are built from this prefix, giving 1.3.6.100.1.N.0.
        /// </summary>
        private readonly Configurator.Configurator m_configurator = new Configurator.Configurator { Prefix = "1.3.6" };

        [Fact]
        public void AddTrapCommand_NumbersOidsOnFromTheLastTrapWithOneCondition()
        {
            var viewModel = new TrapsViewModel(m_configurator);

            viewModel.AddTrapCommand.Execute(null);
            viewModel.AddTrapCommand.Execute(null);

            // The second trap continues from the first: N rises from 1 to 2.
            Assert.Equal(new[] { "1.3.6.100.1.1.0", "1.3.6.100.1.2.0" }, m_configurator.Traps.Select(trap => trap.Oid));
            Assert.All(m_configurator.Traps, trap => Assert.Single(trap.Conditions));
            // Adding selects the newest trap and sets IsVisible.
            Assert.Same(m_configurator.Traps[1], viewModel.SelectedTrap);
            Assert.True(viewModel.IsVisible);
        }

        [Fact]
        public void AddConditionCommand_InsertsAfterTheConditionWithTheDefaultCounterKey()
        {
            var viewModel = new TrapsViewModel(m_configurator);
            viewModel.AddTrapCommand.Execute(null);
            var first = viewModel.Conditions[0];
            viewModel.AddConditionCommand.Execute(first);
            // The first insert after first lands at index 1; inserting again after first pushes it
            // to index 2.
            var last = viewModel.Conditions[1];

            viewModel.AddConditionCommand.Execute(first);

            var conditions = viewModel.SelectedTrap.Conditions;
            Assert.Equal(3, conditions.Count);
            Assert.Same(first, conditions[0]);
            Assert.Same(last, conditions[2]);
            // A new condition starts with the default counter key from the resources.
            Assert.Equal(Resources.TrapsViewModel_DefaultPerfCounterKey, conditions[1].PerfCounterKey);
        }

        [Fact]
        public void RemoveConditionCommand_KeepsTheLastCondition()
        {
            var viewModel = new TrapsViewModel(m_configurator);
            viewModel.AddTrapCommand.Execute(null);
            var first = viewModel.Conditions[0];
            // Removing is disabled while the trap has only one condition.
            Assert.False(viewModel.RemoveConditionCommand.CanExecute(first));

            viewModel.AddConditionCommand.Execute(first);
            Assert.True(viewModel.RemoveConditionCommand.CanExecute(first));
            viewModel.RemoveConditionCommand.Execute(first);

            var remaining = Assert.Single(viewModel.SelectedTrap.Conditions);
            // The surviving condition is the one added later, so the given condition is the one
            // removed.
            Assert.NotSame(first, remaining);
        }

        [Fact]
        public void RemoveTrapCommand_RemovesTheSelectedTrap()
        {
            var viewModel = new TrapsViewModel(m_configurator);
            // With no traps there is no selected trap to remove.
            Assert.False(viewModel.RemoveTrapCommand.CanExecute(null));
            viewModel.AddTrapCommand.Execute(null);
            viewModel.AddTrapCommand.Execute(null);
            var kept = m_configurator.Traps[0];

            // Removes the selected trap, which is the second one after two adds.
            viewModel.RemoveTrapCommand.Execute(null);

            Assert.Same(kept, Assert.Single(m_configurator.Traps));
        }
    }
}
