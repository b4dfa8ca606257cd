/*
 * Pairs the base navigation context with the storybook interface, adding no members.
 */
namespace ALVITIA.Storybook
{
  using ALVITIA.Inf.Native;

  class StorybookNavigationContext: NavigationContext, ISBNavContext
  {
  }
}
