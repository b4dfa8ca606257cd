using System;
using System.Collections.Generic;
using System.Net;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
	///<summary>
	/// A Response object, providing the response content and media type.
	///</summary>
	public class Response
	{
		///<summary>
		/// Initializes a new instance of the <see cref="Response"/> class, providing the content.
		///</summary>
		///<returns>An object representing the response.</returns>
		///<param name="content">Content.</param>
		public Response(byte[] content) :	this(content, null, null, HttpStatusCode.OK)
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="Response"/> class.
		///</summary>
		///<returns>An object representing the response.</returns>
		///<param name="content">Content.</param>
		///<param name="mediaType">Media type.</param>
		public Response(byte[] content, string mediaType, IDictionary<string, string> headers) : this(content, mediaType, headers, HttpStatusCode.OK)
		{
		}



		///<summary>
		/// Initializes a new instance of the <see cref="Response"/> class.
		///</summary>
		///<returns>An object representing the response.</returns>
		///<param name="content">Content.</param>
		///<param name="mediaType">Media type.</param>
		public Response(byte[] content, string mediaType, IDictionary<string, string> headers, HttpStatusCode statusCode)
		{
			this.Content = content ?? throw new ArgumentNullException(nameof(content));
			this.MediaType = mediaType;
			this.Headers = headers;
			this.StatusCode = statusCode;
		}

		#region Public API

		///<summary>
		/// Gets the media type of the response.
		///</summary>
		///<value>The media Type.</value>
		public string MediaType
		{
			get;
		}

		///<summary>
		/// Gets the headers to inlcude in the response
		///</summary>
		///<value>The headers.</value>
		public IDictionary<string, string> Headers
		{
			get;
		}

		///<summary>
		/// Gets or sets the content of the response.
		///</summary>
		///<value>The content.</value>
		public byte[] Content
		{
			get;
			set;
		}

		///<summary>
		/// Gets or sets the statusCode
		///</summary>
		///<value>The statusCode.</value>
		public HttpStatusCode StatusCode
		{
			get;
			set;
		}

		#endregion
	}
}
