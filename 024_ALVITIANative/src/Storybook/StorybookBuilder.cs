/*
 * Finds every concrete IStory class in the executing assembly and in loaded assemblies that
 * reference it, then instantiates each one. Stories are grouped by their shared chapter instance,
 * and chapters are linked upward to their parents until no new parent appears. The view-model tree
 * is then built downward from the Root chapter, so any chapter whose parent chain never reaches
 * Root is left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Class responsible for building the storybook
    /// </summary>
    public class StorybookBuilder
    {
        private INavigation NavigationContext { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext">Current navigation context</param>
        public StorybookBuilder(INavigation navigationContext)
        {
            this.NavigationContext = navigationContext;
        }
        
        /// <summary>
        /// Gets all the stories available (that inherit IStory) found from the current assembly
        /// </summary>
        /// <returns></returns>
        public StorybookViewModel GetAllStories()
        {
            IEnumerable<IStory> stories = ReflectAllStories();
            return BuildGraph(stories);
        }

        /// <summary>
        /// Obtains all stories from all assemby project references
        /// </summary>
        /// <returns>List of found stories</returns>
        private IEnumerable<IStory> ReflectAllStories()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // Dependent assemblies are scanned first and the executing assembly last. Assemblies
            // not yet loaded into the domain are never scanned.
            IEnumerable<Assembly> assemblies = GetDependentAssemblies(executingAssembly).Append(executingAssembly);
            List<IStory> stories = new List<IStory>();

            foreach (Assembly assembly in assemblies)
            {
                // Activator.CreateInstance needs a parameterless constructor; a story class
                // without one throws here and aborts the whole scan.
                stories.AddRange(
                    assembly.GetTypes().Where(
                        p => p.GetInterfaces().Contains(typeof(IStory)) &&
                        p.IsClass &&
                        !p.IsAbstract
                    ).Select(
                        t => (IStory)Activator.CreateInstance(t)
                    )
                );
            }

            return stories;
        }

        /// <summary>
        /// Matches on the exact full name and only on direct references.
        /// </summary>
        private IEnumerable<Assembly> GetDependentAssemblies(Assembly analyzedAssembly) =>
            AppDomain.CurrentDomain.GetAssemblies().Where(
                a => GetNamesOfAssembliesReferencedBy(a).Contains(analyzedAssembly.FullName)
            );

        private IEnumerable<string> GetNamesOfAssembliesReferencedBy(Assembly assembly) =>
            assembly.GetReferencedAssemblies().Select(
                assemblyName => assemblyName.FullName
            );

        private StorybookViewModel BuildGraph(IEnumerable<IStory> stories)
        {
            Dictionary<IChapter, IList<IStory>> storiesByChapter = new Dictionary<IChapter, IList<IStory>>();

            foreach (IStory story in stories)
            {
                // Chapters come from Shared singletons, so all stories of the same chapter type
                // land under one key.
                if (storiesByChapter.ContainsKey(story.Chapter))
                {
                    storiesByChapter[story.Chapter].Add(story);
                }
                else
                {
                    storiesByChapter[story.Chapter] = new List<IStory>(){ story };
                }
            }

            Dictionary<IChapter, HashSet<IChapter>> chaptersByParent = new Dictionary<IChapter, HashSet<IChapter>>();

            IEnumerable<IChapter> chapters = storiesByChapter.Keys;
            // Each pass moves one level up, and only parents seen for the first time go into the
            // next pass. Root is its own parent, so the walk ends once Root is added to its own
            // child set. Example: stories only in chapter A under Root; pass one maps Root to {A}
            // and queues Root; pass two adds Root to that set and queues nothing.
            while (chapters.Any())
            {
                List<IChapter> newChapters = new List<IChapter>();
                foreach (IChapter chapter in chapters)
                {
                    if (chaptersByParent.ContainsKey(chapter.Parent))
                    {
                        chaptersByParent[chapter.Parent].Add(chapter);
                    }
                    else
                    {
                        newChapters.Add(chapter.Parent);
                        chaptersByParent[chapter.Parent] = new HashSet<IChapter>() { chapter };
                    }
                }

                chapters = newChapters;
            }

            HashSet<IChapter> usedChapters = new HashSet<IChapter>();

            // Recursively builds a chapter's view model, adding its child chapters as ChapterItems
            // before its own stories as StoryItems.
            StorybookViewModel BuildViewModel(IChapter chapter)
            {
                // Marks the chapter before visiting its children, so Root is skipped in its own
                // child set and a cycle cannot recurse forever.
                usedChapters.Add(chapter);

                List<StorybookItem> items = new List<StorybookItem>();

                if (chaptersByParent.ContainsKey(chapter))
                {
                    foreach (IChapter childChapter in chaptersByParent[chapter])
                    {
                        if (!usedChapters.Contains(childChapter))
                        {
                            items.Add(new ChapterItem(BuildViewModel(childChapter)));
                        }
                    }
                }

                if (storiesByChapter.ContainsKey(chapter))
                {
                    foreach (IStory story in storiesByChapter[chapter])
                    {
                        // Passing story.Page as a delegate means no page is built here; a new page
                        // is created each time the delegate is invoked.
                        items.Add(new StoryItem(story.Page, story.Title));
                    }
                }

                return new StorybookViewModel(this.NavigationContext, items, chapter.Title);
            }

            return BuildViewModel(Shared.Instance<Root>());
        }
    }
}
