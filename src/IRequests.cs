/*
 * Describes a Java collection of requests that .NET can iterate and query. It offers a boolean
 * processing flag, the requested and processed entries as lists, and a lookup of one entry by
 * request id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Requests", "", "IO.Prisavio.Client.IRequestsInvoker")]
	public partial interface IRequests : global::Java.Lang.IIterable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker, IJavaObject, IJavaPeerable {
		bool Processing {
			[Register ("getProcessing", "()Z", "GetGetProcessingHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")] get;
		}

		/// <summary>
		/// Processed and Requested each have two overloads, told apart by their Java signatures.
		/// With no argument, the Java method returns a java.util.List, exposed as IList; given a
		/// request id, it returns a single entry.
		/// </summary>
		[Register ("processed", "()Ljava/util/List;", "GetProcessedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ();

		[Register ("processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;", "GetProcessed_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IProcessed Processed (string requestId);

		[Register ("requested", "()Ljava/util/List;", "GetRequestedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ();

		[Register ("requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;", "GetRequested_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IRequest Requested (string requestId);
	}
}
