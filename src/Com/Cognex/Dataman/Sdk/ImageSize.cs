/*
 * Exposes the Java enum of image sizes (FULL, QUARTER, SIXTEENTH, SIXTYFOURTH) to managed code,
 * with each constant's int value, lookup by name and the list of all constants. Each member
 * resolves the Java class via class_ref, caches its JNI field or method ID in a static the first
 * time, then calls through JNIEnv and wraps the result. Because the IDs and class handle are
 * shared and filled on demand, members may be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageSize']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/ImageSize", DoNotGenerateAcw=true)]
	public sealed partial class ImageSize : global::Java.Lang.Enum {
		/// <summary>
		/// Each of these four statics starts at zero. It holds the JNI field ID of one constant
		/// once that constant's property has been read.
		/// </summary>
		static IntPtr FULL_jfieldId;
		static IntPtr QUARTER_jfieldId;
		static IntPtr SIXTEENTH_jfieldId;
		static IntPtr SIXTYFOURTH_jfieldId;
		internal static new IntPtr java_class_handle;

		// AUTO GENERATED FIELD
		[Register ("FULL")]
		public static global::Com.Cognex.Dataman.Sdk.ImageSize Full {
			get {
				if (FULL_jfieldId == IntPtr.Zero)
					FULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULL", "Lcom/cognex/dataman/sdk/ImageSize;");
				// Reads the static Java field on every access and wraps the returned local
				// reference. Through TransferLocalRef, the wrapper takes ownership of that
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageSize> (JNIEnv.GetStaticObjectField (class_ref, FULL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("QUARTER")]
		public static global::Com.Cognex.Dataman.Sdk.ImageSize Quarter {
			get {
				if (QUARTER_jfieldId == IntPtr.Zero)
					QUARTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUARTER", "Lcom/cognex/dataman/sdk/ImageSize;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageSize> (JNIEnv.GetStaticObjectField (class_ref, QUARTER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("SIXTEENTH")]
		public static global::Com.Cognex.Dataman.Sdk.ImageSize Sixteenth {
			get {
				if (SIXTEENTH_jfieldId == IntPtr.Zero)
					SIXTEENTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIXTEENTH", "Lcom/cognex/dataman/sdk/ImageSize;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageSize> (JNIEnv.GetStaticObjectField (class_ref, SIXTEENTH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("SIXTYFOURTH")]
		public static global::Com.Cognex.Dataman.Sdk.ImageSize Sixtyfourth {
			get {
				if (SIXTYFOURTH_jfieldId == IntPtr.Zero)
					SIXTYFOURTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIXTYFOURTH", "Lcom/cognex/dataman/sdk/ImageSize;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageSize> (JNIEnv.GetStaticObjectField (class_ref, SIXTYFOURTH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass resolves the Java class only while java_class_handle is still zero and keeps
		/// it there, so every member below shares one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/ImageSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tie this wrapper to
		/// its own Java class when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageSize); }
		}

		internal ImageSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageSize']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Calls getValue on the Java object behind this wrapper through its Handle. The
				// int is whatever the Java side returns, not the enum's ordinal.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ImageSize;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ImageSize ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ImageSize;");
			// The argument becomes a Java string local reference that the JValue slot points at.
			// It must outlive the call, so it is released only in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The name must be exact and case-sensitive. "QUARTER" yields Quarter, while
				// "Quarter" or any other spelling makes Java's valueOf throw
				// IllegalArgumentException.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ImageSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ImageSize']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cognex/dataman/sdk/ImageSize;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ImageSize[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cognex/dataman/sdk/ImageSize;");
			// GetArray builds a managed ImageSize[] from the returned Java array, then releases
			// that array's local reference.
			return (global::Com.Cognex.Dataman.Sdk.ImageSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Dataman.Sdk.ImageSize));
		}
	}
}
