/*
 * Declares a storybook root whose fixed title is "Gaming Stories".
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Gaming
{
    public class GamingStoriesRoot : Root
    {
        public override string Title { get; } = "Gaming Stories";
    }
}
