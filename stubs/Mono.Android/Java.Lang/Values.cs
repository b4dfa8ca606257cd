// Stand-in for java.math.BigDecimal and java.util.UUID as the app's converters pass values to the
// native SDK: made on the managed side they hold their value and print it as Java does; an
// object's Java class can only be read from the Java VM, which is not here.
using System;
using System.Globalization;
using Java.Interop;

namespace Java.Math
{
	public partial class BigDecimal : Java.Lang.Number
	{
		readonly decimal value;
		public BigDecimal (string val) { value = decimal.Parse (val, NumberStyles.Float, CultureInfo.InvariantCulture); }
		public override bool Equals (object obj) => obj is BigDecimal o && o.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}
}

namespace Java.Util
{
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;
		UUID (Guid value) { this.value = value; }
		public static UUID FromString (string name) => new UUID (Guid.Parse (name));
		public override string ToString () => value.ToString ("D");
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		public Class Class => throw new JniUnavailableException ("Object.getClass");
	}

	public sealed partial class Class
	{
		public string SimpleName => throw new JniUnavailableException ("Class.SimpleName");
	}
}
