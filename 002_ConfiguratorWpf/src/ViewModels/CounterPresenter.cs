namespace ConfiguratorWpf.ViewModels
{
    using Configurator;

    /// <summary>
    /// Обертка счётчика для дерева категорий.
    /// </summary>
    public class CounterPresenter
    {
        /// <summary>
        /// Счётчик.
        /// </summary>
        private readonly Counter m_counter;

        /// <summary>
        /// Флаг для UI
        /// </summary>
        private bool m_isExpanded;

        public CounterPresenter(Counter counter)
            : this(counter, false)
        {
        }

        public CounterPresenter(Counter counter, bool isExpanded)
        {
            m_counter = counter;
            m_isExpanded = isExpanded;
        }

        public Counter Counter
        {
            get
            {
                return m_counter;
            }
        }

        /// <summary>
        /// Признак, что строки дерева развернуты.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return m_isExpanded;
            }
            set
            {
                m_isExpanded = value;
            }
        }
    }
}
