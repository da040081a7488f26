/*
 * Lets .NET code create and drive a Java result collector: construct it over a reader system
 * object, set how many results it caches and its timeout, forward reader callbacks, and get
 * complete or dropped results as .NET events. Each Java method has a managed wrapper that caches a
 * JNI method ID and then calls the Java method. The call is virtual when the object is exactly
 * this type and non-virtual when it is a managed subclass. A matching static n_ entry point, with
 * its cached delegate, lets Java call back into managed overrides. Both events share one listener
 * implementor. It is created on the first subscription, handed to Java through
 * SetResultCollectorListener, and detached once no handler is left. A nested invoker wraps
 * listeners implemented in Java, and the timer task wrapper exposes the Java run method.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ResultCollector']"
	[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector", DoNotGenerateAcw=true)]
	public class ResultCollector : global::Java.Lang.Object, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnCodeQualityDataArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnImageArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnImageGraphicsArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnReadStringArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnTrainingResultArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnXmlResultArrivedListener, global::Com.Cognex.Dataman.Sdk.DataManSystem.IOnXmlStatisticsArrivedListener
	{
		/// <summary>
		/// Holds the cached JNI class reference for the Java collector class. It stays zero until
		/// class_ref is first read and is shared by every instance and wrapper method below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and non-virtual call in this class goes through this property, so
		/// the class is looked up lazily on first use rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass searches only while the ref field is zero and afterwards returns the
				// stored reference. The slash-separated name must match the Register attribute on
				// the class, or lookups fail at runtime.
				return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wrappers compare GetType() with ThresholdType before every call. When they differ, the
		/// object is a managed subclass, and the call goes non-virtually to this Java class. A
		/// virtual call there would reach the subclass override again through its n_ entry point,
		/// and a base call from that override would recurse without end.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResultCollector); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java collector that already exists. The
		/// transfer value says whether the wrapper takes over the given reference or must make its
		/// own.
		/// </summary>
		protected ResultCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is fetched the first time an exact ResultCollector is built
		/// and reused for every later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_util_EnumSet_Ljava_util_concurrent_Executor_;
		[Register (".ctor", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/util/EnumSet;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe ResultCollector (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, global::Java.Util.EnumSet p1, global::Java.Util.Concurrent.IExecutor p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already made the object and is only
			// binding its managed peer. Returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The three constructor arguments go into a stack-allocated JValue array in signature
			// order. Changing the order or the count without changing the signature string passes
			// mismatched arguments to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the instance is created from the Java class that belongs to
			// the managed type, so that class's overrides can call back into managed code. The
			// cached base constructor ID would build a plain collector without those overrides.
			if (GetType () != typeof (ResultCollector)) {
				// StartCreateInstance only allocates the object. SetHandle with TransferLocalRef
				// binds it to this peer and takes over the returned local reference.
				// FinishCreateInstance then runs the constructor, so callbacks made during
				// construction already find their managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/util/EnumSet;Ljava/util/concurrent/Executor;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The subclass path returns here, so the base-class ID lookup below only runs for
				// exact ResultCollector instances.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/util/EnumSet;Ljava/util/concurrent/Executor;)V", __args);
				return;
			}

			// The ID is looked up against class_ref with the same signature string used above.
			// Both strings must stay identical to the Java constructor's descriptor.
			if (id_ctor_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_util_EnumSet_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_ctor_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_util_EnumSet_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/util/EnumSet;Ljava/util/concurrent/Executor;)V");
			// Same allocate, bind, then construct order as the subclass path, but through the
			// cached ID on the base class.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_util_EnumSet_Ljava_util_concurrent_Executor_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_util_EnumSet_Ljava_util_concurrent_Executor_, __args);
		}

		/// <summary>
		/// The delegate is kept in a static field so it stays reachable for as long as Java may
		/// call through the native pointer made from it. If it were collected, the next callback
		/// would jump into freed code.
		/// </summary>
		static Delegate cb_getResultCacheLength;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third string of the getter's Register attribute, which is why
		/// nothing calls it directly and warning 0169 is silenced. Renaming it breaks the link for
		/// subclasses that override the property.
		/// </summary>
		static Delegate GetGetResultCacheLengthHandler ()
		{
			if (cb_getResultCacheLength == null)
				cb_getResultCacheLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCacheLength);
			return cb_getResultCacheLength;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the getter. It resolves
		/// the peer with DoNotTransfer because the calling JNI frame owns the reference. It then
		/// reads the virtual property so the override answers.
		/// </summary>
		static int n_GetResultCacheLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCacheLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached for the same reason as the getter's delegate; its Action signature must match the
		/// Java setter's int parameter.
		/// </summary>
		static Delegate cb_setResultCacheLength_I;
#pragma warning disable 0169
		static Delegate GetSetResultCacheLength_IHandler ()
		{
			if (cb_setResultCacheLength_I == null)
				cb_setResultCacheLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCacheLength_I);
			return cb_setResultCacheLength_I;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion. Only the this reference has to be
		/// mapped back to the managed peer.
		/// </summary>
		static void n_SetResultCacheLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResultCacheLength = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getResultCacheLength;
		static IntPtr id_setResultCacheLength_I;
		public virtual unsafe int ResultCacheLength {
			[Register ("getResultCacheLength", "()I", "GetGetResultCacheLengthHandler")]
			get {
				if (id_getResultCacheLength == IntPtr.Zero)
					id_getResultCacheLength = JNIEnv.GetMethodID (class_ref, "getResultCacheLength", "()I");
				// Only the exact-type path uses the cached ID. The subclass path looks the method
				// up again on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getResultCacheLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultCacheLength", "()I"));
			}
			[Register ("setResultCacheLength", "(I)V", "GetSetResultCacheLength_IHandler")]
			set {
				if (id_setResultCacheLength_I == IntPtr.Zero)
					id_setResultCacheLength_I = JNIEnv.GetMethodID (class_ref, "setResultCacheLength", "(I)V");
				// A one-element stack array carries the new value. It holds no references, so
				// nothing needs releasing afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResultCacheLength_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultCacheLength", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Same caching pattern as the cache length property, but the delegate type returns long to
		/// match the J descriptor.
		/// </summary>
		static Delegate cb_getResultTimeOut;
#pragma warning disable 0169
		static Delegate GetGetResultTimeOutHandler ()
		{
			if (cb_getResultTimeOut == null)
				cb_getResultTimeOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetResultTimeOut);
			return cb_getResultTimeOut;
		}

		/// <summary>
		/// The getter's entry point for subclass overrides. The returned long flows back to Java
		/// unchanged as a Java long.
		/// </summary>
		static long n_GetResultTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultTimeOut;
		}
#pragma warning restore 0169

		static Delegate cb_setResultTimeOut_J;
#pragma warning disable 0169
		static Delegate GetSetResultTimeOut_JHandler ()
		{
			if (cb_setResultTimeOut_J == null)
				cb_setResultTimeOut_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetResultTimeOut_J);
			return cb_setResultTimeOut_J;
		}

		/// <summary>
		/// The incoming 64-bit value is assigned to the virtual property, so an override in a
		/// subclass sees it first.
		/// </summary>
		static void n_SetResultTimeOut_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResultTimeOut = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getResultTimeOut;
		static IntPtr id_setResultTimeOut_J;
		/// <summary>
		/// J in the descriptors is a Java 64-bit long, so the full C# long range passes through
		/// without narrowing. The unit of the value is set by the Java class, not here.
		/// </summary>
		public virtual unsafe long ResultTimeOut {
			[Register ("getResultTimeOut", "()J", "GetGetResultTimeOutHandler")]
			get {
				if (id_getResultTimeOut == IntPtr.Zero)
					id_getResultTimeOut = JNIEnv.GetMethodID (class_ref, "getResultTimeOut", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getResultTimeOut);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultTimeOut", "()J"));
			}
			[Register ("setResultTimeOut", "(J)V", "GetSetResultTimeOut_JHandler")]
			set {
				if (id_setResultTimeOut_J == IntPtr.Zero)
					id_setResultTimeOut_J = JNIEnv.GetMethodID (class_ref, "setResultTimeOut", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// As with the other members, a managed subclass calling base reaches the Java
				// setter non-virtually instead of looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResultTimeOut_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultTimeOut", "(J)V"), __args);
			}
		}

		static Delegate cb_clearCachedResults;
#pragma warning disable 0169
		static Delegate GetClearCachedResultsHandler ()
		{
			if (cb_clearCachedResults == null)
				cb_clearCachedResults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCachedResults);
			return cb_clearCachedResults;
		}

		/// <summary>
		/// Entry point for a subclass override of ClearCachedResults. It takes no arguments, so
		/// only the this reference is mapped.
		/// </summary>
		static void n_ClearCachedResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCachedResults ();
		}
#pragma warning restore 0169

		static IntPtr id_clearCachedResults;
		/// <summary>
		/// Forwards to the Java method with no arguments. Any clearing happens on the Java side,
		/// and nothing managed is reset here.
		/// </summary>
		[Register ("clearCachedResults", "()V", "GetClearCachedResultsHandler")]
		public virtual void ClearCachedResults ()
		{
			if (id_clearCachedResults == IntPtr.Zero)
				id_clearCachedResults = JNIEnv.GetMethodID (class_ref, "clearCachedResults", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearCachedResults);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCachedResults", "()V"));
		}

		static Delegate cb_emptyResultQueue;
#pragma warning disable 0169
		static Delegate GetEmptyResultQueueHandler ()
		{
			if (cb_emptyResultQueue == null)
				cb_emptyResultQueue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EmptyResultQueue);
			return cb_emptyResultQueue;
		}

		/// <summary>
		/// Entry point used when a managed subclass overrides EmptyResultQueue. Java reaches it
		/// through the handler named in the Register attribute below.
		/// </summary>
		static void n_EmptyResultQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EmptyResultQueue ();
		}
#pragma warning restore 0169

		static IntPtr id_emptyResultQueue;
		/// <summary>
		/// A no-argument forward to Java. It stays separate from ClearCachedResults because it
		/// calls a different Java method.
		/// </summary>
		[Register ("emptyResultQueue", "()V", "GetEmptyResultQueueHandler")]
		public virtual void EmptyResultQueue ()
		{
			if (id_emptyResultQueue == IntPtr.Zero)
				id_emptyResultQueue = JNIEnv.GetMethodID (class_ref, "emptyResultQueue", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_emptyResultQueue);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "emptyResultQueue", "()V"));
		}

		static Delegate cb_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler ()
		{
			if (cb_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == null)
				cb_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_);
			return cb_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a subclass overrides the code-quality callback. The system object
		/// is mapped to its wrapper, and the Java string is copied into a .NET string before the
		/// virtual call.
		/// </summary>
		static void n_OnCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCodeQualityDataArrived (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		/// <summary>
		/// This implements one of the reader listener interfaces, so the collector itself can be
		/// registered as a listener. A managed call just forwards both arguments to the Java
		/// implementation.
		/// </summary>
		[Register ("onCodeQualityDataArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "GetOnCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCodeQualityDataArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1)
		{
			if (id_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == IntPtr.Zero)
				id_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCodeQualityDataArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V");
			// NewString creates a Java string behind a JNI local reference. The finally block
			// deletes it even if the call throws, because local references pile up until control
			// returns to Java and the table that holds them is limited.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCodeQualityDataArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCodeQualityDataArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Action has five parameters: env, this, system, an int and a bitmap, matching the two
		/// references and one int in the Java descriptor.
		/// </summary>
		static Delegate cb_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_ == null)
				cb_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_);
			return cb_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// No string copy is needed here. The bitmap arrives as a Java object and is mapped to its
		/// Bitmap wrapper, and the int passes through as is.
		/// </summary>
		static void n_OnImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnImageArrived (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_;
		[Register ("onImageArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILandroid/graphics/Bitmap;)V", "GetOnImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnImageArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, global::Android.Graphics.Bitmap p2)
		{
			if (id_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onImageArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILandroid/graphics/Bitmap;)V");
			// Argument order is system, int, bitmap, matching the descriptor. Swapping the JValue
			// slots would pass the int where Java expects an object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onImageArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILandroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onImageArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILandroid/graphics/Bitmap;)V"), __args);
		}

		static Delegate cb_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler ()
		{
			if (cb_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == null)
				cb_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_);
			return cb_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		}

		/// <summary>
		/// Same shape as the read-string entry point: the system wrapper, a plain int, and a Java
		/// string copied to .NET before the virtual call.
		/// </summary>
		static void n_OnImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnImageGraphicsArrived (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		[Register ("onImageGraphicsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "GetOnImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler")]
		public virtual unsafe void OnImageGraphicsArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2)
		{
			if (id_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == IntPtr.Zero)
				id_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImageGraphicsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onImageGraphicsArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onImageGraphicsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler ()
		{
			if (cb_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == null)
				cb_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_);
			return cb_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides the read-string callback. The string
		/// is copied out before the override runs, so the override never touches the raw JNI
		/// reference.
		/// </summary>
		static void n_OnReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnReadStringArrived (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		[Register ("onReadStringArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "GetOnReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler")]
		public virtual unsafe void OnReadStringArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2)
		{
			if (id_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == IntPtr.Zero)
				id_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReadStringArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V");
			// The local reference to the new Java string is released in finally, so calling this
			// many times in a loop does not exhaust the local reference table.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReadStringArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReadStringArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler ()
		{
			if (cb_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == null)
				cb_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_);
			return cb_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-argument callback like the code-quality one: a system object and a string, with no
		/// int.
		/// </summary>
		static void n_OnTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTrainingResultArrived (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		[Register ("onTrainingResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "GetOnTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTrainingResultArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1)
		{
			if (id_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == IntPtr.Zero)
				id_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTrainingResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V");
			// The string's local reference lives only for this call. Java keeps the string alive
			// by its own reference if it holds on to it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onTrainingResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTrainingResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler ()
		{
			if (cb_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == null)
				cb_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_);
			return cb_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for subclass overrides of the XML result callback. The argument mapping is
		/// identical to the read-string one.
		/// </summary>
		static void n_OnXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnXmlResultArrived (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_;
		[Register ("onXmlResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V", "GetOnXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_Handler")]
		public virtual unsafe void OnXmlResultArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, int p1, string p2)
		{
			if (id_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ == IntPtr.Zero)
				id_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onXmlResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V");
			// The XML text crosses as one Java string. Large results are copied in full into a new
			// Java string on every call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onXmlResultArrived_Lcom_cognex_dataman_sdk_DataManSystem_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onXmlResultArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler ()
		{
			if (cb_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == null)
				cb_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_);
			return cb_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the statistics callback's two references, the system object and a string, then
		/// dispatches virtually.
		/// </summary>
		static void n_OnXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.DataManSystem p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.DataManSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnXmlStatisticsArrived (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_;
		[Register ("onXmlStatisticsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V", "GetOnXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_Handler")]
		public virtual unsafe void OnXmlStatisticsArrived (global::Com.Cognex.Dataman.Sdk.DataManSystem p0, string p1)
		{
			if (id_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ == IntPtr.Zero)
				id_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onXmlStatisticsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V");
			// Same create, call, then delete-in-finally sequence as the other string-carrying
			// wrappers.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onXmlStatisticsArrived_Lcom_cognex_dataman_sdk_DataManSystem_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onXmlStatisticsArrived", "(Lcom/cognex/dataman/sdk/DataManSystem;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_Handler ()
		{
			if (cb_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_ == null)
				cb_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ParseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_);
			return cb_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_;
		}

		/// <summary>
		/// The last argument is mapped only to a general Java object wrapper. Any more specific
		/// type must be recovered by the receiver.
		/// </summary>
		static void n_ParseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Dataman.Sdk.ResultType p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Dataman.Sdk.ResultType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ParseAndStoreResponse (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_;
		/// <summary>
		/// Takes a result type wrapper, an int and any Java object. All three go by handle or
		/// value, so no temporary references are made or freed.
		/// </summary>
		[Register ("parseAndStoreResponse", "(Lcom/cognex/dataman/sdk/ResultType;ILjava/lang/Object;)V", "GetParseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_Handler")]
		public virtual unsafe void ParseAndStoreResponse (global::Com.Cognex.Dataman.Sdk.ResultType p0, int p1, global::Java.Lang.Object p2)
		{
			if (id_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_ == IntPtr.Zero)
				id_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "parseAndStoreResponse", "(Lcom/cognex/dataman/sdk/ResultType;ILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_parseAndStoreResponse_Lcom_cognex_dataman_sdk_ResultType_ILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAndStoreResponse", "(Lcom/cognex/dataman/sdk/ResultType;ILjava/lang/Object;)V"), __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Entry point for a subclass override of Release. Java reaches it only through the handler
		/// named in the Register attribute below.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		/// <summary>
		/// Forwards to the Java release method. The managed wrapper itself is not disposed here, so
		/// its handle stays valid after the call.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		static Delegate cb_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_;
#pragma warning disable 0169
		static Delegate GetSetResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_Handler ()
		{
			if (cb_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_ == null)
				cb_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_);
			return cb_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_;
		}

		/// <summary>
		/// The listener reference from Java is mapped to the managed interface. A listener with no
		/// managed peer gets wrapped by the invoker class below.
		/// </summary>
		static void n_SetResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResultCollectorListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_;
		/// <summary>
		/// Installs the given listener on the Java collector, and passing null removes it. The
		/// events below call this same method with their own implementor, so a direct call made
		/// alongside event subscriptions sets a different listener on the Java side.
		/// </summary>
		[Register ("setResultCollectorListener", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener;)V", "GetSetResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_Handler")]
		public virtual unsafe void SetResultCollectorListener (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener p0)
		{
			if (id_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_ == IntPtr.Zero)
				id_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_ = JNIEnv.GetMethodID (class_ref, "setResultCollectorListener", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setResultCollectorListener_Lcom_cognex_mobile_barcode_sdk_resultcollector_ResultCollector_ResultCollectorListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultCollectorListener", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener;)V"), __args);
		}

		/// <summary>
		/// Weak reference to the one implementor that backs both events. By itself it does not keep
		/// the implementor alive; EventHelper only reuses it while the target is still alive.
		/// </summary>
		WeakReference weak_implementor_SetResultCollectorListener;

		/// <summary>
		/// Factory handed to EventHelper. It passes this collector as the sender that event
		/// handlers receive.
		/// </summary>
		IResultCollectorListenerImplementor __CreateIResultCollectorListenerImplementor ()
		{
			return new IResultCollectorListenerImplementor (this);
		}

		public event EventHandler<ComplexResultArrivedEventArgs> ComplexResultArrived {
			add {
				// AddEventHandler reuses the implementor held by the weak reference if it is
				// alive. Otherwise it creates one through the factory and registers it with
				// SetResultCollectorListener. Last, it runs the lambda that adds the handler to
				// the implementor's delegate field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor>(
						ref weak_implementor_SetResultCollectorListener,
						__CreateIResultCollectorListenerImplementor,
						SetResultCollectorListener,
						(__h) => __h.OnComplexResultArrivedHandler += value);
			}
			remove {
				// RemoveEventHandler runs the removal lambda, then asks __IsEmpty whether any
				// handler is left. For example, after subscribing to both events and removing only
				// this one, the simple-result handler keeps the Java listener attached. Removing
				// that one too makes __IsEmpty true, and SetResultCollectorListener(null) detaches
				// it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor>(
						ref weak_implementor_SetResultCollectorListener,
						global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor.__IsEmpty,
						__v => SetResultCollectorListener (null),
						(__h) => __h.OnComplexResultArrivedHandler -= value);
			}
		}

		/// <summary>
		/// Shares weak_implementor_SetResultCollectorListener with ComplexResultArrived.
		/// Subscribing to both events therefore registers a single Java listener that carries both
		/// delegate fields.
		/// </summary>
		public event EventHandler<SimpleResultDroppedEventArgs> SimpleResultDropped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor>(
						ref weak_implementor_SetResultCollectorListener,
						__CreateIResultCollectorListenerImplementor,
						SetResultCollectorListener,
						(__h) => __h.OnSimpleResultDroppedHandler += value);
			}
			remove {
				// The detach action ignores its argument and always clears the Java listener. It
				// runs only when both delegate fields are null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor>(
						ref weak_implementor_SetResultCollectorListener,
						global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListenerImplementor.__IsEmpty,
						__v => SetResultCollectorListener (null),
						(__h) => __h.OnSimpleResultDroppedHandler -= value);
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ResultCollector']/interface[@name='ResultCollector.ResultCollectorListener']"
		[Register ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener", "", "Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector/IResultCollectorListenerInvoker")]
		public interface IResultCollectorListener : IJavaObject, IDisposable
		{
			/// <summary>
			/// The third Register string names the handler method, the invoker type and the
			/// assembly. Renaming any of them breaks binding for managed classes that implement
			/// this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onComplexResultArrived", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResult;)V", "GetOnComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_Handler:Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector/IResultCollectorListenerInvoker, XamarinDataManLibrary")]
			void OnComplexResultArrived (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult p0);

			[global::Android.Runtime.Register ("onSimpleResultDropped", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;)V", "GetOnSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_Handler:Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector/IResultCollectorListenerInvoker, XamarinDataManLibrary")]
			void OnSimpleResultDropped (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0);
		}

		/// <summary>
		/// Carries the one complex result handed to the listener. P0 is set only by the constructor
		/// and is read-only afterward.
		/// </summary>
		public class ComplexResultArrivedEventArgs : System.EventArgs
		{
			public ComplexResultArrivedEventArgs(Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult p0)
			{
				this.p0 = p0;
			}
			public Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult P0
			{
				get { return this.p0; }
			}
			Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult p0;
		}

		/// <summary>
		/// Same shape as the complex-result arguments, but it carries the simple result Java
		/// reported as dropped.
		/// </summary>
		public class SimpleResultDroppedEventArgs : System.EventArgs
		{
			public SimpleResultDroppedEventArgs(Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0)
			{
				this.p0 = p0;
			}
			public Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult P0
			{
				get { return this.p0; }
			}
			Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0;
		}

		/// <summary>
		/// The Java class under the mono path is the Java-side twin of this implementor. Its name
		/// must equal the string passed to StartCreateInstance in the constructor.
		/// </summary>
		[Register ("mono/com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector_ResultCollectorListenerImplementor")]
		internal sealed class IResultCollectorListenerImplementor : global::Java.Lang.Object, IResultCollectorListener {
			/// <summary>
			/// The object given to handlers as sender; here it is the collector that built the
			/// implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java twin is allocated with its no-argument constructor and bound before sender
			/// is set. No handler can run before the first subscription returns, so the order is
			/// harmless.
			/// </summary>
			public IResultCollectorListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector_ResultCollectorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// A public delegate field rather than an event, so the EventHelper lambdas can combine
			/// into it and remove from it directly.
			/// </summary>
			public EventHandler<ComplexResultArrivedEventArgs> OnComplexResultArrivedHandler;
#pragma warning restore 0649

			public void OnComplexResultArrived (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult p0)
			{
				// The handler is copied to a local before the null check, so a removal on another
				// thread between the check and the call cannot cause a null dereference.
				EventHandler<ComplexResultArrivedEventArgs> __h = OnComplexResultArrivedHandler;
				if (__h != null)
					__h (sender, new ComplexResultArrivedEventArgs (p0));
			}

#pragma warning disable 0649
			/// <summary>
			/// Holds the handlers for dropped simple results. It is changed only through the
			/// SimpleResultDropped accessors.
			/// </summary>
			public EventHandler<SimpleResultDroppedEventArgs> OnSimpleResultDroppedHandler;
#pragma warning restore 0649

			/// <summary>
			/// Raises SimpleResultDropped with the collector as sender. If no handler is attached,
			/// the result is ignored.
			/// </summary>
			public void OnSimpleResultDropped (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0)
			{
				EventHandler<SimpleResultDroppedEventArgs> __h = OnSimpleResultDroppedHandler;
				if (__h != null)
					__h (sender, new SimpleResultDroppedEventArgs (p0));
			}

			/// <summary>
			/// Used by both remove accessors to decide when to detach. It returns true only when
			/// neither delegate field has a handler left.
			/// </summary>
			internal static bool __IsEmpty (IResultCollectorListenerImplementor value)
			{
				return value.OnComplexResultArrivedHandler == null && value.OnSimpleResultDroppedHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ResultCollector']/interface[@name='ResultCollector.ResultCollectorListener']"
		[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener", DoNotGenerateAcw=true)]
		internal class IResultCollectorListenerInvoker : global::Java.Lang.Object, IResultCollectorListener {

			/// <summary>
			/// The interface's class reference is resolved once when the type initializes and is
			/// used only by Validate to type-check handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener");

			/// <summary>
			/// A per-instance global reference to the wrapped object's actual class. Method IDs are
			/// looked up on it, so a Java subclass's implementation is the one found.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResultCollectorListenerInvoker); }
			}

			/// <summary>
			/// Maps a handle to the interface, reusing an existing managed peer if there is one;
			/// otherwise the runtime wraps it.
			/// </summary>
			public static IResultCollectorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResultCollectorListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the Java listener interface is rejected with InvalidCastException naming its real
			/// class, rather than failing later on a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.cognex.mobile.barcode.sdk.resultcollector.ResultCollector.ResultCollectorListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference, then zeroes it so a second Dispose does not
			/// delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResultCollectorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global one to outlive construction, then the local
				// reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_;
			/// <summary>
			/// Not static, unlike the main class's IDs, because each invoker may wrap an object of
			/// a different Java class.
			/// </summary>
			IntPtr id_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_;
			public unsafe void OnComplexResultArrived (ComplexResult p0)
			{
				if (id_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_ == IntPtr.Zero)
					id_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_ = JNIEnv.GetMethodID (class_ref, "onComplexResultArrived", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call, so whatever Java object is wrapped runs its own
				// onComplexResultArrived.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_, __args);
			}

#pragma warning disable 0169
			static Delegate GetOnComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_Handler ()
			{
				if (cb_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_ == null)
					cb_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_);
				return cb_onComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_;
			}

			/// <summary>
			/// When a managed class implements this interface, its Java-side method is bound here
			/// through the interface's Register attribute. For the implementor, this is how a
			/// Java-delivered result ends up raising ComplexResultArrived.
			/// </summary>
			static void n_OnComplexResultArrived_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnComplexResultArrived (p0);
			}
#pragma warning restore 0169

			static Delegate cb_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_;
			IntPtr id_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_;
			public unsafe void OnSimpleResultDropped (SimpleResult p0)
			{
				if (id_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ == IntPtr.Zero)
					id_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ = JNIEnv.GetMethodID (class_ref, "onSimpleResultDropped", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual dispatch as the complex-result method, passing the simple result's
				// handle unchanged.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_, __args);
			}

#pragma warning disable 0169
			static Delegate GetOnSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_Handler ()
			{
				if (cb_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ == null)
					cb_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_);
				return cb_onSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_;
			}

			/// <summary>
			/// Java-to-managed path for dropped results. It maps the result to its wrapper and
			/// calls the managed implementation, which for the implementor raises
			/// SimpleResultDropped.
			/// </summary>
			static void n_OnSimpleResultDropped_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.IResultCollectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSimpleResultDropped (p0);
			}
#pragma warning restore 0169

		}

		/// <java-name>
		/// com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultTimeOutTimerTask
		/// </java-name>
		[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultTimeOutTimerTask", DoNotGenerateAcw=true)]
		public class ResultTimeOutTimerTask : global::Java.Util.TimerTask {
			/// <summary>
			/// Cached class reference for the nested Java timer task class, separate from the outer
			/// class's field of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultTimeOutTimerTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets Run call the Java method non-virtually when a managed subclass calls base.Run,
			/// avoiding a loop back through n_Run.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResultTimeOutTimerTask); }
			}

			/// <summary>
			/// The only constructor wraps a Java task that already exists. Managed code cannot
			/// create a new one except through a subclass using this constructor.
			/// </summary>
			protected ResultTimeOutTimerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for Java calling Run on a managed subclass, kept static so it stays
			/// reachable.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Timer threads reach managed overrides of Run through this entry point, which maps
			/// the task to its peer and dispatches virtually.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.ResultTimeOutTimerTask __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ResultCollector.ResultTimeOutTimerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			[Register ("run", "()V", "GetRunHandler")]
			public override void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}
	}
}
