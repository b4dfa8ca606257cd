// Stand-in for Mono.Android's Java.Util.HashSet: the set is held on the managed side (made from a
// collection and read back in turn), as there is no Java heap here.
using System.Collections;
using System.Collections.Generic;

namespace Java.Util
{
	public partial class HashSet : Java.Lang.Object, IEnumerable
	{
		readonly System.Collections.Generic.HashSet<object> items = new System.Collections.Generic.HashSet<object> ();

		public HashSet () { }

		public HashSet (ICollection c)
		{
			foreach (var item in c)
				items.Add (item);
		}

		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}
