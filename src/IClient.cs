/*
 * Exposes a Java client object to C#. IClient maps the transaction-manager and config-manager
 * getters, and the Log getter it inherits from ILogProvider, onto Java methods through Register
 * attributes. IClientInvoker is the wrapper named in that attribute for Java handles typed only as
 * the interface. It checks the handle's class on construction and keeps a global reference to the
 * object's class for method lookups. Each getter calls the Java method and wraps the local
 * reference that comes back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Client", "", "IO.Prisavio.Client.IClientInvoker")]
	public partial interface IClient : ILogProvider, IJavaObject, IJavaPeerable {
		global::IO.Prisavio.Client.Transaction.ITransactionManager TransactionManager {
			[Register ("getTransactionManager", "()Lio/prisavio/client/transaction/TransactionManager;", "GetGetTransactionManagerHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Config.IConfigManager ConfigManager {
			[Register ("getConfigManager", "()Lio/prisavio/client/config/ConfigManager;", "GetGetConfigManagerHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Client", DoNotGenerateAcw=true)]
	internal partial class IClientInvoker : global::Java.Lang.Object, IClient {
		/// <summary>
		/// Resolved once for the type and used only by Validate's instance check; method lookups
		/// use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Client");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientInvoker); }
		}

		public static new IClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClient> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Client"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong Java class
		/// throws InvalidCastException before the base class adopts it. GetObjectClass returns a
		/// local reference, which is promoted to a global one so it outlives the current JNI frame
		/// and is then released.
		/// </summary>
		public IClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getLog;
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				// The method ID is resolved against the object's concrete class on first use and
				// cached in the field. TransferLocalRef hands the returned local reference to the
				// wrapper, which takes over releasing it.
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTransactionManager;
		public unsafe global::IO.Prisavio.Client.Transaction.ITransactionManager TransactionManager {
			get {
				if (id_getTransactionManager == IntPtr.Zero)
					id_getTransactionManager = JNIEnv.GetMethodID (class_ref, "getTransactionManager", "()Lio/prisavio/client/transaction/TransactionManager;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (JNIEnv.CallObjectMethod (Handle, id_getTransactionManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getConfigManager;
		public unsafe global::IO.Prisavio.Client.Config.IConfigManager ConfigManager {
			get {
				if (id_getConfigManager == IntPtr.Zero)
					id_getConfigManager = JNIEnv.GetMethodID (class_ref, "getConfigManager", "()Lio/prisavio/client/config/ConfigManager;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (JNIEnv.CallObjectMethod (Handle, id_getConfigManager), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
