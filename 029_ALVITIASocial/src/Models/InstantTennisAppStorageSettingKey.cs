/*
 * Typed app storage setting keys; the private constructor means keys come only from static fields,
 * and the one defined here is the default wager amount.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Social.Models
{
    public class InstantTennisAppStorageSettingKey : IAppStorageSettingKey
    {
        public string Key { get; private set; }

        private InstantTennisAppStorageSettingKey(string key)
        {
            Key = key;
        }
        public static InstantTennisAppStorageSettingKey DefaultWagerAmount = new InstantTennisAppStorageSettingKey("DefaultWagerAmount");

    }
}
