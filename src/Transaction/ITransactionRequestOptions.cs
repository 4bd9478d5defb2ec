/*
 * Binds the Java TransactionRequestOptions interface for managed code, so request options can be
 * read and changed from C#. Each getter and setter pair maps, through Register, to a Java
 * getX/setX method with its JNI signature. The handler in each connector lives on
 * ITransactionRequestOptionsInvoker. The interface also inherits request-option, output and POS
 * contracts. ToOutput turns the options into an output of a caller-chosen kind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Transaction {
	[Register("io/prisavio/client/transaction/TransactionRequestOptions", "", "IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker")]
	public interface ITransactionRequestOptions : global::IO.Prisavio.Client.IRequestOptions, global::IO.Prisavio.Client.IOutput, IJavaObject, IDisposable, global::IO.Prisavio.Client.Domain.IPos
	{
		/// <summary>
		/// Read-only here: only the Java getter is bound, and its signature "()Z" returns a Java
		/// boolean.
		/// </summary>
		bool AmountIsoCodes {
			[Register ("getAmountIsoCodes", "()Z", "GetGetAmountIsoCodesHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
		}

		/// <summary>
		/// The nullable string maps to java.lang.String, so null passes through to Java as null.
		/// </summary>
		string? AppText {
			[Register ("getAppText", "()Ljava/lang/String;", "GetGetAppTextHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setAppText", "(Ljava/lang/String;)V", "GetSetAppText_Ljava_lang_String_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		string? AppTitle {
			[Register ("getAppTitle", "()Ljava/lang/String;", "GetGetAppTitleHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setAppTitle", "(Ljava/lang/String;)V", "GetSetAppTitle_Ljava_lang_String_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		/// <summary>
		/// BatchType is a bound Java class from the domain package, not a C# enum, so null means no
		/// batch type is set.
		/// </summary>
		global::IO.Prisavio.Client.Domain.BatchType? BatchType {
			[Register ("getBatchType", "()Lio/prisavio/client/domain/BatchType;", "GetGetBatchTypeHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setBatchType", "(Lio/prisavio/client/domain/BatchType;)V", "GetSetBatchType_Lio_prisavio_client_domain_BatchType_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		/// <summary>
		/// Takes a java.util.Locale, not a .NET CultureInfo.
		/// </summary>
		global::Java.Util.Locale? CardHolderLocale {
			[Register ("getCardHolderLocale", "()Ljava/util/Locale;", "GetGetCardHolderLocaleHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setCardHolderLocale", "(Ljava/util/Locale;)V", "GetSetCardHolderLocale_Ljava_util_Locale_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		/// <summary>
		/// The receipt setting is typed as the bound Tier class, as the getReceipt signature shows.
		/// </summary>
		global::IO.Prisavio.Client.Tier? Receipt {
			[Register ("getReceipt", "()Lio/prisavio/client/Tier;", "GetGetReceiptHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setReceipt", "(Lio/prisavio/client/Tier;)V", "GetSetReceipt_Lio_prisavio_client_Tier_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		/// <summary>
		/// Java's generic T is erased to Object, so the result comes back as Java.Lang.Object and
		/// callers must convert it. p1 is a boxed Integer and p2 a string, and both accept null.
		/// </summary>
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		Java.Lang.Object? ToOutput (IO.Prisavio.Client.IOutputType p0, Java.Lang.Integer? p1, string? p2);
	}
}
