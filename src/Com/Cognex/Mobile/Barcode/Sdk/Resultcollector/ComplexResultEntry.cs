/*
 * Wraps a Java result-collector entry class so C# code can create, read and extend it through JNI.
 * Every member follows one path: a JNI id is looked up once through class_ref and kept in a static
 * field, the arguments go into a stack array of JValue, the Java member is called, and any
 * returned reference is wrapped with ownership passed to the managed side. Instance calls choose
 * virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType, so C#
 * subclasses can still reach the Java base code. The cb_ and n_ pairs run the other way and let
 * calls made from Java land on C# overrides of the virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector {
/// <summary>
/// Register binds this type to the named Java class. DoNotGenerateAcw=true means no Android
/// callable wrapper is produced for it, because that Java class already exists and acts as its
/// peer.
/// </summary>
[global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry", DoNotGenerateAcw=true)]
public class ComplexResultEntry : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/field[@name='collectedResultTypes']"
	[Register ("collectedResultTypes")]
	public global::Java.Util.EnumSet CollectedResultTypes {
		get {
			// The field id is fetched on first use and then reused. The zero test takes no lock,
			// so two threads may both look it up, and each stores the same id for the same class.
			if (collectedResultTypes_jfieldId == IntPtr.Zero)
				collectedResultTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "collectedResultTypes", "Ljava/util/EnumSet;");
			// GetObjectField yields a local reference. TransferLocalRef makes the wrapper take it
			// over and release it, so repeated reads do not fill the thread's local reference
			// table.
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.GetObjectField (Handle, collectedResultTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (collectedResultTypes_jfieldId == IntPtr.Zero)
				collectedResultTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "collectedResultTypes", "Ljava/util/EnumSet;");
			// ToLocalJniHandle gives this setter its own local reference to the new set. That
			// reference belongs to this setter and nobody else, which is why it must be deleted
			// below.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, collectedResultTypes_jfieldId, local_value);
			} finally {
				// Deleting in finally releases the local reference even when SetField throws.
				// Without it, the reference would stay alive until the surrounding native frame
				// returns, which on a long-lived managed thread may be never.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
	/// <summary>
	/// Cached JNI field id for collectedResultTypes. It is zero until the first get or set of
	/// CollectedResultTypes.
	/// </summary>
	static IntPtr collectedResultTypes_jfieldId;
	/// <summary>
	/// Class handle filled in by FindClass the first time class_ref is read. The new modifier hides
	/// the base class member of the same name.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			// FindClass resolves the class only while java_class_handle is zero and returns the
			// stored handle after that. Every field, method and constructor id in this type is
			// therefore looked up against one class reference.
			return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry", ref java_class_handle);
		}
	}

	/// <summary>
	/// Together with ThresholdType, this names the Java class whose methods this wrapper binds. The
	/// instance members use it as the target class for nonvirtual calls made on behalf of C#
	/// subclasses.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Instance members compare GetType() against this value. An exact match means the object is a
	/// plain ComplexResultEntry; anything else means a C# subclass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (ComplexResultEntry); }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one. The runtime uses it when it
	/// has to produce a C# peer for a Java reference, such as the this and p0 arguments of the n_
	/// callbacks; transfer says whether the new wrapper owns that reference.
	/// </summary>
	protected ComplexResultEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached id of the Java no-argument constructor. It is used only when the exact type is being
	/// constructed.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/constructor[@name='ComplexResultEntry' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe ComplexResultEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when the Java side created the object first and the runtime is now
		// building its C# peer. Creating another Java object here would leave one C# instance tied
		// to the wrong Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A C# subclass has its own Java peer class, so the Java object must be created from
			// that class through GetType() and the ()V signature. An instance of the base class
			// would never route calls to the subclass overrides.
			if (GetType () != typeof (ComplexResultEntry)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
				// constructor, so the C# peer is registered before any constructor code runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Exact type: the cached base constructor id is all that is needed, and it is fetched
			// only once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Delegate for Java calls to getContainedImageIdsAsString. The handler named in the property's
	/// Register attribute builds it once and then reuses it.
	/// </summary>
	static Delegate cb_getContainedImageIdsAsString;
#pragma warning disable 0169
	/// <summary>
	/// The runtime finds this method by the name given in Register when it binds native methods for
	/// a C# subclass. The delegate it returns sends Java calls into the C# property, so an override
	/// runs.
	/// </summary>
	static Delegate GetGetContainedImageIdsAsStringHandler ()
	{
		if (cb_getContainedImageIdsAsString == null)
			cb_getContainedImageIdsAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainedImageIdsAsString);
		return cb_getContainedImageIdsAsString;
	}

	/// <summary>
	/// Entry point from Java. native__this is borrowed from the JNI call, hence DoNotTransfer, and
	/// NewString returns the C# result as a fresh local reference that the Java caller receives.
	/// </summary>
	static IntPtr n_GetContainedImageIdsAsString (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ContainedImageIdsAsString);
	}
#pragma warning restore 0169

	static IntPtr id_getContainedImageIdsAsString;
	/// <summary>
	/// Virtual so a C# subclass can override it; Java callers reach that override through the
	/// handler above.
	/// </summary>
	public virtual unsafe string ContainedImageIdsAsString {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getContainedImageIdsAsString' and count(parameter)=0]"
		[Register ("getContainedImageIdsAsString", "()Ljava/lang/String;", "GetGetContainedImageIdsAsStringHandler")]
		get {
			if (id_getContainedImageIdsAsString == IntPtr.Zero)
				id_getContainedImageIdsAsString = JNIEnv.GetMethodID (class_ref, "getContainedImageIdsAsString", "()Ljava/lang/String;");
			// An exact type gets a plain virtual call. For a C# subclass, the Java method on the
			// peer is bound to the C# override, so a virtual call coming from
			// base.ContainedImageIdsAsString would come straight back and recurse forever; the
			// nonvirtual call runs the Java base body instead. That branch looks the method id up
			// again on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContainedImageIdsAsString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainedImageIdsAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getContainedResultIdsAsString, built on first request by
	/// the handler below.
	/// </summary>
	static Delegate cb_getContainedResultIdsAsString;
#pragma warning disable 0169
	static Delegate GetGetContainedResultIdsAsStringHandler ()
	{
		if (cb_getContainedResultIdsAsString == null)
			cb_getContainedResultIdsAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainedResultIdsAsString);
		return cb_getContainedResultIdsAsString;
	}

	/// <summary>
	/// Borrows native__this, reads the possibly overridden C# property, and returns a new Java
	/// string to the caller.
	/// </summary>
	static IntPtr n_GetContainedResultIdsAsString (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ContainedResultIdsAsString);
	}
#pragma warning restore 0169

	static IntPtr id_getContainedResultIdsAsString;
	/// <summary>
	/// Same binding pattern as ContainedImageIdsAsString, but for the result ids the entry
	/// contains.
	/// </summary>
	public virtual unsafe string ContainedResultIdsAsString {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getContainedResultIdsAsString' and count(parameter)=0]"
		[Register ("getContainedResultIdsAsString", "()Ljava/lang/String;", "GetGetContainedResultIdsAsStringHandler")]
		get {
			if (id_getContainedResultIdsAsString == IntPtr.Zero)
				id_getContainedResultIdsAsString = JNIEnv.GetMethodID (class_ref, "getContainedResultIdsAsString", "()Ljava/lang/String;");
			// GetString converts the returned Java string to a .NET string and frees the local
			// reference it was given.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContainedResultIdsAsString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainedResultIdsAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getReferredImageIdsAsString.
	/// </summary>
	static Delegate cb_getReferredImageIdsAsString;
#pragma warning disable 0169
	static Delegate GetGetReferredImageIdsAsStringHandler ()
	{
		if (cb_getReferredImageIdsAsString == null)
			cb_getReferredImageIdsAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferredImageIdsAsString);
		return cb_getReferredImageIdsAsString;
	}

	/// <summary>
	/// Routes a Java call into the C# ReferredImageIdsAsString, so a subclass override answers Java
	/// callers too.
	/// </summary>
	static IntPtr n_GetReferredImageIdsAsString (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ReferredImageIdsAsString);
	}
#pragma warning restore 0169

	static IntPtr id_getReferredImageIdsAsString;
	public virtual unsafe string ReferredImageIdsAsString {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getReferredImageIdsAsString' and count(parameter)=0]"
		[Register ("getReferredImageIdsAsString", "()Ljava/lang/String;", "GetGetReferredImageIdsAsStringHandler")]
		get {
			// The id is cached on the first read; a subclass call instead fetches it from
			// ThresholdClass each time.
			if (id_getReferredImageIdsAsString == IntPtr.Zero)
				id_getReferredImageIdsAsString = JNIEnv.GetMethodID (class_ref, "getReferredImageIdsAsString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReferredImageIdsAsString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferredImageIdsAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getReferredResultIdsAsString.
	/// </summary>
	static Delegate cb_getReferredResultIdsAsString;
#pragma warning disable 0169
	static Delegate GetGetReferredResultIdsAsStringHandler ()
	{
		if (cb_getReferredResultIdsAsString == null)
			cb_getReferredResultIdsAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferredResultIdsAsString);
		return cb_getReferredResultIdsAsString;
	}

	/// <summary>
	/// Borrowed this reference in, new local string reference out, like the other string callbacks.
	/// </summary>
	static IntPtr n_GetReferredResultIdsAsString (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ReferredResultIdsAsString);
	}
#pragma warning restore 0169

	static IntPtr id_getReferredResultIdsAsString;
	public virtual unsafe string ReferredResultIdsAsString {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getReferredResultIdsAsString' and count(parameter)=0]"
		[Register ("getReferredResultIdsAsString", "()Ljava/lang/String;", "GetGetReferredResultIdsAsStringHandler")]
		get {
			if (id_getReferredResultIdsAsString == IntPtr.Zero)
				id_getReferredResultIdsAsString = JNIEnv.GetMethodID (class_ref, "getReferredResultIdsAsString", "()Ljava/lang/String;");
			// Virtual call for the exact type, nonvirtual call to the Java base body for
			// subclasses, so an override that calls base does not loop.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReferredResultIdsAsString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferredResultIdsAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate through which Java reaches a C# override of SimpleResults.
	/// </summary>
	static Delegate cb_getSimpleResults;
#pragma warning disable 0169
	static Delegate GetGetSimpleResultsHandler ()
	{
		if (cb_getSimpleResults == null)
			cb_getSimpleResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleResults);
		return cb_getSimpleResults;
	}

	/// <summary>
	/// Called from Java. The dictionary the C# property returns is turned into a Java map handle,
	/// and that new local reference goes back to the Java caller.
	/// </summary>
	static IntPtr n_GetSimpleResults (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaDictionary<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry>.ToLocalJniHandle (__this.SimpleResults);
	}
#pragma warning restore 0169

	static IntPtr id_getSimpleResults;
	/// <summary>
	/// The Java method returns a HashMap; here it is typed as an IDictionary from SimpleResultId to
	/// SimpleResultEntry.
	/// </summary>
	public virtual global::System.Collections.Generic.IDictionary<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry> SimpleResults {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getSimpleResults' and count(parameter)=0]"
		[Register ("getSimpleResults", "()Ljava/util/HashMap;", "GetGetSimpleResultsHandler")]
		get {
			if (id_getSimpleResults == IntPtr.Zero)
				id_getSimpleResults = JNIEnv.GetMethodID (class_ref, "getSimpleResults", "()Ljava/util/HashMap;");
			// FromJniHandle takes over the local reference of the returned HashMap and wraps it as
			// a JavaDictionary with those key and value types.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaDictionary<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSimpleResults), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaDictionary<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId, global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleResults", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getSimpleResultsAsString.
	/// </summary>
	static Delegate cb_getSimpleResultsAsString;
#pragma warning disable 0169
	static Delegate GetGetSimpleResultsAsStringHandler ()
	{
		if (cb_getSimpleResultsAsString == null)
			cb_getSimpleResultsAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleResultsAsString);
		return cb_getSimpleResultsAsString;
	}

	/// <summary>
	/// Gives Java callers the C# string form of the simple results, so an override is honoured on
	/// both sides.
	/// </summary>
	static IntPtr n_GetSimpleResultsAsString (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.SimpleResultsAsString);
	}
#pragma warning restore 0169

	static IntPtr id_getSimpleResultsAsString;
	public virtual unsafe string SimpleResultsAsString {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='getSimpleResultsAsString' and count(parameter)=0]"
		[Register ("getSimpleResultsAsString", "()Ljava/lang/String;", "GetGetSimpleResultsAsStringHandler")]
		get {
			// First read caches the id; later reads of the exact type reuse it.
			if (id_getSimpleResultsAsString == IntPtr.Zero)
				id_getSimpleResultsAsString = JNIEnv.GetMethodID (class_ref, "getSimpleResultsAsString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSimpleResultsAsString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleResultsAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to addSimpleResult. Its void shape matches the Java method,
	/// so it is an Action rather than a Func.
	/// </summary>
	static Delegate cb_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_;
#pragma warning disable 0169
	static Delegate GetAddSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_Handler ()
	{
		if (cb_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_ == null)
			cb_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_);
		return cb_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_;
	}

	/// <summary>
	/// Both references are borrowed from the JNI call. The entry Java passed is wrapped and handed
	/// to AddSimpleResult, so a C# override receives that same Java object.
	/// </summary>
	static void n_AddSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddSimpleResult (p0);
	}
#pragma warning restore 0169

	static IntPtr id_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='addSimpleResult' and count(parameter)=1 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResultEntry']]"
	[Register ("addSimpleResult", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry;)V", "GetAddSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_Handler")]
	public virtual unsafe void AddSimpleResult (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultEntry p0)
	{
		if (id_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_ == IntPtr.Zero)
			id_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_ = JNIEnv.GetMethodID (class_ref, "addSimpleResult", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry;)V");
		// stackalloc keeps the single argument slot on the stack. It needs no freeing and is valid
		// only during this call, which is why the method is unsafe.
		JValue* __args = stackalloc JValue [1];
		// JValue carries p0's existing handle; no new reference is created for the call.
		__args [0] = new JValue (p0);
		// Exact type gets a virtual call; a subclass gets the Java base addSimpleResult through a
		// nonvirtual call, so an override calling base does not re-enter itself.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_addSimpleResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultEntry_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSimpleResult", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry;)V"), __args);
	}

	/// <summary>
	/// Static, so there is no cb_ handler: a Java static method cannot be overridden, so there is
	/// no override to route back to C#.
	/// </summary>
	static IntPtr id_convertToComplexResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='convertToComplexResult' and count(parameter)=2 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.ComplexResultEntry'] and parameter[2][@type='boolean']]"
	[Register ("convertToComplexResult", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry;Z)Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResult;", "")]
	public static unsafe global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult ConvertToComplexResult (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry p0, bool p1)
	{
		if (id_convertToComplexResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Z == IntPtr.Zero)
			id_convertToComplexResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Z = JNIEnv.GetStaticMethodID (class_ref, "convertToComplexResult", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry;Z)Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResult;");
		// Two slots in Java parameter order: p0 is the entry to convert and p1 is the boolean
		// flag. JValue stores the bool as a JNI jboolean.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// The call targets class_ref because there is no receiver object. The returned
		// ComplexResult is wrapped with TransferLocalRef, so its local reference is released by
		// the wrapper.
		return global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToComplexResult_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Z, __args), JniHandleOwnership.TransferLocalRef);
	}


	/// <summary>
	/// Cached delegate for Java calls to isComplete. It returns bool, hence Func with a bool
	/// result.
	/// </summary>
	static Delegate cb_isComplete_Ljava_util_EnumSet_;
#pragma warning disable 0169
	static Delegate GetIsComplete_Ljava_util_EnumSet_Handler ()
	{
		if (cb_isComplete_Ljava_util_EnumSet_ == null)
			cb_isComplete_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsComplete_Ljava_util_EnumSet_);
		return cb_isComplete_Ljava_util_EnumSet_;
	}

	/// <summary>
	/// The EnumSet argument is borrowed and wrapped without taking ownership. The override's answer
	/// is passed straight back to Java as the boolean result.
	/// </summary>
	static bool n_IsComplete_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Util.EnumSet p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsComplete (p0);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_isComplete_Ljava_util_EnumSet_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='isComplete' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet&lt;com.cognex.mobile.barcode.sdk.resultcollector.ResultType&gt;']]"
	[Register ("isComplete", "(Ljava/util/EnumSet;)Z", "GetIsComplete_Ljava_util_EnumSet_Handler")]
	public virtual unsafe bool IsComplete (global::Java.Util.EnumSet p0)
	{
		// The Java parameter is an EnumSet of ResultType, but the C# parameter is a raw EnumSet,
		// so the compiler does not check what kind of elements the passed set holds.
		if (id_isComplete_Ljava_util_EnumSet_ == IntPtr.Zero)
			id_isComplete_Ljava_util_EnumSet_ = JNIEnv.GetMethodID (class_ref, "isComplete", "(Ljava/util/EnumSet;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret;
		// The nonvirtual branch calls the Java isComplete body itself, so a C# override that calls
		// base.IsComplete gets the Java answer instead of recursing.
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_isComplete_Ljava_util_EnumSet_, __args);
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isComplete", "(Ljava/util/EnumSet;)Z"), __args);
		return __ret;
	}

	static IntPtr id_isImageCollected_Ljava_util_EnumSet_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='isImageCollected' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet&lt;com.cognex.mobile.barcode.sdk.resultcollector.ResultType&gt;']]"
	[Register ("isImageCollected", "(Ljava/util/EnumSet;)Z", "")]
	public static unsafe bool IsImageCollected (global::Java.Util.EnumSet p0)
	{
		// Static predicate: it takes no entry, only the passed set, and cannot be overridden, so
		// it is always a direct static call on class_ref.
		if (id_isImageCollected_Ljava_util_EnumSet_ == IntPtr.Zero)
			id_isImageCollected_Ljava_util_EnumSet_ = JNIEnv.GetStaticMethodID (class_ref, "isImageCollected", "(Ljava/util/EnumSet;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isImageCollected_Ljava_util_EnumSet_, __args);
		return __ret;
	}

	static IntPtr id_isImageGraphicsCollected_Ljava_util_EnumSet_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='isImageGraphicsCollected' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet&lt;com.cognex.mobile.barcode.sdk.resultcollector.ResultType&gt;']]"
	[Register ("isImageGraphicsCollected", "(Ljava/util/EnumSet;)Z", "")]
	public static unsafe bool IsImageGraphicsCollected (global::Java.Util.EnumSet p0)
	{
		// Same static shape as IsImageCollected. The id is looked up on the first call and reused
		// after that.
		if (id_isImageGraphicsCollected_Ljava_util_EnumSet_ == IntPtr.Zero)
			id_isImageGraphicsCollected_Ljava_util_EnumSet_ = JNIEnv.GetStaticMethodID (class_ref, "isImageGraphicsCollected", "(Ljava/util/EnumSet;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isImageGraphicsCollected_Ljava_util_EnumSet_, __args);
		return __ret;
	}

	static IntPtr id_isResultIdCollected_Ljava_util_EnumSet_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='isResultIdCollected' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet&lt;com.cognex.mobile.barcode.sdk.resultcollector.ResultType&gt;']]"
	[Register ("isResultIdCollected", "(Ljava/util/EnumSet;)Z", "")]
	public static unsafe bool IsResultIdCollected (global::Java.Util.EnumSet p0)
	{
		// Static check over the passed set, cached and called the same way as the other two static
		// predicates.
		if (id_isResultIdCollected_Ljava_util_EnumSet_ == IntPtr.Zero)
			id_isResultIdCollected_Ljava_util_EnumSet_ = JNIEnv.GetStaticMethodID (class_ref, "isResultIdCollected", "(Ljava/util/EnumSet;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isResultIdCollected_Ljava_util_EnumSet_, __args);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for Java calls to joinInto, so a C# override of JoinInto also serves Java
	/// callers.
	/// </summary>
	static Delegate cb_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_;
#pragma warning disable 0169
	static Delegate GetJoinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Handler ()
	{
		if (cb_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_ == null)
			cb_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_JoinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_);
		return cb_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_;
	}

	/// <summary>
	/// native__this is the entry the call is made on and native_p0 is the entry passed to it. Both
	/// are borrowed and wrapped as ComplexResultEntry before the C# method runs.
	/// </summary>
	static bool n_JoinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.JoinInto (p0);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='ComplexResultEntry']/method[@name='joinInto' and count(parameter)=1 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.ComplexResultEntry']]"
	[Register ("joinInto", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry;)Z", "GetJoinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_Handler")]
	public virtual unsafe bool JoinInto (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.ComplexResultEntry p0)
	{
		// The method id is fetched once against class_ref; its signature takes another entry and
		// returns a Java boolean.
		if (id_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_ == IntPtr.Zero)
			id_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_ = JNIEnv.GetMethodID (class_ref, "joinInto", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret;
		// Exact type gets a virtual call; for a subclass, the nonvirtual call runs the Java base
		// joinInto on this object with p0 as its argument.
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_joinInto_Lcom_cognex_mobile_barcode_sdk_resultcollector_ComplexResultEntry_, __args);
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "joinInto", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry;)Z"), __args);
		return __ret;
	}

}
}
