/*
 * Declares the C# view of a Java client manager, with each member tied by a Register attribute to
 * a Java method name and JNI signature. It exposes boolean state getters, the descriptor,
 * capabilities, minimum app version and resumed Activity, plus connection lifecycle calls. It also
 * inherits ILogProvider and IRequests, so implementers expose a logger and whatever IRequests
 * declares. Each connector string names a handler on IClientManagerInvoker, which serves the call
 * when Java code invokes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/ClientManager", "", "IO.Prisavio.Client.IClientManagerInvoker")]
	public partial interface IClientManager : ILogProvider, IRequests, IJavaObject, IJavaPeerable {
		bool Authenticated {
			[Register ("getAuthenticated", "()Z", "GetGetAuthenticatedHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.ICapabilities Capabilities {
			[Register ("getCapabilities", "()Lio/prisavio/client/Capabilities;", "GetGetCapabilitiesHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		bool Configured {
			[Register ("getConfigured", "()Z", "GetGetConfiguredHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		bool Connected {
			[Register ("getConnected", "()Z", "GetGetConnectedHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.IDescriptor Descriptor {
			[Register ("getDescriptor", "()Lio/prisavio/client/Descriptor;", "GetGetDescriptorHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		string MinAppVersion {
			[Register ("getMinAppVersion", "()Ljava/lang/String;", "GetGetMinAppVersionHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		bool MustRemainInBackground {
			[Register ("getMustRemainInBackground", "()Z", "GetGetMustRemainInBackgroundHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		bool Resumed {
			[Register ("getResumed", "()Z", "GetGetResumedHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		global::Android.App.Activity ResumedActivity {
			[Register ("getResumedActivity", "()Landroid/app/Activity;", "GetGetResumedActivityHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		/// <summary>
		/// Two Java overloads share the name connect and differ only in callback type: a
		/// java.util.function.Consumer or a Kotlin Function1. The JNI signature in each attribute
		/// selects the matching one.
		/// </summary>
		[Register ("connect", "(Ljava/util/function/Consumer;)V", "GetConnect_Ljava_util_function_Consumer_Handler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		void Connect (global::Java.Util.Functions.IConsumer callback);

		[Register ("connect", "(Lkotlin/jvm/functions/Function1;)V", "GetConnect_Lkotlin_jvm_functions_Function1_Handler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		void Connect (global::Kotlin.Jvm.Functions.IFunction1 callback);

		/// <summary>
		/// The reason string goes to the Java disconnect method as a java.lang.String.
		/// </summary>
		[Register ("disconnect", "(Ljava/lang/String;)V", "GetDisconnect_Ljava_lang_String_Handler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		void Disconnect (string reason);

		/// <summary>
		/// The Java method is registered with a capital D, and JNI names are case-sensitive, so the
		/// lookup must use DisposeClient exactly. Its java.util.List of requests surfaces here as
		/// an IList of IRequest.
		/// </summary>
		[Register ("DisposeClient", "()Ljava/util/List;", "GetDisposeClientHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> DisposeClient ();

		/// <summary>
		/// Registered with a capital C and a ()Z signature, so it maps to a Java method returning a
		/// primitive boolean.
		/// </summary>
		[Register ("ClientDisposed", "()Z", "GetClientDisposedHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		bool ClientDisposed ();

		/// <summary>
		/// The result is a boxed java.lang.Long rather than a C# long, matching the Ljava/lang/Long
		/// return in the signature.
		/// </summary>
		[Register ("sinceLastUpdate", "(Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "GetSinceLastUpdate_Ljava_util_concurrent_TimeUnit_Handler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		global::Java.Lang.Long SinceLastUpdate (global::Java.Util.Concurrent.TimeUnit p0);

		/// <summary>
		/// Takes a concrete ClientOptions class rather than an interface, and hands back the result
		/// as an IClient.
		/// </summary>
		[Register ("withOptions", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/Client;", "GetWithOptions_Lio_prisavio_client_ClientOptions_Handler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IClient WithOptions (global::IO.Prisavio.Client.ClientOptions options);
	}
}
