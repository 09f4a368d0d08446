/*
 * Round-trips a sample XML configuration through Manager: each test writes XML into its own
 * temporary folder, loads it and checks the resulting Configurator object graph. Saving is checked
 * by reloading the written file and running the same assertions, so a value lost or renamed on
 * write fails the test. xUnit builds one class instance per test, so the constructor creates a
 * fresh folder for each test and Dispose deletes it.
 */
using System;
using System.IO;
using System.Linq;
using Configurator;
using Xunit;

namespace ConfiguratorTests
{
    public class ManagerTests : IDisposable
    {
        /// <summary>
        /// Sample file with one trap and two counters. The trap's conditions refer to the counters
        /// by Key, and the mem counter omits Instance to exercise the default.
        /// </summary>
        private const string ConfigXml =
            "<Config>" +
            "<Period>15</Period>" +
            "<HeartbeatPeriod>60</HeartbeatPeriod>" +
            "<Traps>" +
            "<Trap Oid=\"1.3.6.100.1.1.0\" Name=\"Errors\" IdleTimeout=\"20000\">" +
            "<From>09:00:00.000</From><To>20:30:00.000</To>" +
            "<Days><DayOfWeek>Monday</DayOfWeek><DayOfWeek>Friday</DayOfWeek></Days>" +
            "<Conditions Operation=\"Or\">" +
            "<Condition PerfCounterKey=\"cpu\" ConditionType=\"Greater\" Value=\"90\" />" +
            "<Condition PerfCounterKey=\"mem\" ConditionType=\"LowerOrEquals\" Value=\"100\" />" +
            "</Conditions>" +
            "</Trap>" +
            "</Traps>" +
            "<PerfCounters PrefixOid=\"1.3.6\">" +
            "<PerfCounter Key=\"cpu\" Oid=\"1.1\" Category=\"Processor\" Counter=\"% Processor Time\" Instance=\"_Total\" />" +
            "<PerfCounter Key=\"mem\" Oid=\"1.2\" Category=\"Memory\" Counter=\"Available MBytes\" />" +
            "</PerfCounters>" +
            "</Config>";

        /// <summary>
        /// Unique per class instance, so each test reads and writes only its own files.
        /// </summary>
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ManagerTests()
        {
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            // Recursive delete removes config.xml and saved.xml along with the folder.
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// Always writes config.xml in the test folder, which is the path SaveOpendFile later
        /// writes back to.
        /// </summary>
        private Manager LoadWritten(string xml)
        {
            var file = Path.Combine(m_folder, "config.xml");
            File.WriteAllText(file, xml);
            var manager = new Manager();
            manager.LoadFromXml(file);
            return manager;
        }

        /// <summary>
        /// Shared by the load and save tests, so both check exactly the same set of values.
        /// </summary>
        private static void AssertLoadedValues(Configurator.Configurator configurator)
        {
            Assert.Equal(15, configurator.Period);
            Assert.Equal(60, configurator.HeartbeatPeriod);
            Assert.Equal("1.3.6", configurator.Prefix);

            Assert.Equal(new[] { "cpu", "mem" }, configurator.Counters.Select(c => c.Key));
            var cpu = configurator.Counters[0];
            Assert.Equal("1.1", cpu.Oid);
            Assert.Equal("Processor", cpu.Category);
            Assert.Equal("% Processor Time", cpu.CounterName);
            Assert.Equal("_Total", cpu.Instance);
            // An omitted Instance attribute must load as an empty string, not null.
            Assert.Equal(string.Empty, configurator.Counters[1].Instance);

            var trap = Assert.Single(configurator.Traps);
            Assert.Equal("1.3.6.100.1.1.0", trap.Oid);
            Assert.Equal("Errors", trap.Name);
            Assert.Equal(20000, trap.Timeout);
            Assert.Equal(new TimeSpan(9, 0, 0), trap.From.TimeOfDay);
            Assert.Equal(new TimeSpan(20, 30, 0), trap.To.TimeOfDay);
            // The two DayOfWeek elements combine into one flags value.
            Assert.Equal(WeekDaysEnum.Monday | WeekDaysEnum.Friday, trap.DaysEnum);
            Assert.Equal(LogicalOperation.Or, trap.Operation);

            Assert.Equal(2, trap.Conditions.Count);
            Assert.Equal(ConditionType.Greater, trap.Conditions[0].ConditionType);
            Assert.Equal("90", trap.Conditions[0].Value);
            // Assert.Same requires each condition to hold the very counter object from Counters,
            // matched by PerfCounterKey, not an equal copy.
            Assert.Same(configurator.Counters[0], trap.Conditions[0].PerfCounter);
            Assert.Equal(ConditionType.LowerOrEquals, trap.Conditions[1].ConditionType);
            Assert.Same(configurator.Counters[1], trap.Conditions[1].PerfCounter);
        }

        [Fact]
        public void LoadFromXml_ReadsEveryValueAndLinksConditionsToCounters()
        {
            var manager = LoadWritten(ConfigXml);

            Assert.True(manager.IsLoadedFromFile);
            AssertLoadedValues(manager.Configurator);
        }

        [Fact]
        public void SaveToXml_WritesAFileThatLoadsToTheSameValues()
        {
            var manager = LoadWritten(ConfigXml);
            var saved = Path.Combine(m_folder, "saved.xml");

            // Writes to a second file, so the reload below reads only what SaveToXml produced.
            manager.SaveToXml(saved);

            var reloaded = new Manager();
            reloaded.LoadFromXml(saved);
            AssertLoadedValues(reloaded.Configurator);
        }

        [Fact]
        public void SaveOpendFile_WritesChangesBackToTheLoadedFile()
        {
            var manager = LoadWritten(ConfigXml);
            // The change is in memory only; the reload shows whether SaveOpendFile wrote it to the
            // loaded path.
            manager.Configurator.Period = 30;

            manager.SaveOpendFile();

            var reloaded = new Manager();
            reloaded.LoadFromXml(Path.Combine(m_folder, "config.xml"));
            Assert.Equal(30, reloaded.Configurator.Period);
        }

        [Fact]
        public void SaveOpendFile_WithoutLoadedFile_ThrowsIOException()
        {
            // A fresh Manager has no loaded file path to write to.
            Assert.Throws<IOException>(() => new Manager().SaveOpendFile());
        }

        [Fact]
        public void LoadFromXml_RootOtherThanConfig_ThrowsFileLoadException()
        {
            Assert.Throws<FileLoadException>(() => LoadWritten("<Settings><Period>15</Period></Settings>"));
        }
    }
}
