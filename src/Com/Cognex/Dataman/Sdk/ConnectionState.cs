/*
 * Wraps a Java enum of four connection states and exposes each constant as a static property,
 * along with lookup by name and the full list. Each property reads the Java static field on every
 * access and caches only the field ID. The returned local reference goes to GetObject, which
 * releases it once the managed wrapper is obtained. There is no public constructor, so instances
 * come only from wrapping values that Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/ConnectionState", DoNotGenerateAcw=true)]
	public sealed class ConnectionState : global::Java.Lang.Enum {


		/// <summary>
		/// Stays zero until Connected is first read. GetStaticFieldID then resolves the field by
		/// name and type signature, and the ID is reused afterwards; the other three states follow
		/// the same pattern.
		/// </summary>
		static IntPtr Connected_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/field[@name='Connected']"
		[Register ("Connected")]
		public static global::Com.Cognex.Dataman.Sdk.ConnectionState Connected {
			get {
				if (Connected_jfieldId == IntPtr.Zero)
					Connected_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Connected", "Lcom/cognex/dataman/sdk/ConnectionState;");
				// Each read asks Java for the field's value and wraps it. TransferLocalRef lets
				// the wrapper release the local reference, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ConnectionState> (JNIEnv.GetStaticObjectField (class_ref, Connected_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Connecting_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/field[@name='Connecting']"
		[Register ("Connecting")]
		public static global::Com.Cognex.Dataman.Sdk.ConnectionState Connecting {
			get {
				if (Connecting_jfieldId == IntPtr.Zero)
					Connecting_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Connecting", "Lcom/cognex/dataman/sdk/ConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ConnectionState> (JNIEnv.GetStaticObjectField (class_ref, Connecting_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Disconnected_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/field[@name='Disconnected']"
		[Register ("Disconnected")]
		public static global::Com.Cognex.Dataman.Sdk.ConnectionState Disconnected {
			get {
				if (Disconnected_jfieldId == IntPtr.Zero)
					Disconnected_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disconnected", "Lcom/cognex/dataman/sdk/ConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ConnectionState> (JNIEnv.GetStaticObjectField (class_ref, Disconnected_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Disconnecting_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/field[@name='Disconnecting']"
		[Register ("Disconnecting")]
		public static global::Com.Cognex.Dataman.Sdk.ConnectionState Disconnecting {
			get {
				if (Disconnecting_jfieldId == IntPtr.Zero)
					Disconnecting_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disconnecting", "Lcom/cognex/dataman/sdk/ConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ConnectionState> (JNIEnv.GetStaticObjectField (class_ref, Disconnecting_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Static members need no declaration order, so the properties above can use this. Their
		/// first caller triggers the FindClass lookup, which is cached in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/ConnectionState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionState); }
		}

		/// <summary>
		/// Being internal, this constructor keeps code outside this assembly from building a
		/// ConnectionState. The runtime uses it to wrap enum references coming back from Java.
		/// </summary>
		internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ConnectionState;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ConnectionState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ConnectionState;");
			// The name is copied into a new Java string whose local reference must be freed by
			// hand. The finally block deletes it even when the Java call throws, for example when
			// the name matches no constant and Java's enum valueOf rejects it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Cognex.Dataman.Sdk.ConnectionState __ret = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ConnectionState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='ConnectionState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cognex/dataman/sdk/ConnectionState;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ConnectionState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cognex/dataman/sdk/ConnectionState;");
			// GetArray converts the Java array of every constant into a managed ConnectionState
			// array, wrapping each element, and TransferLocalRef releases the Java array
			// reference. The result is a managed array, so changing it never alters the enum.
			return (global::Com.Cognex.Dataman.Sdk.ConnectionState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Dataman.Sdk.ConnectionState));
		}
	}
}
