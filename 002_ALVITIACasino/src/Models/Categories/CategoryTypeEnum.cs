namespace ALVITIA.Casino.Models.Categories
{
    /// <summary>
    /// This enum contains all supported category types. The value corresponds to category type id coming from FB. Note that this category id can be negative.
    /// </summary>
    public enum CategoryTypeEnum
    {
        /// <summary>
        /// Negative ids mark client-defined categories, apart from the ids the server sends.
        /// </summary>
        CategoryTypeForYou = -1,
        CategoryTypeSearch = -99
    }
}
