using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Storybook.Components
{
    /// <summary>
    /// The stored settings under which the feature bubble story keeps whether each bubble was
    /// dismissed.
    /// </summary>
    public class BubbleStorageKey : IAppStorageSettingKey
    {
        public string Key { get; private set; }

        private BubbleStorageKey(string key)
        {
            Key = key;
        }

        public static BubbleStorageKey BubbleKey0 = new BubbleStorageKey("BubbleKey0");
    }
}
