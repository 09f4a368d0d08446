/*
 * Edits the alert traps held by the shared Configurator: adding and removing traps, and inserting
 * or deleting conditions within the selected trap. Traps and counters are the configurator's own
 * collections, so changes land there directly. Every change to a trap's conditions ends with
 * UpdateConditions, which makes the view reread Conditions, a fresh copy built from the selected
 * trap on each read.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Configurator;
using GalaSoft.MvvmLight;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using ConfiguratorWpf.Properties;

namespace ConfiguratorWpf.ViewModels
{
    public class TrapsViewModel : ViewModelBase, ITabItem
    {
        private Trap m_selectedTrap;
        private readonly Configurator.Configurator m_configurator;
        private RelayCommand m_addTrapCommand;
        private RelayCommand<object> m_addConditionCommand;
        private RelayCommand<object> m_removeConditionCommand;
        private RelayCommand m_removeTrapCommand;

        public ObservableCollection<Counter> CounterList => m_configurator.Counters;

        /// <summary>
        /// Traps raises no notification for this property, so AddTrap and RemoveTrap raise
        /// IsVisible themselves.
        /// </summary>
        public bool IsVisible => m_configurator != null && m_configurator.Traps.Any();

        public ObservableCollection<Trap> Traps => m_configurator.Traps;

        public Trap SelectedTrap
        {
            get { return m_selectedTrap; }
            set
            {
                if (Equals(value, m_selectedTrap)) return;
                m_selectedTrap = value;
                RaisePropertyChanged(() => SelectedTrap);
                UpdateConditions();
            }
        }

        /// <summary>
        /// Each read builds a new collection from the selected trap, so edits to the returned
        /// collection do not reach the trap; an empty one is returned when no trap is selected.
        /// </summary>
        public ObservableCollection<Condition> Conditions
        {
            get
            {
                if (SelectedTrap == null) return new ObservableCollection<Condition>();
                return new ObservableCollection<Condition>(SelectedTrap.Conditions);
            }
        }

        /// <summary>
        /// A snapshot of counter keys taken on each read; it raises no change notification of its
        /// own.
        /// </summary>
        public IEnumerable<string> PerfCounterKeyList
        {
            get { return m_configurator.Counters.Select(s => s.Key).ToArray(); }
        }

        public TrapsViewModel(Configurator.Configurator configuration)
        {
            // A null configurator is accepted only in the designer; most members dereference it
            // without a check.
            if (configuration == null && !IsInDesignModeStatic)
                throw new ArgumentNullException("configuration");
            m_configurator = configuration;
        }

        public ICommand AddTrapCommand
        {
            get { return m_addTrapCommand ?? (m_addTrapCommand = new RelayCommand(AddTrap, CanAddTrap)); }
        }

        public ICommand RemoveTrapCommand
        {
            get { return m_removeTrapCommand?? ( m_removeTrapCommand= new RelayCommand(RemoveTrap, CanRemoveTrap)); }
        }


        public ICommand AddConditionCommand
        {
            get { return m_addConditionCommand ?? ( m_addConditionCommand = new RelayCommand<object>(AddCondition, CanAddCondition)); }
        }

        public ICommand RemoveConditionCommand
        {
          get { return m_removeConditionCommand ?? (m_removeConditionCommand= new RelayCommand<object>(RemoveCondition, CanRemoveCondition)); }
        }

        /// <summary>
        /// Removal is offered only while the trap has two or more conditions, so it never empties a
        /// trap's list.
        /// </summary>
        private bool CanRemoveCondition(object sender)
        {
            if (SelectedTrap == null)
                return false;
            return SelectedTrap.Conditions.Count()>1;
        }

        private void RemoveCondition(object sender)
        {
            var condition = sender as Condition;
            if (condition == null)
                return;
            var conditions = SelectedTrap.Conditions ?? new ObservableCollection<Condition>(SelectedTrap.Conditions);
            conditions.Remove(condition);
            SelectedTrap.Conditions = conditions;
            UpdateConditions();
        }

        private bool CanAddCondition(object sender)
        {
            return SelectedTrap != null;
        }

        /// <summary>
        /// Inserts a new condition right after the one the command was invoked on; IndexOf returns
        /// -1 for a condition not in the list, which places the new one first. For example,
        /// invoking it on the second of three conditions puts the new one at index 2.
        /// </summary>
        private void AddCondition(object sender)
        {
            var selectedCondiotion = sender as Condition;
            if (selectedCondiotion == null)
                return;

            var newCondition = new Condition
            {
                PerfCounterKey =
                    m_configurator != null && m_configurator.Counters.Any()
                        ? m_configurator.Counters.FirstOrDefault().Key
                        : Resources.TrapsViewModel_DefaultPerfCounterKey,
                ConditionType = ConditionType.OID,
                Value = "0"
            };

            var conditions = SelectedTrap.Conditions ?? new ObservableCollection<Condition>(SelectedTrap.Conditions);
            var selectedIndex = conditions.IndexOf(selectedCondiotion);
            conditions.Insert(selectedIndex + 1, newCondition);
            SelectedTrap.Conditions = conditions;
            UpdateConditions();
        }

        private bool CanAddTrap()
        {
            return m_configurator != null;
        }

        private void AddTrap()
        {
            // The first trap gets the prefix plus ".100.1.1.0"; later ones derive from the last
            // trap in the list.
            var oid = m_configurator.Prefix + ".100.1.1.0";
            if (m_configurator.Traps.Any())
            {
                oid = GetNextTrapOid(m_configurator.Traps.Last().Oid);
            }

            var newTrap = new Trap
            {
                Name = Resources.TrapsViewModel_DefaultTrapName,
                From = DateTime.Today.AddHours(9),
                To = DateTime.Today.AddHours(20),
                Oid = oid,
                DaysEnum = WeekDaysEnum.Monday | WeekDaysEnum.Tuesday | WeekDaysEnum.Wednesday | WeekDaysEnum.Thursday | WeekDaysEnum.Friday,
                Operation = LogicalOperation.And,
                Timeout = 20000
            };
            // Each new trap starts with exactly one condition, so the condition list shown for it
            // is never empty.
            string perfCounterKey = m_configurator.Counters.Any()
                ? m_configurator.Counters.FirstOrDefault().Key
                : string.Empty;
            var newConditions = new ObservableCollection<Condition>()
            {
                new Condition() { PerfCounterKey = perfCounterKey, ConditionType = ConditionType.OID, Value = "0" }
            };
            newTrap.Conditions = newConditions;
            m_configurator.Traps.Add(newTrap);
            // Selecting the new trap also refreshes Conditions through the SelectedTrap setter.
            SelectedTrap = newTrap;
            RaisePropertyChanged(() => IsVisible);
        }

        /// <summary>
        /// Increments the second-to-last dot-separated segment, so "P.100.1.1.0" becomes
        /// "P.100.1.2.0"; int.Parse throws if that segment is not an integer.
        /// </summary>
        private string GetNextTrapOid(string oid)
        {
            var strings = oid.Split('.');
            strings[strings.Length - 2] = (int.Parse(strings[strings.Length - 2]) + 1).ToString();
            return string.Join(".", strings);
        }

        private bool CanRemoveTrap()
        {
            return SelectedTrap != null && m_configurator.Traps.Any();
        }

        private void RemoveTrap()
        {
            m_configurator.Traps.Remove(m_selectedTrap);
            RaisePropertyChanged(() => IsVisible);
        }



        private void UpdateConditions()
        {
            RaisePropertyChanged(() => Conditions);
        }

        public void Init()
        {
            // Selects the first trap, or none when the list is empty, which loads its conditions.
            SelectedTrap = Traps.FirstOrDefault();
        }

        public string Header => Resources.TrapsViewModel_Header;

        public void AddCounter(Counter counter)
        {
        }

    }
}
