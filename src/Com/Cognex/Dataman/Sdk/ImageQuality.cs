/*
 * Lets managed code read the Java enum of image quality levels: the HIGH, LOW and MEDIUM
 * constants, each constant's int value, lookup by name and the full list. Every member takes the
 * same path. It resolves the Java class through class_ref, fetches and caches a JNI field or
 * method ID in a static on first use, then makes the JNI call and wraps the returned reference.
 * The class reference and IDs are shared by all callers and filled lazily, so no setup call is
 * needed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageQuality']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/ImageQuality", DoNotGenerateAcw=true)]
	public sealed partial class ImageQuality : global::Java.Lang.Enum {
		/// <summary>
		/// Zero means the field ID has not been looked up yet. The first read of High stores it,
		/// and later reads reuse it.
		/// </summary>
		static IntPtr HIGH_jfieldId;
		static IntPtr LOW_jfieldId;
		static IntPtr MEDIUM_jfieldId;
		internal static new IntPtr java_class_handle;

		// AUTO GENERATED FIELD
		[Register ("HIGH")]
		public static global::Com.Cognex.Dataman.Sdk.ImageQuality High {
			get {
				if (HIGH_jfieldId == IntPtr.Zero)
					HIGH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH", "Lcom/cognex/dataman/sdk/ImageQuality;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageQuality> (JNIEnv.GetStaticObjectField (class_ref, HIGH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("LOW")]
		public static global::Com.Cognex.Dataman.Sdk.ImageQuality Low {
			get {
				if (LOW_jfieldId == IntPtr.Zero)
					LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOW", "Lcom/cognex/dataman/sdk/ImageQuality;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageQuality> (JNIEnv.GetStaticObjectField (class_ref, LOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("MEDIUM")]
		public static global::Com.Cognex.Dataman.Sdk.ImageQuality Medium {
			get {
				if (MEDIUM_jfieldId == IntPtr.Zero)
					MEDIUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIUM", "Lcom/cognex/dataman/sdk/ImageQuality;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageQuality> (JNIEnv.GetStaticObjectField (class_ref, MEDIUM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base member, so lookups here target this enum's Java class
		/// and not java.lang.Enum. FindClass stores the class in java_class_handle and returns that
		/// stored handle on later calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/ImageQuality", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageQuality); }
		}

		/// <summary>
		/// Internal, so app code cannot create new constants. Wrappers come only from Java
		/// references returned by the members below.
		/// </summary>
		internal ImageQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		/// <summary>
		/// The int comes from the Java getValue method, not from the constant's position in
		/// Values().
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageQuality']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageQuality']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ImageQuality;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ImageQuality ValueOf (string p0)
		{
			// Names must match exactly, including case. ValueOf("HIGH") returns High, while
			// ValueOf("High") makes Java's valueOf throw IllegalArgumentException.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ImageQuality;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageQuality> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The Java string built from p0 is a local reference. Deleting it in finally
				// releases it even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageQuality']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cognex/dataman/sdk/ImageQuality;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ImageQuality[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cognex/dataman/sdk/ImageQuality;");
			// Copies the Java array from values() into a managed array of wrappers in declaration
			// order, then releases the array's local reference.
			return (global::Com.Cognex.Dataman.Sdk.ImageQuality[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Dataman.Sdk.ImageQuality));
		}
	}
}
