// Stand-in for Java.Interop.ExportAttribute (Mono.Android.Export): names the Java method a managed
// method is exported as.
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}
}
