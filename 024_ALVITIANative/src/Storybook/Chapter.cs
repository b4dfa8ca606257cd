namespace ALVITIA.Native.Storybook
{
	/// <summary>
	/// Base class for a chapter
	/// </summary>
	/// <typeparam name="C">Chapter type</typeparam>
	public abstract class Chapter<C> : IChapter where C : class, IChapter, new()
	{
		/// <summary>
		/// Parent is the shared C instance. Root passes itself, which ends the chain.
		/// </summary>
		public IChapter Parent
		{
			get { return Shared.Instance<C>(); }
		}

		public abstract string Title { get; }
	}
}
