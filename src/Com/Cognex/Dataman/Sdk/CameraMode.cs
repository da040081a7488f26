/*
 * Exposes four mode numbers of a Java class as C# constants: NoAimer 0, PassiveAimer 1,
 * ActiveAimer 2 and FrontCamera 3. Because they are const, callers embed the values at build time
 * and reading them never touches Java. The constructors either wrap an existing Java instance or
 * create a new one, and the class reference and constructor ID are cached on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/CameraMode", DoNotGenerateAcw=true)]
	public class CameraMode : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/CameraMode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraMode); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
		/// ownership of it.
		/// </summary>
		protected CameraMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']/constructor[@name='CameraMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CameraMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass constructor has already bound a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its runtime type so that Java holds an instance of
			// the subclass's own counterpart. Only a plain CameraMode uses the cached no-argument
			// constructor ID.
			if (GetType () != typeof (CameraMode)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The object is allocated and bound to this wrapper first, and then
			// FinishCreateInstance runs the Java constructor, so the handle is in place during
			// construction.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']/field[@name='ACTIVE_AIMER']"
		[Register ("ACTIVE_AIMER")]
		public const int ActiveAimer = (int) 2;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']/field[@name='FRONT_CAMERA']"
		[Register ("FRONT_CAMERA")]
		public const int FrontCamera = (int) 3;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']/field[@name='NO_AIMER']"
		[Register ("NO_AIMER")]
		public const int NoAimer = (int) 0;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='CameraMode']/field[@name='PASSIVE_AIMER']"
		[Register ("PASSIVE_AIMER")]
		public const int PassiveAimer = (int) 1;
	}
}
