// Stand-in for Java's boxed values (Java.Lang.Number, Integer, Long, Float, Double, Boolean), which
// the bindings pass as nullable numbers: made on the managed side they hold their value.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object, Java.IO.ISerializable
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public static Integer ValueOf (int i) => new Integer (i);
		public int IntValue () => value;
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override bool Equals (object obj) => obj is Integer o && o.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override bool Equals (object obj) => obj is Long o && o.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public static Float ValueOf (float f) => new Float (f);
		public float FloatValue () => value;
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override bool Equals (object obj) => obj is Float o && o.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		public static Double ValueOf (double d) => new Double (d);
		public static Double ValueOf (string s) => new Double (double.Parse (s, CultureInfo.InvariantCulture));
		public double DoubleValue () => value;
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override bool Equals (object obj) => obj is Double o && o.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object, Java.IO.ISerializable
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public static Boolean ValueOf (bool b) => new Boolean (b);
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => value;
		public override bool Equals (object obj) => obj is Boolean o && o.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public override string ToString () => value ? "true" : "false";
	}

	public partial class Object
	{
		public static implicit operator Object (bool value) => new Boolean (value);
		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (double value) => new Double (value);
	}
}
