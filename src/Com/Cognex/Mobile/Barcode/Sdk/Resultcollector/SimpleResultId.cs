/*
 * Wraps a Java object that pairs a result type with an integer id, so managed code can create one,
 * read both parts and compare two of them. Every member reaches Java through JNI. The class
 * reference and each method ID are looked up on first use and kept in static fields for later
 * calls. Each getter has a static handler so that a managed subclass overriding it can answer
 * calls coming from Java. The static Equals is passed straight to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultId']"
	[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId", DoNotGenerateAcw=true)]
	public class SimpleResultId : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref, so the class is found by name
		/// only once and later reads return this cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type this binding
		/// stands for. The getters compare the runtime type with ThresholdType to choose between
		/// virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleResultId); }
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a managed wrapper; transfer
		/// says whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected SimpleResultId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_cognex_dataman_sdk_ResultType_Ljava_lang_Integer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultId']/constructor[@name='SimpleResultId' and count(parameter)=2 and parameter[1][@type='com.cognex.dataman.sdk.ResultType'] and parameter[2][@type='java.lang.Integer']]"
		[Register (".ctor", "(Lcom/cognex/dataman/sdk/ResultType;Ljava/lang/Integer;)V", "")]
		public unsafe SimpleResultId (global::Com.Cognex.Dataman.Sdk.ResultType p0, global::Java.Lang.Integer p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor may already have bound a Java object, and this constructor
			// must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs an instance of its own Java counterpart, so the object is
			// created from the runtime type instead of from class_ref, and the cached constructor
			// ID is skipped.
			if (GetType () != typeof (SimpleResultId)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/cognex/dataman/sdk/ResultType;Ljava/lang/Integer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/cognex/dataman/sdk/ResultType;Ljava/lang/Integer;)V", __args);
				return;
			}

			// StartCreateInstance allocates the object, and SetHandle binds it to this wrapper
			// before FinishCreateInstance runs the Java constructor. This way the wrapper already
			// owns its handle during construction, and TransferLocalRef releases the local
			// reference once it is bound.
			if (id_ctor_Lcom_cognex_dataman_sdk_ResultType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_ctor_Lcom_cognex_dataman_sdk_ResultType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/dataman/sdk/ResultType;Ljava/lang/Integer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_dataman_sdk_ResultType_Ljava_lang_Integer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_dataman_sdk_ResultType_Ljava_lang_Integer_, __args);
		}
		static Delegate cb_getResultId;
		#pragma warning disable 0169
		/// <summary>
		/// Builds once, and then reuses, the delegate through which Java reaches n_GetResultId. The
		/// Register attribute on ResultId names this method as its connector.
		/// </summary>
		static Delegate GetGetResultIdHandler ()
		{
			if (cb_getResultId == null)
				cb_getResultId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultId);
			return cb_getResultId;
		}

		/// <summary>
		/// Finds the managed object behind native__this without taking over the reference, which
		/// still belongs to the JNI caller. It then reads ResultId, so a managed override is the
		/// code that answers Java.
		/// </summary>
		static int n_GetResultId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultId;
		}
		#pragma warning restore 0169

		static IntPtr id_getResultId;
		public virtual unsafe int ResultId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultId']/method[@name='getResultId' and count(parameter)=0]"
			[Register ("getResultId", "()I", "GetGetResultIdHandler")]
			get {
				if (id_getResultId == IntPtr.Zero)
					id_getResultId = JNIEnv.GetMethodID (class_ref, "getResultId", "()I");
				// An exact SimpleResultId makes a normal virtual call. A subclass instead calls
				// this class's Java getResultId nonvirtually, so an override that reads
				// base.ResultId gets the Java value instead of being routed back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResultId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultId", "()I"));
			}
		}
		static Delegate cb_getType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Follows the same path as n_GetResultId, but the result is an object, so the managed
		/// value becomes a new local JNI reference that Java receives.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
		#pragma warning restore 0169

		static IntPtr id_getType;
		public virtual unsafe global::Com.Cognex.Dataman.Sdk.ResultType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultId']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/cognex/dataman/sdk/ResultType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/cognex/dataman/sdk/ResultType;");
				// GetObject with TransferLocalRef turns the returned reference into the managed
				// ResultType and releases the reference. The subclass branch uses nonvirtual
				// dispatch for the same reason as ResultId.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/cognex/dataman/sdk/ResultType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_equals_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResultId']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResultId'] and parameter[2][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResultId']]"
		[Register ("equals", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;)Z", "")]
		public static unsafe bool Equals (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId p0, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId p1)
		{
			// A call like SimpleResultId.Equals(a, b) with two SimpleResultId arguments binds to
			// this overload instead of object.Equals(object, object). The comparison therefore
			// runs Java's static equals, and its method ID is cached after the first call.
			if (id_equals_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_ == IntPtr.Zero)
				id_equals_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_ = JNIEnv.GetStaticMethodID (class_ref, "equals", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_, __args);
			return __ret;
		}
	}
}
