using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/LogProvider", "", "IO.Prisavio.Client.ILogProviderInvoker")]
	public partial interface ILogProvider : IJavaObject, IJavaPeerable {
		global::IO.Prisavio.Client.ILogger Log {
			[Register ("getLog", "()Lio/prisavio/client/Logger;", "GetGetLogHandler:IO.Prisavio.Client.ILogProviderInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/LogProvider", DoNotGenerateAcw=true)]
	internal partial class ILogProviderInvoker : global::Java.Lang.Object, ILogProvider {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/LogProvider");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILogProviderInvoker); }
		}

		public static new ILogProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.LogProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILogProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getLog;
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
