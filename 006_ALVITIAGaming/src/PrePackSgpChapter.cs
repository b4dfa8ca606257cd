/*
 * Declares chapter "PrePack Sgp" on GamingStoriesRoot; both page chapters use it as their type
 * argument.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Gaming
{
    public class PrePackSgpChapter : Chapter<GamingStoriesRoot>
    {
        public override string Title { get; } = "PrePack Sgp";
    }
}
