/*
 * Declares the managed form of the Java interface com/mirilor/pubsub/PubSubManager: a readable
 * collection of supported channel names, plus calls that add or remove a channel by name. Each
 * member's Register attribute binds it to a Java method name and JNI signature. It also names a
 * handler on IPubSubManagerInvoker that bridges calls coming from Java.
 */
using Android.Runtime;

namespace Com.Mirilor.Pubsub;

using System;
using System.Collections.Generic;
using Java.Interop;

/// <summary>
/// The third argument names the invoker type used to wrap Java objects that implement this
/// interface.
/// </summary>
[global::Android.Runtime.Register ("com/mirilor/pubsub/PubSubManager", "", "Com.Mirilor.Pubsub.IPubSubManagerInvoker")]
public interface IPubSubManager : IJavaObject, IDisposable, IJavaPeerable {
	
	global::System.Collections.Generic.ICollection<string>? SupportedChannelNames {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub']/interface[@name='PubSubManager']/method[@name='getSupportedChannelNames' and count(parameter)=0]"
		[Register ("getSupportedChannelNames", "()Ljava/util/Set;", "GetGetSupportedChannelNamesHandler:Com.Mirilor.Pubsub.IPubSubManagerInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub']/interface[@name='PubSubManager']/method[@name='addChannelName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("addChannelName", "(Ljava/lang/String;)V", "GetAddChannelName_Ljava_lang_String_Handler:Com.Mirilor.Pubsub.IPubSubManagerInvoker, MiriLor.Xit.Common.Android.PubSub")]
	void AddChannelName (string? channelName);
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub']/interface[@name='PubSubManager']/method[@name='removeChannelName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeChannelName", "(Ljava/lang/String;)V", "GetRemoveChannelName_Ljava_lang_String_Handler:Com.Mirilor.Pubsub.IPubSubManagerInvoker, MiriLor.Xit.Common.Android.PubSub")]
	void RemoveChannelName (string? channelName);
}
