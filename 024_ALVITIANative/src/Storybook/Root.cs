namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Encompasses all chapters (parent root)
    /// </summary>
    public class Root : Chapter<Root>
    {
        /// <summary>
        /// Root is its own parent, and the builder starts from its shared instance.
        /// </summary>
        public override string Title => "Storybook";
    }
}
