/*
 * Checks against the performance counters installed on the machine running the tests that
 * IsCounterExist accepts a real counter in its category and rejects an unknown counter or
 * category.
 */
using Configurator;
using Xunit;

namespace ConfiguratorTests
{
    public class CounterNameConvertorTests
    {
        [Fact]
        public void IsCounterExist_TellsMachineCountersFromMadeUpOnes()
        {
            Assert.True(CounterNameConvertor.IsCounterExist("% Processor Time", "Processor"));
            Assert.False(CounterNameConvertor.IsCounterExist("Made Up Counter", "Processor"));
            Assert.False(CounterNameConvertor.IsCounterExist("% Processor Time", "Made Up Category"));
        }
    }
}
