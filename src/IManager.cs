/*
 * Declares the C# view of a Java manager: its owning client, per-request options, request
 * processing and the requestFor overloads. Each is tied to a Java method by name and JNI
 * signature. It also inherits ILogProvider and IRequests.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Manager", "", "IO.Prisavio.Client.IManagerInvoker")]
	public partial interface IManager : ILogProvider, IRequests, IJavaObject, IJavaPeerable {
		global::IO.Prisavio.Client.IClient Client {
			[Register ("getClient", "()Lio/prisavio/client/Client;", "GetGetClientHandler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")] get;
		}

		/// <summary>
		/// Maps a request to its RequestOptions through the Java options method, returned as an
		/// IRequestOptions.
		/// </summary>
		[Register ("options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;", "GetOptions_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IRequestOptions Options (global::IO.Prisavio.Client.IRequest request);

		[Register ("process", "(Lio/prisavio/client/Request;)Z", "GetProcess_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool Process (global::IO.Prisavio.Client.IRequest request);

		/// <summary>
		/// The three requestFor overloads differ by JNI signature: with or without a boxed request
		/// code, and with a java.util.function.Consumer or a Kotlin Function1 callback. The action
		/// is typed Java.Lang.Object here, though the Java signature names an Action type.
		/// </summary>
		[Register ("requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Ljava/util/function/Consumer;)Z", "GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Java.Util.Functions.IConsumer callback);

		[Register ("requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z", "GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Kotlin.Jvm.Functions.IFunction1 callback);

		[Register ("requestFor", "(Lio/prisavio/client/Action;Ljava/util/function/Consumer;)Z", "GetRequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (global::Java.Lang.Object action, global::Java.Util.Functions.IConsumer callback);
	}
}
