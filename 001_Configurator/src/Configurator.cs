/*
 * Reads and writes an XML configuration that describes performance counters and traps whose
 * conditions test those counters. Manager.LoadFromXml parses a "Config" document into a fresh
 * Configurator, then links each trap condition to the Counter whose Key it names. SaveToXml writes
 * the current Configurator back in the same element layout, and SaveOpendFile reuses the path
 * remembered by the last successful load. Counter and category names pass through
 * CounterNameConvertor, which builds a lookup from the Perflib registry tables. Names are
 * converted to the machine's localized form on load and back to the 009 (English) form on save, so
 * files stay language-neutral.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

namespace Configurator
{
    /// <summary>
    /// In-memory configuration; the two collections are created once here and have private setters,
    /// so a Manager swaps the whole Configurator rather than the lists.
    /// </summary>
    public class Configurator
    {
        public Configurator()
        {
            // Prefix starts empty rather than null because SaveToXml writes it as the PrefixOid
            // attribute, and an XAttribute cannot take a null value.
            Prefix = string.Empty;
            Counters = new ObservableCollection<Counter>();
            Traps = new ObservableCollection<Trap>();
        }

        /// <summary>
        /// Read from the "Period" element with int.Parse and stays 0 when that element is absent.
        /// </summary>
        public int Period { get; set; }

        public int HeartbeatPeriod { get; set; }

        public string Prefix { get; set; }

        public ObservableCollection<Counter> Counters { get; private set; }

        public ObservableCollection<Trap> Traps { get; private set; }
    }

    public class Counter
    {
        public string Key { get; set; }

        public string Oid { get; set; }

        public string Category { get; set; }

        public string CounterName { get; set; }

        /// <summary>
        /// Empty string when the Instance attribute is absent; CreateCountersXElement omits the
        /// attribute again when this is empty or whitespace.
        /// </summary>
        public string Instance { get; set; }
    }

    /// <summary>
    /// A trap entry; LoadFromXml and SaveToXml enumerate Conditions, so it is expected to be
    /// non-null.
    /// </summary>
    public class Trap
    {
        public string Oid { get; set; }

        public string Name { get; set; }

        public int Timeout { get; set; }

        /// <summary>
        /// On load a missing From element yields DateTime.Now; on save only the time of day is
        /// written, so the date part does not survive a round trip.
        /// </summary>
        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public LogicalOperation Operation { get; set; }

        public WeekDaysEnum DaysEnum { get; set; }

        public ObservableCollection<Condition> Conditions { get; set; }
    }

    public class Condition
    {
        public string PerfCounterKey { get; set; }

        /// <summary>
        /// Set by Manager.LoadFromXml after parsing; stays null when no counter has a Key equal to
        /// PerfCounterKey.
        /// </summary>
        public Counter PerfCounter { get; private set; }

        public ConditionType ConditionType { get; set; }

        public string Value { get; set; }

        public void SetCounter(Counter counter)
        {
            PerfCounter = counter;
        }
    }

    public static class CounterNameConvertor
    {
        /// <summary>
        /// Keyed by the Perflib index string; Item1 holds the name from the 009 table and Item2 the
        /// name from CurrentLanguage, either being empty when that table lacks the index.
        /// </summary>
        private static readonly Dictionary<string, Tuple<string, string> > LocalizeCountersDictionary;

        /// <summary>
        /// Runs once on first use of the class, so the registry is read a single time and later
        /// registry changes are not seen.
        /// </summary>
        static CounterNameConvertor()
        {
            LocalizeCountersDictionary = new Dictionary<string, Tuple<string, string> >();
            GetCountersFromRegistry();
        }

        private static void GetCountersFromRegistry()
        {
            // When this key is missing the dictionary stays empty and every lookup below returns
            // its argument unchanged.
            var perfLibBaseKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Perflib\");
            if (perfLibBaseKey == null)
            {
                return;
            }

            // Order matters: the English pass creates entries with Add, and the localized pass
            // then fills Item2 of existing entries or adds new ones.
            GetEnglishCounters(perfLibBaseKey);
            GetLocalizeCounters(perfLibBaseKey);
            perfLibBaseKey.Close();
        }

        private static void GetLocalizeCounters(RegistryKey perfLibBaseKey)
        {
            var localizeCountersKey = perfLibBaseKey.OpenSubKey("CurrentLanguage");
            if (localizeCountersKey == null)
            {
                return;
            }

            // The Counter value alternates index and name, e.g. {"2","System","4","Memory"} gives
            // key "2" with name "System" and key "4" with name "Memory"; a trailing unpaired
            // element is skipped by the loop bound.
            string[] allLocalizeValuesCounter = (string[])localizeCountersKey.GetValue("Counter");
            localizeCountersKey.Close();

            for (int i = 1; i < allLocalizeValuesCounter.Length; i += 2)
            {
                string key = allLocalizeValuesCounter[i - 1].Trim();
                string value = allLocalizeValuesCounter[i].Trim();
                // Pairs with a blank index or name are dropped.
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    if (LocalizeCountersDictionary.ContainsKey(key))
                    {
                        var oldTuple = LocalizeCountersDictionary[key];
                        // Keeps the English name and adds the localized one, e.g. index "4"
                        // becomes ("Memory", localized name).
                        LocalizeCountersDictionary[key] = Tuple.Create(oldTuple.Item1, value);
                    }
                    else
                    {
                        // An index present only in the localized table gets an empty English name.
                        LocalizeCountersDictionary.Add(key, Tuple.Create(string.Empty, value));
                    }
                }
            }
        }

        private static void GetEnglishCounters(RegistryKey perfLibBaseKey)
        {
            var englishCountersKey = perfLibBaseKey.OpenSubKey("009");
            if (englishCountersKey == null)
            {
                return;
            }

            var allEnglishValuesCounter = (string[])englishCountersKey.GetValue("Counter");
            englishCountersKey.Close();

            for (int i = 1; i < allEnglishValuesCounter.Length; i += 2)
            {
                string key = allEnglishValuesCounter[i - 1].Trim();
                string value = allEnglishValuesCounter[i].Trim();
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    // A repeated index within this table would make Add throw inside the static
                    // constructor.
                    LocalizeCountersDictionary.Add(key, Tuple.Create(value, string.Empty));
                }
            }
        }

        /// <summary>
        /// Linear scan for the first entry whose English name matches ignoring case; returns its
        /// localized name, or the input unchanged when nothing matches.
        /// </summary>
        public static string GetLocalizeCounterName(string counter)
        {
            var found =
                LocalizeCountersDictionary.Values.FirstOrDefault(s => s.Item1.Equals(counter, StringComparison.InvariantCultureIgnoreCase));
            if (found != null)
            {
                return found.Item2;
            }
            return counter;
        }

        /// <summary>
        /// Same table as for counters, since Perflib lists counter and category names in one index
        /// sequence.
        /// </summary>
        public static string GetLocailizeCategoryName(string category)
        {
            var found =
                LocalizeCountersDictionary.Values.FirstOrDefault(s => s.Item1.Equals(category, StringComparison.InvariantCultureIgnoreCase));
            if (found != null)
            {
                return found.Item2;
            }
            return category;
        }

        /// <summary>
        /// Reverse lookup: exact, case-sensitive match on the localized name, returning the English
        /// name or the input unchanged.
        /// </summary>
        public static string GetInternationalCounterName(string coutner)
        {
            Tuple<string, string> found = LocalizeCountersDictionary.Values.FirstOrDefault(s => s.Item2.Equals(coutner));
            if (found != null)
            {
                return found.Item1;
            }
            return coutner;
        }

        public static string GetInternationalCategoryName(string category)
        {
            Tuple<string, string> found = LocalizeCountersDictionary.Values.FirstOrDefault(s => s.Item2.Equals(category));
            if (found != null)
            {
                return found.Item1;
            }
            return category;
        }

        /// <summary>
        /// The category is checked first so CounterExists, which throws for an unknown category, is
        /// only called when the category exists.
        /// </summary>
        public static bool IsCounterExist(string counterName, string categoryName)
        {
            return PerformanceCounterCategory.Exists(categoryName) && PerformanceCounterCategory.CounterExists(counterName, categoryName);
        }
    }

    public class Manager
    {
        /// <summary>
        /// Replaced on every load, so a reference obtained earlier through the Configurator
        /// property no longer reflects the loaded file.
        /// </summary>
        private Configurator m_configurator = new Configurator();

        /// <summary>
        /// Holds a path only after a load completes; SaveOpendFile and IsLoadedFromFile depend on
        /// it.
        /// </summary>
        private string m_filename = string.Empty;

        public Configurator Configurator
        {
            get { return m_configurator; }
        }

        public void LoadFromXml(string filename)
        {
            // Cleared before parsing so that a load that throws leaves no remembered path; the new
            // Configurator may then be partly filled.
            m_filename = null;

            XDocument doc = XDocument.Load(filename);
            XElement root = doc.Element("Config");
            if (root == null)
            {
                throw new FileLoadException();
            }

            m_configurator = new Configurator();
            ParseXml(root);

            // Linking runs after the whole document is parsed because Traps may appear before
            // PerfCounters in the file; keys are compared exactly.
            foreach (var condition in Configurator.Traps.SelectMany(trap => trap.Conditions))
            {
                condition.SetCounter(Configurator.Counters.FirstOrDefault(f => f.Key.Equals(condition.PerfCounterKey)));
            }

            m_filename = filename;
        }

        /// <summary>
        /// Only the four known child names are handled and others are ignored; a second
        /// PerfCounters or Traps element appends to the lists, and a non-numeric period makes
        /// int.Parse throw.
        /// </summary>
        private void ParseXml(XContainer xElement)
        {
            foreach (XElement element in xElement.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "Period":
                        {
                            Configurator.Period = int.Parse(element.Value);
                            break;
                        }
                    case "HeartbeatPeriod":
                        {
                            Configurator.HeartbeatPeriod = int.Parse(element.Value);
                            break;
                        }
                    case "Traps":
                        {
                            LoadTraps(element);
                            break;
                        }
                    case "PerfCounters":
                        {
                            LoadCounters(element);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// PrefixOid, Key, Oid, Category and Counter are required, since reading Value of a missing
        /// attribute throws; only Instance is optional, and names are stored in localized form.
        /// </summary>
        private void LoadCounters(XElement element)
        {
            Configurator.Prefix = element.Attribute("PrefixOid").Value;
            var counters = element.Elements().Select(xCounter => new Counter
                                       {
                                           Key = xCounter.Attribute("Key").Value,
                                           Oid = xCounter.Attribute("Oid").Value,
                                           Category = CounterNameConvertor.GetLocailizeCategoryName(xCounter.Attribute("Category").Value),
                                           CounterName = CounterNameConvertor.GetLocalizeCounterName(xCounter.Attribute("Counter").Value),
                                           Instance = xCounter.Attribute("Instance") == null ? string.Empty : xCounter.Attribute("Instance").Value
                                       });

            // Select is lazy, so the Counter objects, name conversions and missing-attribute
            // errors all happen during this loop.
            foreach (var counter in counters)
            {
                Configurator.Counters.Add(counter);
            }
        }

        /// <summary>
        /// Every child of the Traps element is read as a trap whatever its name; Oid, Name and
        /// IdleTimeout are required.
        /// </summary>
        private void LoadTraps(XContainer element)
        {
            var traps = element.Elements().Select(xTrap => new Trap
                                         {
                                             Oid = xTrap.Attribute("Oid").Value,
                                             Name = xTrap.Attribute("Name").Value,
                                             Timeout = int.Parse(xTrap.Attribute("IdleTimeout").Value),
                                             From = GetFromValue(xTrap),
                                             To = GetToValue(xTrap),
                                             DaysEnum = GetDaysValue(xTrap),
                                             Operation = GetOperationValue(xTrap),
                                             Conditions =  LoadConditions(xTrap),
                                         });

            foreach (var trap in traps)
            {
                Configurator.Traps.Add(trap);
            }
        }

        /// <summary>
        /// Defaults to And when there is no Conditions element; otherwise the Operation attribute
        /// must be present and spell an enum name exactly, since Enum.Parse here is case-sensitive.
        /// </summary>
        private static LogicalOperation GetOperationValue(XElement xTrap)
        {
            XElement xConditions = xTrap.Element("Conditions");
            if (xConditions == null)
            {
                return LogicalOperation.And;
            }
            return (LogicalOperation) Enum.Parse(typeof(LogicalOperation), xConditions.Attribute("Operation").Value);
        }

        private static DateTime GetFromValue(XContainer xTrap)
        {
            XElement xFrom = xTrap.Element("From");
            if (xFrom == null)
            {
                return DateTime.Now;
            }
            // DateTime.Parse uses the current culture; a time-only value such as "08:30:00.000",
            // as SaveToXml writes, gives that time on the current date.
            return DateTime.Parse(xFrom.Value);
        }

        private static DateTime GetToValue(XContainer xTrap)
        {
            XElement xTo = xTrap.Element("To");
            if (xTo == null)
            {
                return DateTime.Now;
            }
            return DateTime.Parse(xTo.Value);
        }

        /// <summary>
        /// Child element names are not checked, only their text, matched exactly; unknown text is
        /// ignored. E.g. Monday and Friday give 2 | 32 = 34, and no element or no match gives
        /// NotSet.
        /// </summary>
        private static WeekDaysEnum GetDaysValue(XContainer xTrap)
        {
            XElement xDays = xTrap.Element("Days");
            if (xDays == null)
            {
                return WeekDaysEnum.NotSet;
            }
            WeekDaysEnum daysEnum = WeekDaysEnum.NotSet;
            foreach (XElement xDay in xDays.Elements())
            {
                switch (xDay.Value)
                {
                    case "Monday":
                        {
                            daysEnum |= WeekDaysEnum.Monday;
                            break;
                        }
                    case "Tuesday":
                        {
                            daysEnum |= WeekDaysEnum.Tuesday;
                            break;
                        }
                    case "Wednesday":
                        {
                            daysEnum |= WeekDaysEnum.Wednesday;
                            break;
                        }
                    case "Thursday":
                        {
                            daysEnum |= WeekDaysEnum.Thursday;
                            break;
                        }
                    case "Friday":
                        {
                            daysEnum |= WeekDaysEnum.Friday;
                            break;
                        }
                    case "Saturday":
                        {
                            daysEnum |= WeekDaysEnum.Saturday;
                            break;
                        }
                    case "Sunday":
                        {
                            daysEnum |= WeekDaysEnum.Sunday;
                            break;
                        }
                }
            }
            return daysEnum;
        }

        /// <summary>
        /// Each child of Conditions becomes a Condition; ConditionType, Value and PerfCounterKey
        /// are required, and ConditionType must be an exact enum name.
        /// </summary>
        private static ObservableCollection<Condition> LoadConditions(XContainer xTrap)
        {
            XElement xConditions = xTrap.Element("Conditions");
            if (xConditions == null)
            {
                return new ObservableCollection<Condition>();
            }
            var conditions = xConditions.Elements().Select(xCondition => new Condition
                                               {
                                                   ConditionType = (ConditionType) Enum.Parse(typeof (ConditionType), xCondition.Attribute("ConditionType").Value),
                                                   Value = xCondition.Attribute("Value").Value,
                                                   PerfCounterKey = xCondition.Attribute("PerfCounterKey").Value
                                               });
            return new ObservableCollection<Condition>(conditions);
        }

        /// <summary>
        /// Throws unless a load has succeeded, because only LoadFromXml records the path.
        /// </summary>
        public void SaveOpendFile()
        {
            if (string.IsNullOrEmpty(m_filename))
            {
                throw new IOException("No file is loaded");
            }
            SaveToXml(m_filename);
        }

        /// <summary>
        /// Writes Period, HeartbeatPeriod, Traps and PerfCounters in that order, which the loader
        /// does not require; it does not update m_filename, so SaveOpendFile keeps targeting the
        /// loaded file.
        /// </summary>
        public void SaveToXml(string filename)
        {
            XNamespace xsdNamespace = XNamespace.Get("http://www.w3.org/2001/XMLSchema");
            XNamespace xsiNamespace = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
            var doc = new XDocument(
                new XElement("Config",
                             new XAttribute(XNamespace.Xmlns + "xsi", xsiNamespace.NamespaceName),
                             new XAttribute(XNamespace.Xmlns + "xsd", xsdNamespace.NamespaceName),
                             new XElement("Period", m_configurator.Period),
                             new XElement("HeartbeatPeriod", m_configurator.HeartbeatPeriod),
                             new XElement("Traps",
                                          Configurator.Traps.Select(CreateTrapsXElement)),
                             new XElement("PerfCounters",
                                          new XAttribute("PrefixOid", m_configurator.Prefix),
                                          Configurator.Counters.Select(CreateCountersXElement)
                                 )));
            doc.Save(filename);
        }

        /// <summary>
        /// Days and Conditions are always written, even when empty, so Operation is kept for a trap
        /// with no conditions.
        /// </summary>
        private static XElement CreateTrapsXElement(Trap s)
        {
            return new XElement("Trap",
                                new XAttribute("Oid", s.Oid),
                                new XAttribute("Name", s.Name),
                                new XAttribute("IdleTimeout", s.Timeout),
                                new XElement("From", s.From.ToString("HH:mm:ss.fff")),
                                new XElement("To", s.To.ToString("HH:mm:ss.fff")),
                                new XElement("Days", GetDay(s.DaysEnum)),
                                new XElement("Conditions", new XAttribute("Operation", s.Operation), GetConditions(s.Conditions)));
        }

        private static XElement CreateCountersXElement(Counter s)
        {
            XElement element;
            // Trimming treats a whitespace-only Instance as absent, so no Instance attribute is
            // written for it.
            if (string.IsNullOrEmpty(s.Instance) || string.IsNullOrEmpty(s.Instance.Trim()))
            {
                element = new XElement("PerfCounter",
                                new XAttribute("Key", s.Key),
                                new XAttribute("Oid", s.Oid),
                                new XAttribute("Category", CounterNameConvertor.GetInternationalCategoryName(s.Category)),
                                new XAttribute("Counter", CounterNameConvertor.GetInternationalCounterName(s.CounterName)));
            }
            else
            {
                element = new XElement("PerfCounter",
                                       new XAttribute("Key", s.Key),
                                       new XAttribute("Oid", s.Oid),
                                       new XAttribute("Category", CounterNameConvertor.GetInternationalCategoryName(s.Category)),
                                       new XAttribute("Counter", CounterNameConvertor.GetInternationalCounterName(s.CounterName)),
                                       new XAttribute("Instance", s.Instance));
            }
            return element;
        }

        /// <summary>
        /// Emits days Monday through Sunday in that order, e.g. WorkDays (62) gives Monday to
        /// Friday; NotSet gives no elements. Returns object[] so the XElement constructor adds each
        /// item as child content.
        /// </summary>
        private static object[] GetDay(WeekDaysEnum daysEnum)
        {
            var days = new List<XElement>();
            if (daysEnum.HasFlag(WeekDaysEnum.Monday))
            {
                days.Add(new XElement("DayOfWeek", "Monday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Tuesday))
            {
                days.Add(new XElement("DayOfWeek", "Tuesday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Wednesday))
            {
                days.Add(new XElement("DayOfWeek", "Wednesday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Thursday))
            {
                days.Add(new XElement("DayOfWeek", "Thursday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Friday))
            {
                days.Add(new XElement("DayOfWeek", "Friday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Saturday))
            {
                days.Add(new XElement("DayOfWeek", "Saturday"));
            }
            if (daysEnum.HasFlag(WeekDaysEnum.Sunday))
            {
                days.Add(new XElement("DayOfWeek", "Sunday"));
            }
            return days.ToArray<object>();
        }

        /// <summary>
        /// Writes ConditionType through its enum name, the same form LoadConditions parses back.
        /// </summary>
        private static object[] GetConditions(IEnumerable<Condition> conditions)
        {
            return conditions.Select(s => 
                                      new XElement("Condition",
                                                   new XAttribute("PerfCounterKey", s.PerfCounterKey),
                                                   new XAttribute("ConditionType", s.ConditionType),
                                                   new XAttribute("Value", s.Value))).ToArray<object>();
        }

        /// <summary>
        /// True only after a load has succeeded.
        /// </summary>
        public bool IsLoadedFromFile
        {
            get { return !string.IsNullOrEmpty(m_filename); }
        }
    }

    /// <summary>
    /// Stored in the XML by name, so renaming a member breaks reading of existing files.
    /// </summary>
    public enum ConditionType
    {
        Equals,

        Greater,

        GreaterOrEquals,

        Lower,

        LowerOrEquals,

        OID
    }

    /// <summary>
    /// And is the value used when a trap has no Conditions element.
    /// </summary>
    public enum LogicalOperation
    {
        And,

        Or
    }

    /// <summary>
    /// Bit flags, one per day; WeekendDays 65 is Sunday 1 + Saturday 64, WorkDays 62 is
    /// 2+4+8+16+32, and EveryDay 127 sets all seven bits.
    /// </summary>
    [Serializable]
    [Flags]
    public enum WeekDaysEnum
    {
        NotSet = 0,

        Sunday = 1,

        Monday = 2,

        Tuesday = 4,

        Wednesday = 8,

        Thursday = 16,

        Friday = 32,

        Saturday = 64,

        WeekendDays = 65,

        WorkDays = 62,

        EveryDay = 127
    }
}
