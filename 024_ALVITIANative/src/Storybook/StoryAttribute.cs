using System;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Marks a class as a storybook story; the storybook finds it by its interface, the mark
    /// tells readers (and trimming) that it is built by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class StoryAttribute : Attribute
    {
    }
}
