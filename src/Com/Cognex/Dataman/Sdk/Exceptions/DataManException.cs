/*
 * Wraps the SDK's Java exception class so managed code can refer to it as a type and create one
 * with a message. The Register attribute maps the Java class name to this type, and the
 * constructor passes the message to the Java constructor through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk.exceptions']/class[@name='DataManException']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/exceptions/DataManException", DoNotGenerateAcw=true)]
	public partial class DataManException : global::Java.Lang.Exception {

		/// <summary>
		/// Holds the global class reference once class_ref has looked up the Java class, and stays
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/exceptions/DataManException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataManException); }
		}

		/// <summary>
		/// Protected so subclasses can wrap an existing Java reference without running a Java
		/// constructor.
		/// </summary>
		protected DataManException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.dataman.sdk.exceptions']/class[@name='DataManException']/constructor[@name='DataManException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataManException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, so it has to be deleted once
			// construction is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument slot points at native_p0, and both create calls read it. That is
				// why the string is deleted only in finally, after both have run.
				__args [0] = new JValue (native_p0);
				// A managed subclass is created through its own Java peer class, using the same
				// (String) constructor signature.
				if (GetType () != typeof (DataManException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
