/*
 * Wraps a Java scan-result object so C# code can build one and call its getters and setData
 * through JNI. Each constructor allocates the Java object and then runs the Java constructor whose
 * signature matches its parameters. Each property or method looks up a JNI method ID on first use,
 * calls into Java and wraps the returned reference as a managed object. When the instance is a
 * managed subclass, calls go non-virtually to this class's Java code through ThresholdClass. The
 * static handler and n_ methods are the reverse path: Java calls them, and they find the managed
 * object, invoke the member and hand the result back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk.Resultcollector {
    /// <summary>
    /// Binds this type to the Java class of this name; DoNotGenerateAcw=true means no Java wrapper
    /// is emitted for it, so a Java class with this exact name must already exist at run time.
    /// </summary>
    [global::Android.Runtime.Register ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResult", DoNotGenerateAcw=true)]
    public class SimpleResult : global::Java.Lang.Object {
        /// <summary>
        /// Holds the Java class handle once found; it is static, so all instances share the same
        /// lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass with a ref field fills java_class_handle on the first call and returns
                // the stored handle afterwards, so the class is looked up only once.
                return JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResult", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// The members below compare GetType() against ThresholdType; when they differ, they call
        /// this Java class's method non-virtually so that a managed override does not call itself
        /// back through Java.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        /// <summary>
        /// Equals GetType() only for plain SimpleResult instances; any subclass makes the members
        /// below take their non-virtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (SimpleResult); }
        }

        /// <summary>
        /// Used to wrap an existing Java instance; transfer tells the base class whether it takes
        /// over the JNI reference or only borrows it.
        /// </summary>
        protected SimpleResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Caches the Java constructor ID for the three-argument form; zero means it has not been
        /// looked up yet.
        /// </summary>
        static IntPtr id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Ljava_lang_Object_Ljava_util_Date_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/constructor[@name='SimpleResult' and count(parameter)=3 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResultId'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.util.Date']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;Ljava/lang/Object;Ljava/util/Date;)V", "")]
        public unsafe SimpleResult (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId p0, global::Java.Lang.Object p1, global::Java.Util.Date p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set at this point means the Java object exists and only the managed
            // side is being attached, so creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The JNI descriptor lists the parameters in order, here three object types, and V for
            // a void return; it must match the Java constructor exactly or the lookup fails.
            const string __id = "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;Ljava/lang/Object;Ljava/util/Date;)V";
            try {
                // The arguments are packed into a stack buffer in the same order as the
                // descriptor, so p0 goes in slot 0 and p2 in slot 2.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // A managed subclass needs a Java instance of its own wrapper class rather than of
                // SimpleResult, so creation is keyed on GetType() instead of class_ref.
                if (GetType () != typeof (SimpleResult)) {
                    // TransferLocalRef hands the new local reference to SetHandle, which takes
                    // ownership of it, so it is not released here.
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // The constructor runs only after SetHandle, so any callback made while the
                    // Java constructor runs can already find this managed object.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // The constructor ID is fetched on first use and kept in the static field for
                // later constructions.
                if (id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Ljava_lang_Object_Ljava_util_Date_ == IntPtr.Zero)
                    id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Ljava_lang_Object_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;Ljava/lang/Object;Ljava/util/Date;)V");
                // Allocation and constructor call are split into two steps, as in the subclass
                // branch, so the handle is in place before the Java constructor runs.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Ljava_lang_Object_Ljava_util_Date_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_Ljava_lang_Object_Ljava_util_Date_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate Java uses to reach a managed override of ArrivedAtUtc; it is built
        /// once and then reused.
        /// </summary>
        static Delegate cb_getArrivedAtUtc;
#pragma warning disable 0169
        /// <summary>
        /// This method is named in the Register attribute on ArrivedAtUtc, which is how the runtime
        /// finds the callback when registering a subclass's native methods.
        /// </summary>
        static Delegate GetGetArrivedAtUtcHandler ()
        {
            if (cb_getArrivedAtUtc == null)
                cb_getArrivedAtUtc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArrivedAtUtc);
            return cb_getArrivedAtUtc;
        }

        static IntPtr n_GetArrivedAtUtc (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI reference belongs to the Java caller and must
            // not be released by the wrapper.
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a fresh local reference for Java to own, since the managed
            // Date object keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__this.ArrivedAtUtc);
        }
#pragma warning restore 0169

        static IntPtr id_getArrivedAtUtc;
        public virtual global::Java.Util.Date ArrivedAtUtc {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='getArrivedAtUtc' and count(parameter)=0]"
            [Register ("getArrivedAtUtc", "()Ljava/util/Date;", "GetGetArrivedAtUtcHandler")]
            get {
                // Same lazy caching as the constructor IDs; the ID is looked up once per process
                // against class_ref.
                if (id_getArrivedAtUtc == IntPtr.Zero)
                    id_getArrivedAtUtc = JNIEnv.GetMethodID (class_ref, "getArrivedAtUtc", "()Ljava/util/Date;");
                // TransferLocalRef lets the returned wrapper take and release the local reference
                // from the call; the non-virtual branch looks up its method ID again on every call
                // instead of caching it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getArrivedAtUtc), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArrivedAtUtc", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getData;
#pragma warning disable 0169
        /// <summary>
        /// Called by name through the Register attribute on Data when a subclass overrides Data, so
        /// the delegate is created only if that happens.
        /// </summary>
        static Delegate GetGetDataHandler ()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
            return cb_getData;
        }

        static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Data is read through the virtual property, so an override in a subclass supplies the
            // value returned to Java.
            return JNIEnv.ToLocalJniHandle (__this.Data);
        }
#pragma warning restore 0169

        static IntPtr id_getData;
        public virtual global::Java.Lang.Object Data {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='getData' and count(parameter)=0]"
            [Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
            get {
                // Data is typed as a plain Java object; the caller must cast it to whatever the
                // Java getter returns.
                if (id_getData == IntPtr.Zero)
                    id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/Object;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDataAsString;
#pragma warning disable 0169
        static Delegate GetGetDataAsStringHandler ()
        {
            if (cb_getDataAsString == null)
                cb_getDataAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataAsString);
            return cb_getDataAsString;
        }

        static IntPtr n_GetDataAsString (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString converts the managed string into a new Java string, because a managed
            // string cannot be handed to Java directly.
            return JNIEnv.NewString (__this.DataAsString);
        }
#pragma warning restore 0169

        static IntPtr id_getDataAsString;
        public virtual string DataAsString {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='getDataAsString' and count(parameter)=0]"
            [Register ("getDataAsString", "()Ljava/lang/String;", "GetGetDataAsStringHandler")]
            get {
                // The descriptor returns java.lang.String, so the result is read with GetString
                // rather than wrapped with GetObject.
                if (id_getDataAsString == IntPtr.Zero)
                    id_getDataAsString = JNIEnv.GetMethodID (class_ref, "getDataAsString", "()Ljava/lang/String;");
                // GetString with TransferLocalRef copies the characters into a managed string and
                // then releases the local reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataAsString), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isArrived;
#pragma warning disable 0169
        static Delegate GetIsArrivedHandler ()
        {
            if (cb_isArrived == null)
                cb_isArrived = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArrived);
            return cb_isArrived;
        }

        static bool n_IsArrived (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value comes from the virtual IsArrived, so a subclass override is the one Java
            // sees.
            return __this.IsArrived;
        }
#pragma warning restore 0169

        static IntPtr id_isArrived;
        public virtual bool IsArrived {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='isArrived' and count(parameter)=0]"
            [Register ("isArrived", "()Z", "GetIsArrivedHandler")]
            get {
                // Z in "()Z" is the JNI code for a Java boolean, so the call goes through
                // CallBooleanMethod and no object reference is created.
                if (id_isArrived == IntPtr.Zero)
                    id_isArrived = JNIEnv.GetMethodID (class_ref, "isArrived", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isArrived);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isArrived", "()Z"));
            }
        }

        /// <summary>
        /// Caches the constructor ID for the form that takes a result type and an int.
        /// </summary>
        static IntPtr id_ctor_Lcom_cognex_dataman_sdk_ResultType_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/constructor[@name='SimpleResult' and count(parameter)=2 and parameter[1][@type='com.cognex.dataman.sdk.ResultType'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/cognex/dataman/sdk/ResultType;I)V", "")]
        public unsafe SimpleResult (global::Com.Cognex.Dataman.Sdk.ResultType p0, int p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Here the descriptor is one object followed by I, the JNI code for a Java int, and V
            // for void; the int is passed by value in slot 1.
            const string __id = "(Lcom/cognex/dataman/sdk/ResultType;I)V";
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Same two paths as the three-argument constructor: a subclass's own Java class,
                // or class_ref with a cached constructor ID.
                if (GetType () != typeof (SimpleResult)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                if (id_ctor_Lcom_cognex_dataman_sdk_ResultType_I == IntPtr.Zero)
                    id_ctor_Lcom_cognex_dataman_sdk_ResultType_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/dataman/sdk/ResultType;I)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_dataman_sdk_ResultType_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object just allocated with the two packed
                // arguments; Handle must already be set by the line above.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_dataman_sdk_ResultType_I, __args);
            } finally {
            }
        }

        static Delegate cb_getResultId;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ResultId so the runtime can bind Java's getResultId
        /// to a managed override.
        /// </summary>
        static Delegate GetGetResultIdHandler ()
        {
            if (cb_getResultId == null)
                cb_getResultId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultId);
            return cb_getResultId;
        }

        static IntPtr n_GetResultId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's result is returned to Java as a new local reference, so the managed
            // wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__this.ResultId);
        }
#pragma warning restore 0169

        static IntPtr id_getResultId;
        public virtual global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId ResultId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='getResultId' and count(parameter)=0]"
            [Register ("getResultId", "()Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;", "GetGetResultIdHandler")]
            get {
                // The descriptor must name the same id class that the one-argument and
                // three-argument constructors take.
                if (id_getResultId == IntPtr.Zero)
                    id_getResultId = JNIEnv.GetMethodID (class_ref, "getResultId", "()Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;");
                // The returned reference is wrapped as SimpleResultId, the same type the
                // constructors take.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId> (JNIEnv.CallObjectMethod  (Handle, id_getResultId), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultId", "()Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the constructor ID for the form that takes only an id.
        /// </summary>
        static IntPtr id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/constructor[@name='SimpleResult' and count(parameter)=1 and parameter[1][@type='com.cognex.mobile.barcode.sdk.resultcollector.SimpleResultId']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;)V", "")]
        public unsafe SimpleResult (global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResultId p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already present, as the other constructors do.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;)V";
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Subclass instances are created from their own Java class, so the Java object
                // matches the managed type.
                if (GetType () != typeof (SimpleResult)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                if (id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_ == IntPtr.Zero)
                    id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId;)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // As in the other constructors, the Java constructor runs only after the handle is
                // stored.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cognex_mobile_barcode_sdk_resultcollector_SimpleResultId_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls into a managed SetData override; the name carries the
        /// parameter types so overloads cannot collide.
        /// </summary>
        static Delegate cb_setData_Ljava_lang_Object_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetData_Ljava_lang_Object_Ljava_util_Date_Handler ()
        {
            if (cb_setData_Ljava_lang_Object_Ljava_util_Date_ == null)
                cb_setData_Ljava_lang_Object_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetData_Ljava_lang_Object_Ljava_util_Date_);
            return cb_setData_Ljava_lang_Object_Ljava_util_Date_;
        }

        static void n_SetData_Ljava_lang_Object_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult __this = global::Java.Lang.Object.GetObject<global::Com.Cognex.Mobile.Barcode.Sdk.Resultcollector.SimpleResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both arguments are borrowed from the Java caller, so they are wrapped with
            // DoNotTransfer and their references are not released here.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual SetData, so a managed override receives the data and time Java
            // passed in.
            __this.SetData (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_setData_Ljava_lang_Object_Ljava_util_Date_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.cognex.mobile.barcode.sdk.resultcollector']/class[@name='SimpleResult']/method[@name='setData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.Date']]"
        [Register ("setData", "(Ljava/lang/Object;Ljava/util/Date;)V", "GetSetData_Ljava_lang_Object_Ljava_util_Date_Handler")]
        public virtual unsafe void SetData (global::Java.Lang.Object p0, global::Java.Util.Date p1)
        {
            // The method ID is cached on first call, like the getters' IDs.
            if (id_setData_Ljava_lang_Object_Ljava_util_Date_ == IntPtr.Zero)
                id_setData_Ljava_lang_Object_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setData", "(Ljava/lang/Object;Ljava/util/Date;)V");
            // Two slots hold the data and the time in descriptor order; a null argument is passed
            // as a null JNI value.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Without the non-virtual branch, a subclass instance would call Java's setData, which
            // would call the managed override, which would call back here again.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setData_Ljava_lang_Object_Ljava_util_Date_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setData", "(Ljava/lang/Object;Ljava/util/Date;)V"), __args);
        }

    }
}
