using System.Runtime.Serialization;
namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// Carries the key of the entry group created by a new entry.
    /// </summary>
    [DataContract]
    public class NewEntryResponse : CommonResponse
    {
        #region Properties
        /// <summary>
        /// Gets or sets the entry groupkey.
        /// </summary>
        [DataMember(Name = "entryGroupKey")]
        public string EntryGroupKey { get; set; }
        #endregion
    }
}
