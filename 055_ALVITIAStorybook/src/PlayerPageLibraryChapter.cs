/*
 * Chapter type titled "Player Pages", deriving from Root directly rather than from Chapter<Root>.
 */
using ALVITIA.Native.Storybook;
namespace ALVITIA.Storybook
{
  public class PlayerPageLibraryChapter : Root
  {
    public override string Title { get { return "Player Pages"; } }
  }
}
