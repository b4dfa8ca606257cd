/*
 * Exposes one configuration value from a Java provider to .NET: the progressive parlay tab index,
 * read through a getter bound by its Register attribute.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='ProgressiveParlayConfigProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/init/ProgressiveParlayConfigProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IProgressiveParlayConfigProviderInvoker")]
	public partial interface IProgressiveParlayConfigProvider : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Typed as a boxed java.lang.Integer to match the JNI return "()Ljava/lang/Integer;", so
		/// the value can be null as well as a number. Callers needing a C# int must check for null
		/// before calling IntValue().
		/// </summary>
		global::Java.Lang.Integer? ProgressiveParlayTabIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='ProgressiveParlayConfigProvider']/method[@name='getProgressiveParlayTabIndex' and count(parameter)=0]"
			[Register("getProgressiveParlayTabIndex", "()Ljava/lang/Integer;", "GetGetProgressiveParlayTabIndexHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IProgressiveParlayConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

	}
}
