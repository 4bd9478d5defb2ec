/*
 * Exposes a Java transaction manager to managed code as an interface, through the Android Java
 * interop bindings. Each member's Register attribute names the Java method, its JNI signature and
 * a connector. The connector points to a handler on ITransactionManagerInvoker, which routes calls
 * between managed code and Java. Options returns request options for a request, Process takes a
 * request and returns a boolean, and RequestFor builds from an action, a boxed long and a Kotlin
 * one-argument function.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Transaction {
	/// <summary>
	/// The empty signature marks a Java type rather than a method; the third value names the
	/// invoker class that wraps Java objects implementing this interface.
	/// </summary>
	[Register("io/prisavio/client/transaction/TransactionManager", "", "IO.Prisavio.Client.Transaction.ITransactionManagerInvoker")]
	public interface ITransactionManager : global::IO.Prisavio.Client.IManager, global::IO.Prisavio.Client.ILogProvider, IJavaObject, IDisposable, global::IO.Prisavio.Client.IRequests, global::Java.Lang.IIterable, IJavaPeerable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker
	{
		[Register ("options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/transaction/TransactionRequestOptions;", "GetOptions_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.Transaction.ITransactionManagerInvoker, prisavio-client-xamarin")]
		IO.Prisavio.Client.Transaction.ITransactionRequestOptions Options (IO.Prisavio.Client.IRequest request);
		[Register ("process", "(Lio/prisavio/client/Request;)Z", "GetProcess_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.Transaction.ITransactionManagerInvoker, prisavio-client-xamarin")]
		bool Process (IO.Prisavio.Client.IRequest request);
		/// <summary>
		/// The nullable p1 is a boxed java.lang.Long rather than a C# long, and p2 is a Kotlin
		/// Function1, so either can be passed as null.
		/// </summary>
		[Register ("requestFor", "(Lio/prisavio/client/transaction/TransactionAction;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z", "GetRequestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_Handler:IO.Prisavio.Client.Transaction.ITransactionManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (IO.Prisavio.Client.Transaction.ITransactionAction p0, Java.Lang.Long? p1, Kotlin.Jvm.Functions.IFunction1? p2);
	}
}
