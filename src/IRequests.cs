using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Requests", "", "IO.Prisavio.Client.IRequestsInvoker")]
	public partial interface IRequests : global::Java.Lang.IIterable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker, IJavaObject, IJavaPeerable {
		bool Processing {
			[Register ("getProcessing", "()Z", "GetGetProcessingHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")] get;
		}

		[Register ("processed", "()Ljava/util/List;", "GetProcessedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ();

		[Register ("processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;", "GetProcessed_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IProcessed Processed (string requestId);

		[Register ("requested", "()Ljava/util/List;", "GetRequestedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ();

		[Register ("requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;", "GetRequested_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		global::IO.Prisavio.Client.IRequest Requested (string requestId);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Requests", DoNotGenerateAcw=true)]
	internal partial class IRequestsInvoker : global::Java.Lang.Object, IRequests {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Requests");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestsInvoker); }
		}

		public static new IRequests GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequests> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Requests"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getProcessing;
		public unsafe bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessing);
			}
		}

		IntPtr id_processed;
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_processed_Ljava_lang_String_;
		public unsafe global::IO.Prisavio.Client.IProcessed Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod (Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		IntPtr id_requested;
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_requested_Ljava_lang_String_;
		public unsafe global::IO.Prisavio.Client.IRequest Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		IntPtr id_iterator;
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}
	}
}
