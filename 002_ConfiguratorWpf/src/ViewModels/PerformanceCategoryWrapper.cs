namespace ConfiguratorWpf.ViewModels
{
    using System;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Обертка, для системной категории.
    /// </summary>
    public class PerformanceCategoryWrapper
    {
        /// <summary>
        /// Категория.
        /// </summary>
        private readonly PerformanceCounterCategory m_category;

        /// <summary>
        /// Счётчики категории
        /// </summary>
        private readonly PerformanceCounter[] m_counters;

        /// <summary>
        /// Имена экземпляров категории
        /// </summary>
        private readonly string[] m_instanceNames;

        /// <summary>
        /// Флаг для UI
        /// </summary>
        private bool m_isExpanded;

        public PerformanceCounterCategory Category
        {
            get
            {
                return m_category;
            }
        }

        public PerformanceCounter[] Counters
        {
            get
            {
                return m_counters;
            }
        }

        public string[] InstanceNames
        {
            get
            {
                return m_instanceNames;
            }
        }

        /// <summary>
        /// Конструктор копии.
        /// </summary>
        /// <param name="categoryWrapper">Копируемый объект обертки.</param>
        /// <param name="counters">Массив счётчиков.</param>
        public PerformanceCategoryWrapper(PerformanceCategoryWrapper categoryWrapper, PerformanceCounter[] counters)
        {
            m_category = categoryWrapper.Category;
            m_counters = counters;
            IsExpanded = true;
            m_instanceNames = categoryWrapper.InstanceNames;
            SelectedInstance = categoryWrapper.SelectedInstance;
        }

        /// <summary>
        /// Конструктор инициализации
        /// </summary>
        /// <param name="category">Категория</param>
        public PerformanceCategoryWrapper(PerformanceCounterCategory category)
        {
            if (category == null)
            {
                throw new ArgumentNullException("category");
            }

            m_category = category;

            m_instanceNames = category.GetInstanceNames();

            SelectedInstance = m_instanceNames.FirstOrDefault(s => !m_allInstance.Equals(s));

            var counters = string.IsNullOrEmpty(SelectedInstance) ? category.GetCounters() : category.GetCounters(SelectedInstance);

            m_counters = counters.OrderBy(a => a.CounterName).ToArray();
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

        /// <summary>
        /// Имя выбранного экземпляра
        /// </summary>
        public string SelectedInstance
        {
            get; 
            set;
        }

        /// <summary>
        /// Строка для описания всех экземпляров категории.
        /// </summary>
        private readonly string m_allInstance = Properties.Resources.PerformanceCategory_AllInstance;
    }
}
