using System.Linq;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Native
{
    public class StorybookTests
    {
        public class TestChapter : Chapter<Root>
        {
            public override string Title => "Test chapter";
        }

        public class TestSubChapter : Chapter<TestChapter>
        {
            public override string Title => "Test sub chapter";
        }

        public class FirstTestStory : Story<TestSubChapter>
        {
            public override string Title => "First test story";
            public override Page Page() => null;
        }

        public class SecondTestStory : Story<TestSubChapter>
        {
            public override string Title => "Second test story";
            public override Page Page() => null;
        }

        [Fact]
        public void BuilderFindsTheStoriesAndNestsThemUnderTheirChapters()
        {
            var root = new StorybookBuilder(null).GetAllStories();

            Assert.Equal("Storybook", root.Title);
            var chapter = root.Items.OfType<ChapterItem>().Single(item => item.Title == "Test chapter");
            var subChapter = Assert.Single(chapter.Content.Items.OfType<ChapterItem>());
            Assert.Equal("Test sub chapter", subChapter.Title);
            Assert.Equal(
                new[] { "First test story", "Second test story" },
                subChapter.Content.Items.OfType<StoryItem>().Select(story => story.Title).OrderBy(title => title));
        }
    }
}
