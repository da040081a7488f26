/*
 * Wraps the Java entry in which a complex result entry keeps one simple result, keyed by that
 * result's id. An entry is made from a simple result, which it gives back.
 */
using System;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultEntry']"
	[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry", DoNotGenerateAcw=true)]
	public sealed partial class SimpleResultEntry : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every wrapper reads and caches its class handle this way; it must be available before
		/// any method id below can be looked up, since GetMethodID is given class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleResultEntry); }
		}

		/// <summary>
		/// Wraps a reference that already exists; transfer says whether the wrapper takes it over.
		/// </summary>
		internal SimpleResultEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first call of the SimpleResult constructor looks up the Java constructor
		/// id, then reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultEntry']/constructor[@name='SimpleResultEntry' and count(parameter)=1 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResult']]"
		[Register (".ctor", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;)V", "")]
		public unsafe SimpleResultEntry (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set when the body runs means the Java object exists, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot carrying p0's Java reference, the only constructor argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ == IntPtr.Zero)
				id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;)V");
			// SetHandle binds the allocated object before FinishCreateInstance runs the Java
			// constructor; FinishCreateInstance is handed Handle, so the handle must be set first.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_, __args);
		}

		static IntPtr id_getSimpleResult;
		public unsafe global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult SimpleResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultEntry']/method[@name='getSimpleResult' and count(parameter)=0]"
			[Register ("getSimpleResult", "()Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;", "")]
			get {
				if (id_getSimpleResult == IntPtr.Zero)
					id_getSimpleResult = JNIEnv.GetMethodID (class_ref, "getSimpleResult", "()Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;");
				// CallObjectMethod returns a local reference, which TransferLocalRef passes to the
				// new wrapper; a zero reference gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSimpleResult), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
