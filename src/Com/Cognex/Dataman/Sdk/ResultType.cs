/*
 * Exposes the Java enum of result kinds to managed code: CODE_QUALITY_DATA, IMAGE, IMAGE_GRAPHICS,
 * NONE, READ_STRING, READ_XML, TRAINING_RESULTS and XML_STATISTICS. It also provides each kind's
 * int value, name lookup and the full list. Every constant property follows one pattern: look up
 * its JNI field ID once into a static slot, read the static Java field, then wrap the returned
 * reference. Value, ValueOf and Values do the same with cached method IDs. Nothing needs
 * initialising first, since class_ref and every ID are resolved on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ResultType']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/ResultType", DoNotGenerateAcw=true)]
	public sealed partial class ResultType : global::Java.Lang.Enum {
		/// <summary>
		/// One slot per constant, each zero until its property's first read stores the field ID. A
		/// typo in a field name or signature therefore shows up only when that property is first
		/// read.
		/// </summary>
		static IntPtr CODE_QUALITY_DATA_jfieldId;
		static IntPtr IMAGE_jfieldId;
		static IntPtr IMAGE_GRAPHICS_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr READ_STRING_jfieldId;
		static IntPtr READ_XML_jfieldId;
		static IntPtr TRAINING_RESULTS_jfieldId;
		static IntPtr XML_STATISTICS_jfieldId;
		/// <summary>
		/// Shared by all members through class_ref. It hides the Java.Lang.Enum field of the same
		/// name so this type keeps its own class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		// AUTO GENERATED FIELD
		[Register ("CODE_QUALITY_DATA")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType CodeQualityData {
			get {
				// The signature names the field's type, ResultType itself. GetStaticFieldID finds
				// the field only when both name and signature match.
				if (CODE_QUALITY_DATA_jfieldId == IntPtr.Zero)
					CODE_QUALITY_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE_QUALITY_DATA", "Lcom/cognex/dataman/sdk/ResultType;");
				// Each access wraps the current Java reference, and TransferLocalRef leaves
				// releasing that reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, CODE_QUALITY_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("IMAGE")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType Image {
			get {
				if (IMAGE_jfieldId == IntPtr.Zero)
					IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("IMAGE_GRAPHICS")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType ImageGraphics {
			get {
				if (IMAGE_GRAPHICS_jfieldId == IntPtr.Zero)
					IMAGE_GRAPHICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_GRAPHICS", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_GRAPHICS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("NONE")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/cognex/dataman/sdk/ResultType;");
				// NONE is a Java constant read like the others, so it comes back as a wrapper and
				// not as a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("READ_STRING")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType ReadString {
			get {
				if (READ_STRING_jfieldId == IntPtr.Zero)
					READ_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_STRING", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, READ_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("READ_XML")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType ReadXml {
			get {
				if (READ_XML_jfieldId == IntPtr.Zero)
					READ_XML_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_XML", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, READ_XML_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("TRAINING_RESULTS")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType TrainingResults {
			get {
				if (TRAINING_RESULTS_jfieldId == IntPtr.Zero)
					TRAINING_RESULTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRAINING_RESULTS", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, TRAINING_RESULTS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO GENERATED FIELD
		[Register ("XML_STATISTICS")]
		public static global::Com.Cognex.Dataman.Sdk.ResultType XmlStatistics {
			get {
				if (XML_STATISTICS_jfieldId == IntPtr.Zero)
					XML_STATISTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XML_STATISTICS", "Lcom/cognex/dataman/sdk/ResultType;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.GetStaticObjectField (class_ref, XML_STATISTICS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The first call finds the class and stores a global reference in
				// java_class_handle. Later calls return the stored handle without another lookup.
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/ResultType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResultType); }
		}

		/// <summary>
		/// Only Java references returned by the members here produce wrappers; app code cannot
		/// create new result kinds.
		/// </summary>
		internal ResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ResultType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// getValue is an instance method, so GetMethodID is used here, while ValueOf and
				// Values use GetStaticMethodID.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Casting through Java.Lang.Object gives the Handle of the Java object this
				// wrapper stands for, which is the target of the call.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ResultType;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ResultType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/ResultType;");
			// ValueOf("READ_XML") returns ReadXml. Any other name, including a differently cased
			// one such as "ReadXml", makes Java's valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the one-slot JNI argument array on the stack. It is valid only
				// inside this method, which is enough because the call completes before return.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether or not the Java call throws, and releases the Java string made from
				// p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.dataman.sdk']/enum[@name='ResultType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cognex/dataman/sdk/ResultType;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.ResultType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cognex/dataman/sdk/ResultType;");
			// Copies the Java array returned by values() into a managed ResultType[] in
			// declaration order, then drops the array's local reference.
			return (global::Com.Cognex.Dataman.Sdk.ResultType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Dataman.Sdk.ResultType));
		}
	}
}
