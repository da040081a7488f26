/*
 * Wraps the Java class of a connected reader system. An app gets one from the SDK when it connects
 * a reader and wraps its reference; the result collector takes it and implements its listener
 * interfaces, which are nested here as the generator nests Java's inner interfaces.
 */
using System;
using Android.Runtime;

namespace Com.Cognex.Dataman.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.dataman.sdk']/class[@name='DataManSystem']"
	[global::Android.Runtime.Register ("com/cognex/dataman/sdk/DataManSystem", DoNotGenerateAcw=true)]
	public sealed partial class DataManSystem : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnCodeQualityDataArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnCodeQualityDataArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnCodeQualityDataArrivedListener : IJavaObject, IDisposable {
			/// <summary>
			/// The JNI descriptor means a DataManSystem and a String in, void out; like the
			/// training result and XML statistics callbacks, this one has no int (I) result id.
			/// </summary>
			[Register ("onCodeQualityDataArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "")]
			void OnCodeQualityDataArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnImageArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnImageArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnImageArrivedListener : IJavaObject, IDisposable {
			/// <summary>
			/// Descriptor order is system, int (I), Bitmap; the C# parameters must keep that order,
			/// since the Register signature is what binds them to the Java method.
			/// </summary>
			[Register ("onImageArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILandroid/graphics/Bitmap;)V", "")]
			void OnImageArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, global::Android.Graphics.Bitmap p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnImageGraphicsArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnImageGraphicsArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnImageGraphicsArrivedListener : IJavaObject, IDisposable {
			/// <summary>
			/// Same descriptor as onReadStringArrived and onXmlResultArrived (system, int id,
			/// String); only the Java method name in Register tells the three apart.
			/// </summary>
			[Register ("onImageGraphicsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "")]
			void OnImageGraphicsArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnReadStringArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnReadStringArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnReadStringArrivedListener : IJavaObject, IDisposable {
			[Register ("onReadStringArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "")]
			void OnReadStringArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnTrainingResultArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnTrainingResultArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnTrainingResultArrivedListener : IJavaObject, IDisposable {
			[Register ("onTrainingResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "")]
			void OnTrainingResultArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnXmlResultArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnXmlResultArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnXmlResultArrivedListener : IJavaObject, IDisposable {
			[Register ("onXmlResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "")]
			void OnXmlResultArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.dataman.sdk']/interface[@name='DataManSystem.OnXmlStatisticsArrivedListener']"
		[Register ("com/cognex/dataman/sdk/DataManSystem$OnXmlStatisticsArrivedListener", DoNotGenerateAcw=true)]
		public partial interface IOnXmlStatisticsArrivedListener : IJavaObject, IDisposable {
			[Register ("onXmlStatisticsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "")]
			void OnXmlStatisticsArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1);
		}

		/// <summary>
		/// Zero until class_ref is first read, then the cached class handle; new hides
		/// Java.Lang.Object's static of the same name, so this wrapper caches its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while the cache is zero and stores the handle
				// in it, so every later read returns the same handle.
				return JNIEnv.FindClass ("com/cognex/dataman/sdk/DataManSystem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Being sealed, the class has no subtype, so GetType() on an instance always equals this
		/// ThresholdType.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataManSystem); }
		}

		/// <summary>
		/// The only constructor is internal, so C# code outside this assembly cannot create a
		/// DataManSystem directly; it wraps an existing reference instead, for instance through
		/// Java.Lang.Object.GetObject with TransferLocalRef, which hands that local reference over
		/// to the wrapper.
		/// </summary>
		internal DataManSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
