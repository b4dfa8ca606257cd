namespace ALVITIA.Casino.DataStores.AppDataStore
{
    public interface IAppDataStore
    {
        /// <summary>
        /// Gets the value of the appDataStore key provided
        /// </summary>
        /// <param name="key">type of IAppDataStoreKey</param>
        /// <returns>string value of the key provided</returns>
        string GetValue(IAppDataStoreKey key);

        /// <summary>
        /// Sets the value of the appDataStore key provided
        /// </summary>
        /// <param name="value">value being set for the key provided</param>
        /// <param name="key">type of IAppDataStoreKey</param>
        /// <returns>Whether or not the value was successfully set</returns>
        bool SetValue(string value, IAppDataStoreKey key);

        /// <summary>
        /// Removes the value of the appDataStore key provided
        /// </summary>
        /// <param name="key">type of IAppDataStoreKey</param>
        void RemoveValue(IAppDataStoreKey key);
    }
}
