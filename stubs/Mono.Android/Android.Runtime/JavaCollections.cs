// Stand-in for Mono.Android's Java collection wrappers (Android.Runtime.JavaList, JavaList<T>,
// JavaDictionary, JavaDictionary<K,V>, JavaSet<T>, JavaArray<T>). Made on the managed side they
// really hold their items (in a .NET list, dictionary or set); turning them into or out of a
// Java handle needs JNI: a null or zero handle maps to null, anything else throws.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	static class JavaHandles
	{
		internal static T From<T> (IntPtr handle, string what) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new JniUnavailableException (what + ".FromJniHandle");
		}

		internal static IntPtr To (object items, string what)
		{
			if (items == null)
				return IntPtr.Zero;
			throw new JniUnavailableException (what + ".ToLocalJniHandle");
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		internal readonly List<object> items = new List<object> ();

		public JavaList () { }
		public JavaList (IEnumerable items) { foreach (var i in items) this.items.Add (i); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList> (handle, "JavaList");
		public static IntPtr ToLocalJniHandle (IList items) => JavaHandles.To (items, "JavaList");

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value) { items.Add (value); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public void CopyTo (Array array, int index) => ((IList) items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) { foreach (var i in items) this.items.Add (i); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList<T>> (handle, "JavaList<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaHandles.To (items, "JavaList<" + typeof (T).Name + ">");

		public new T this [int index] { get => (T) items [index]; set => items [index] = value; }
		public void Add (T item) => items.Add (item);
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) { foreach (var i in items) array [arrayIndex++] = (T) i; }
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		public new IEnumerator<T> GetEnumerator () { foreach (var i in items) yield return (T) i; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		internal readonly Dictionary<object, object> items = new Dictionary<object, object> ();

		public JavaDictionary () { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IDictionary> (handle, "JavaDictionary");
		public static IntPtr ToLocalJniHandle (IDictionary items) => JavaHandles.To (items, "JavaDictionary");

		public object this [object key] { get => items.TryGetValue (key, out var v) ? v : null; set => items [key] = value; }
		public ICollection Keys => items.Keys;
		public ICollection Values => items.Values;
		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object value) => items.Add (key, value);
		public void Clear () => items.Clear ();
		public bool Contains (object key) => items.ContainsKey (key);
		public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public void Remove (object key) => items.Remove (key);
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var p in items) this.items.Add (p.Key, p.Value); }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IDictionary<K, V>> (handle, "JavaDictionary<" + typeof (K).Name + "," + typeof (V).Name + ">");
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => JavaHandles.To (items, "JavaDictionary<" + typeof (K).Name + "," + typeof (V).Name + ">");

		public V this [K key] { get => (V) items [key]; set => items [key] = value; }
		public new ICollection<K> Keys { get { var l = new List<K> (); foreach (var k in items.Keys) l.Add ((K) k); return l; } }
		public new ICollection<V> Values { get { var l = new List<V> (); foreach (var v in items.Values) l.Add ((V) v); return l; } }
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public bool Contains (KeyValuePair<K, V> item) => items.TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) { foreach (var p in this) array [arrayIndex++] = p; }
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && items.Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			if (items.TryGetValue (key, out var v)) {
				value = (V) v;
				return true;
			}
			value = default;
			return false;
		}
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (var p in items)
				yield return new KeyValuePair<K, V> ((K) p.Key, (V) p.Value);
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet : Java.Lang.Object, ICollection
	{
		internal readonly HashSet<object> items = new HashSet<object> ();

		public JavaSet () { }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<ICollection> (handle, "JavaSet");
		public static IntPtr ToLocalJniHandle (ICollection items) => JavaHandles.To (items, "JavaSet");

		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index) { foreach (var i in items) array.SetValue (i, index++); }
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	public class JavaSet<T> : JavaSet, ICollection<T>
	{
		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) { foreach (var i in items) this.items.Add (i); }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<ICollection<T>> (handle, "JavaSet<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaHandles.To (items, "JavaSet<" + typeof (T).Name + ">");

		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) { foreach (var i in items) array [arrayIndex++] = (T) i; }
		public bool Remove (T item) => items.Remove (item);
		public new IEnumerator<T> GetEnumerator () { foreach (var i in items) yield return (T) i; }
	}

	public sealed class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList<T>> (handle, "JavaArray<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaHandles.To (items, "JavaArray<" + typeof (T).Name + ">");

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => true;
		public void Add (T item) => throw new NotSupportedException ("A Java array has a fixed size.");
		public void Clear () => throw new NotSupportedException ("A Java array has a fixed size.");
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => throw new NotSupportedException ("A Java array has a fixed size.");
		public bool Remove (T item) => throw new NotSupportedException ("A Java array has a fixed size.");
		public void RemoveAt (int index) => throw new NotSupportedException ("A Java array has a fixed size.");
	}
}
