/*
 * Turns a social display option into a context item that pairs the option with its display label.
 * It is an extension method on the option enum.
 */
using System;
using ALVITIA.Native.Views;

#nullable enable

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    internal static class SocialDisplayOptionsExtension
    {
        /// <summary>
        /// Each call builds a new item, and the option is passed through unchanged next to its
        /// label.
        /// </summary>
        internal static IContextItem GetSocialContextItem(
            this ViewModels.SocialDisplayOptions socialDisplayOption)
        {
            switch (socialDisplayOption)
            {
                // None has no text of its own, so it gets an empty label.
                case ViewModels.SocialDisplayOptions.None:
                    return new SocialDisplayOptionsContextItem(
                        string.Empty, 
                        socialDisplayOption);
                case ViewModels.SocialDisplayOptions.Show:
                    return new SocialDisplayOptionsContextItem(
                        Strings.SocialShow, 
                        socialDisplayOption);
                case ViewModels.SocialDisplayOptions.TemporaryHide:
                    return new SocialDisplayOptionsContextItem(
                        Strings.SocialTemporaryHide, 
                        socialDisplayOption);
                // Any value outside the three handled members, such as an integer cast to the
                // enum, throws instead of producing an unlabeled item.
                default:
                    throw new ArgumentOutOfRangeException(
                        nameof(socialDisplayOption), 
                        socialDisplayOption, 
                        null);
            }
        }
    }
}
