// Stand-in for the java.lang interfaces that bindings implement or pass (Mono.Android).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	public interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public interface IIterable : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}

	[Register ("java/lang/AutoCloseable", DoNotGenerateAcw = true)]
	public interface IAutoCloseable : IJavaObject
	{
		void Close ();
	}

	[Register ("java/lang/Cloneable", DoNotGenerateAcw = true)]
	public interface ICloneable : IJavaObject
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject
	{
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	public interface ICloseable : Java.Lang.IAutoCloseable
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	public interface IIterator : IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
		void Remove ();
	}
}
