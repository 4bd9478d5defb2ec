/*
 * Maps the Java Aid type to a managed interface with three string getters. An invoker wraps any
 * Java object that implements it. Each getter in the invoker looks up its method id on the
 * object's own runtime class the first time it runs, and then calls that method through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {

	[Register ("io/prisavio/client/domain/Aid", "", "IO.Prisavio.Client.Domain.IAidInvoker")]
	public partial interface IAid : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The Register attribute binds this getter to Java getAid, which takes no arguments and
		/// returns a String.
		/// </summary>
		string Aid {
			[Register ("getAid", "()Ljava/lang/String;", "GetGetAidHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}

		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}

		string Scheme {
			[Register ("getScheme", "()Ljava/lang/String;", "GetGetSchemeHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/domain/Aid", DoNotGenerateAcw=true)]
	internal partial class IAidInvoker : global::Java.Lang.Object, IAid {
		/// <summary>
		/// This reference is used only to confirm, during construction, that a handle really
		/// implements Aid.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/domain/Aid");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAidInvoker); }
		}

		/// <summary>
		/// Casts a raw handle to IAid through the runtime's object lookup, with ownership as given
		/// by transfer.
		/// </summary>
		public static new IAid GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAid> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement Aid causes an InvalidCastException
			// that names the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.domain.Aid"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released before the base disposal frees the object handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref holds the object's concrete class, not the Aid interface, so method ids are
		/// resolved on the class that implements them.
		/// </summary>
		public IAidInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ids here are instance fields, so each wrapper looks them up once for itself.
		/// </summary>
		IntPtr id_getAid;
		public unsafe string Aid {
			get {
				if (id_getAid == IntPtr.Zero)
					id_getAid = JNIEnv.GetMethodID (class_ref, "getAid", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed string and releases the
				// local reference. A Java null gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAid), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The name is read the same way as Aid, through its own cached id.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getScheme;
		public unsafe string Scheme {
			get {
				if (id_getScheme == IntPtr.Zero)
					id_getScheme = JNIEnv.GetMethodID (class_ref, "getScheme", "()Ljava/lang/String;");
				// The scheme is read the same way as Aid, through its own cached id.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScheme), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
