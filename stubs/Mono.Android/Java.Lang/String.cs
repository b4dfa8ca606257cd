// Stand-in for java.lang.String (Mono.Android): a managed string (or string array) held as a Java
// object, so text can be handed where the bindings take a Java object.
namespace Java.Lang
{
	public sealed partial class String : Object, Java.IO.ISerializable
	{
		readonly string value;
		public String (string value) { this.value = value; }
		public override bool Equals (object obj) => obj is String o && o.value == value;
		public override int GetHashCode () => value?.GetHashCode () ?? 0;
		public override string ToString () => value;
	}

	public partial class Object
	{
		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static explicit operator string (Object value) => value?.ToString ();
		public static implicit operator Object (string [] value) => value == null ? null : new StringArray (value);
		public static explicit operator string [] (Object value) => (value as StringArray)?.Items;
	}

	// A Java String[] held on the managed side.
	sealed class StringArray : Object
	{
		public StringArray (string [] items) { Items = items; }
		public string [] Items { get; }
	}
}
