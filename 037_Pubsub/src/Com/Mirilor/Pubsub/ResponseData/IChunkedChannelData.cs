/*
 * Exposes, as read-only getters bound to the Java interface
 * com/mirilor/pubsub/responseData/ChunkedChannelData, the fields of one chunk of channel data: its
 * string payload, its index, the total chunk count, a compressed flag and an id. Each getter maps
 * to a Java method by name and JNI signature. Calls from Java are routed through handlers named on
 * IChunkedChannelDataInvoker.
 */
using Android.Runtime;

namespace Com.Mirilor.Pubsub.ResponseData;

using System;
using Java.Interop;

[global::Android.Runtime.Register ("com/mirilor/pubsub/responseData/ChunkedChannelData", "", "Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker")]
public interface IChunkedChannelData : IJavaObject, IDisposable, IJavaPeerable {
	
	int ChunkCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.responseData']/interface[@name='ChunkedChannelData']/method[@name='getChunkCount' and count(parameter)=0]"
		[Register ("getChunkCount", "()I", "GetGetChunkCountHandler:Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
	/// <summary>
	/// Nullable because the Java String reference that is returned may be null.
	/// </summary>
	string? Data {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.responseData']/interface[@name='ChunkedChannelData']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler:Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
	int Index {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.responseData']/interface[@name='ChunkedChannelData']/method[@name='getIndex' and count(parameter)=0]"
		[Register ("getIndex", "()I", "GetGetIndexHandler:Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
	/// <summary>
	/// The signature ()Z returns a Java boolean, and the Java getter is named isCompressed rather
	/// than getCompressed.
	/// </summary>
	bool IsCompressed {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.responseData']/interface[@name='ChunkedChannelData']/method[@name='isCompressed' and count(parameter)=0]"
		[Register ("isCompressed", "()Z", "GetIsCompressedHandler:Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
	string? UniqueId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.responseData']/interface[@name='ChunkedChannelData']/method[@name='getUniqueId' and count(parameter)=0]"
		[Register ("getUniqueId", "()Ljava/lang/String;", "GetGetUniqueIdHandler:Com.Mirilor.Pubsub.ResponseData.IChunkedChannelDataInvoker, MiriLor.Xit.Common.Android.PubSub")]
		get;
	}
}
