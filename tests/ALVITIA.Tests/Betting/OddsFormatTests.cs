using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class OddsFormatTests
    {
        internal class MemoryStorage : IAppStorage
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            public T GetSetting<T>(IAppStorageSettingKey key) => (T)_values[key.Key];
            public bool ContainsSetting(IAppStorageSettingKey key) => _values.ContainsKey(key.Key);
            public Task SetSetting<T>(IAppStorageSettingKey key, T value) { _values[key.Key] = value; return Task.CompletedTask; }
            public Task RemoveSetting(IAppStorageSettingKey key) { _values.Remove(key.Key); return Task.CompletedTask; }
        }

        [Fact]
        public async Task OddsAreShownInTheChosenFormatAndAmericanByDefault()
        {
            var storage = new MemoryStorage();
            BettingApp.InitializeInstance(null).AppStorage = storage;
            OddsConverter.Init();

            Assert.Equal("+150", OddsConverter.GetOddsLabel(2.5m));
            Assert.Equal("-200", OddsConverter.GetOddsLabel(1.5m));
            Assert.Equal("american", OddsConverter.GetEnterpriseDisplayOddsFormat());

            await storage.SetSetting(AppStorageSettingKey.OddsType, OddsType.FractionalOdds);
            Assert.Equal("6/4", OddsConverter.GetOddsLabel(2.5m));
            Assert.Equal("2/1", OddsConverter.GetOddsLabel(3m));
            Assert.Equal("13/10", OddsConverter.GetOddsLabel(2.3m));

            await storage.SetSetting(AppStorageSettingKey.OddsType, OddsType.DecimalOdds);
            Assert.Equal("1.99", OddsConverter.GetOddsLabel(1.999m));
            Assert.Equal("decimal", OddsConverter.GetEnterpriseDisplayOddsFormat());
        }
    }
}
