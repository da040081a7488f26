/*
 * Wraps the Java result the collector hands to its listener once the simple results of one
 * result id are gathered: the simple results it carries, and whether every requested type was in.
 */
using System;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResult']"
	[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResult", DoNotGenerateAcw=true)]
	public sealed partial class ComplexResult : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ComplexResult); }
		}

		internal ComplexResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getSimpleResults;
		public unsafe global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult[] SimpleResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResult']/method[@name='getSimpleResults' and count(parameter)=0]"
			[Register ("getSimpleResults", "()[Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;", "")]
			get {
				if (id_getSimpleResults == IntPtr.Zero)
					id_getSimpleResults = JNIEnv.GetMethodID (class_ref, "getSimpleResults", "()[Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;");
				return (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSimpleResults), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult));
			}
		}

		static IntPtr id_isComplete;
		public unsafe bool IsComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResult']/method[@name='isComplete' and count(parameter)=0]"
			[Register ("isComplete", "()Z", "")]
			get {
				if (id_isComplete == IntPtr.Zero)
					id_isComplete = JNIEnv.GetMethodID (class_ref, "isComplete", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isComplete);
			}
		}
	}
}
