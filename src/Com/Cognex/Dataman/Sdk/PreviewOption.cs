/*
 * Holds the preview option flags as int consts and wraps the Java PreviewOption class so it can be
 * created or subclassed from managed code. The flags are single bits (1, 2, 4, 8, 16) and DEFAULTS
 * is 0, so they combine with OR and are tested with AND. For example, NoZoomButton | Paused is 1 |
 * 8 = 9, and 9 & Paused is non-zero. As consts, the values are copied into calling code at build
 * time, so a change here reaches callers only after they rebuild.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/PreviewOption", DoNotGenerateAcw=true)]
	public partial class PreviewOption : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='ALWAYS_SHOW']"
		[Register ("ALWAYS_SHOW")]
		public const int AlwaysShow = (int)16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='DEFAULTS']"
		[Register ("DEFAULTS")]
		public const int Defaults = (int)0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='HARDWARE_TRIGGER']"
		[Register ("HARDWARE_TRIGGER")]
		public const int HardwareTrigger = (int)4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='NO_ILLUMINATION_BUTTON']"
		[Register ("NO_ILLUMINATION_BUTTON")]
		public const int NoIlluminationButton = (int)2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='NO_ZOOM_BUTTON']"
		[Register ("NO_ZOOM_BUTTON")]
		public const int NoZoomButton = (int)1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public const int Paused = (int)8;
		/// <summary>
		/// Zero until class_ref first finds the Java class; afterwards it holds the shared global
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/PreviewOption", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreviewOption); }
		}

		/// <summary>
		/// Protected rather than internal because the class is not sealed, so subclasses can wrap
		/// an existing Java reference.
		/// </summary>
		protected PreviewOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='PreviewOption']/constructor[@name='PreviewOption' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PreviewOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper is already bound to a Java object, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class, so the instance is created from
			// GetType() by constructor signature instead of from PreviewOption's cached
			// constructor ID.
			if (GetType () != typeof (PreviewOption)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and kept in id_ctor for every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The object is allocated first and its constructor runs in FinishCreateInstance. The
			// wrapper is usable only after both calls.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
