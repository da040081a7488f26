/*
 * Wraps the Java enum with two directions, Incoming and Outgoing, plus name lookup and the list of
 * constants. Unlike the other enums here, it has no Value property. Both constants and both
 * methods resolve the Java class through class_ref, cache their JNI IDs in statics on first use,
 * then wrap what the Java side returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/TransferDirection", DoNotGenerateAcw=true)]
	public sealed partial class TransferDirection : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until Incoming is first read, then holds that field's ID for later reads.
		/// </summary>
		static IntPtr Incoming_jfieldId;

		/// <summary>
		/// The Java field is named in mixed case, "Incoming", so the lookup below must use that
		/// exact spelling.
		/// </summary>
		[Register ("Incoming")]
		public static global::Com.Cognex.Dataman.Sdk.TransferDirection Incoming {
			get {
				if (Incoming_jfieldId == IntPtr.Zero)
					Incoming_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Incoming", "Lcom/cognex/dataman/sdk/TransferDirection;");
				// The returned wrapper takes over the local reference from GetStaticObjectField
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.TransferDirection> (JNIEnv.GetStaticObjectField (class_ref, Incoming_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Outgoing_jfieldId;

		[Register ("Outgoing")]
		public static global::Com.Cognex.Dataman.Sdk.TransferDirection Outgoing {
			get {
				if (Outgoing_jfieldId == IntPtr.Zero)
					Outgoing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Outgoing", "Lcom/cognex/dataman/sdk/TransferDirection;");
				return global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.TransferDirection> (JNIEnv.GetStaticObjectField (class_ref, Outgoing_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the constants, but order does not matter, because class_ref fills this
		/// handle on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/TransferDirection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransferDirection); }
		}

		/// <summary>
		/// Internal, so new directions cannot be created in managed code; wrappers come only from
		/// Java references.
		/// </summary>
		internal TransferDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/TransferDirection;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.TransferDirection ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cognex/dataman/sdk/TransferDirection;");
			// ValueOf takes the same mixed-case names. ValueOf("Outgoing") returns Outgoing, while
			// ValueOf("OUTGOING") makes Java's valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.TransferDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the temporary Java string after the call, also when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[Register ("values", "()[Lcom/cognex/dataman/sdk/TransferDirection;", "")]
		public static unsafe global::Com.Cognex.Dataman.Sdk.TransferDirection[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cognex/dataman/sdk/TransferDirection;");
			// The result holds one wrapper per Java constant, in declaration order. It is built
			// from a fresh Java array whose reference is then released.
			return (global::Com.Cognex.Dataman.Sdk.TransferDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Dataman.Sdk.TransferDirection));
		}
	}
}
