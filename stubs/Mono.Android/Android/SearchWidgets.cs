// Stand-in for Android's SearchView and AutoCompleteTextView (Android.Widget). Both are made on
// the managed side; the query is kept here, and what needs the Android runtime throws.
namespace Android.Widget
{
	public partial class LinearLayout
	{
		public LinearLayout (Android.Content.Context context) : base (context) { }
	}

	public partial class SearchView : LinearLayout
	{
		public SearchView (Android.Content.Context context) : base (context) { }

		public string Query { get; private set; } = string.Empty;

		public virtual void SetQuery (string query, bool submit) => Query = query ?? string.Empty;
	}

	public partial class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView (Android.Content.Context context) : base (context) { }
	}
}
