// Stand-in for Java's boxed numbers (Java.Lang.Number, Integer, Long, Float, Double, Boolean):
// made on the managed side they hold their value, so callers can box and unbox without Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object, Java.IO.ISerializable
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract double DoubleValue ();
		public abstract float FloatValue ();
		public abstract int IntValue ();
		public abstract long LongValue ();
		public override string ToString () => DoubleValue ().ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number, IComparable
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Integer ValueOf (int i) => new Integer (i);
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override int IntValue () => value;
		public override long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Integer) o).value);
		public override bool Equals (object obj) => obj is Integer o && o.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator int (Integer value) => value.value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number, IComparable
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Long ValueOf (long l) => new Long (l);
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Long) o).value);
		public override bool Equals (object obj) => obj is Long o && o.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator long (Long value) => value.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number, IComparable
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public Float (double value) { this.value = (float) value; }
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Float ValueOf (float f) => new Float (f);
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public int CompareTo (Object o) => value.CompareTo (((Float) o).value);
		public override bool Equals (object obj) => obj is Float o && o.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator float (Float value) => value.value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number, IComparable
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Double ValueOf (double d) => new Double (d);
		public override double DoubleValue () => value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public int CompareTo (Object o) => value.CompareTo (((Double) o).value);
		public override bool Equals (object obj) => obj is Double o && o.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator double (Double value) => value.value;
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object, IComparable, Java.IO.ISerializable
	{
		readonly bool value;
		public static readonly Boolean True = new Boolean (true);
		public static readonly Boolean False = new Boolean (false);
		public Boolean (bool value) { this.value = value; }
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Boolean ValueOf (bool b) => b ? True : False;
		public bool BooleanValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Boolean) o).value);
		public override bool Equals (object obj) => obj is Boolean o && o.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public override string ToString () => value ? "true" : "false";
		public static explicit operator bool (Boolean value) => value.value;
	}
}
