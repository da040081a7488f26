/*
 * Gives managed code the companion connector app's attach and detach action strings, plus a static
 * check of whether that app is installed. The check passes an Android Context across JNI to the
 * Java MXHelper and returns its answer as a bool. The action strings are C# consts that need no
 * JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='MXHelper']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/MXHelper", DoNotGenerateAcw = true)]
	public sealed partial class MXHelper : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='MXHelper']/field[@name='ACTION_MX_ATTACHED']"
		[Register ("ACTION_MX_ATTACHED")]
		public const string ActionMxAttached = (string)"com.cognex.mxconnect.action.MX_ATTACHED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='MXHelper']/field[@name='ACTION_MX_DETACHED']"
		[Register ("ACTION_MX_DETACHED")]
		public const string ActionMxDetached = (string)"com.cognex.mxconnect.action.MX_DETACHED";
		/// <summary>
		/// Holds this class's global JNI class reference once class_ref has found it, and stays
		/// zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/MXHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MXHelper); }
		}

		/// <summary>
		/// Used when a Java reference to an MXHelper reaches managed code, so a wrapper is built
		/// around it without creating a new Java object.
		/// </summary>
		internal MXHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='MXHelper']/constructor[@name='MXHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MXHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to an existing Java object, so
			// creating another would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (MXHelper)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// no-argument constructor. Handle points at a usable instance only after both steps.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_isMXConnectInstalled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='MXHelper']/method[@name='isMXConnectInstalled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isMXConnectInstalled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsMXConnectInstalled (global::Android.Content.Context p0)
		{
			if (id_isMXConnectInstalled_Landroid_content_Context_ == IntPtr.Zero)
				id_isMXConnectInstalled_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isMXConnectInstalled", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			// A Context is already a Java object, so its existing handle fills the slot. Unlike a
			// string argument, no local reference has to be created or deleted.
			__args [0] = new JValue (p0);
			// The static Java method decides the answer; this line only turns the JNI boolean into
			// a bool.
			bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMXConnectInstalled_Landroid_content_Context_, __args);
			return __rm;
		}
	}
}
