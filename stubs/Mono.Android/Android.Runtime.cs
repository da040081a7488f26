/*
 * Stand-in for Xamarin.Android's Android.Runtime: the Register attribute, handle ownership, JValue
 * and JNIEnv, here talking to the in-process Java VM stand-in (Jvm.Vm) instead of a real VM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jvm;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object Get (char kind)
		{
			switch (kind) {
			case 'Z': return z != 0;
			case 'I': return i;
			case 'J': return j;
			case 'L': return Vm.Deref (l);
			}
			throw new NotSupportedException ("JValue kind " + kind);
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged in this stub; Xamarin.Android's CreateDelegate builds
			// a wrapper that catches managed exceptions so they are raised on the Java side
			// instead of crossing the native boundary.
			return dlg;
		}
	}

	public static unsafe class JNIEnv {
		public static IntPtr FindClass (string classname)
		{
			return Vm.NewRef (Vm.Lookup (classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Vm.NewRef (Vm.ClassOf (Vm.Deref (jobject)));
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			return Vm.Class (jclass).Type.IsInstanceOfType (Vm.Deref (jobject));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Vm.ClassOf (Vm.Deref (jobject)).Name?.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Deref (jobject));
		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject);

		public static IntPtr NewString (string text) => Vm.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Vm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value);
			return text;
		}

		/// <summary>A Java array of the Java class registered for the element type.</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			var type = typeof (T) == typeof (string) ? typeof (string) : Vm.JavaType (Vm.Registration (typeof (T)).Name);
			// A null array throws NullReferenceException here, while Xamarin.Android's NewArray
			// returns IntPtr.Zero for it.
			var values = Array.CreateInstance (type, array.Length);
			for (int n = 0; n < array.Length; n++)
				values.SetValue (array [n] is IJavaObject o ? Vm.Deref (o.Handle) : array [n], n);
			return Vm.NewRef (values);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// This stub has no check for a zero handle, unlike Xamarin.Android's GetArray, which
			// returns null for IntPtr.Zero.
			var values = (Array) Vm.Deref (array_ptr);
			var result = Array.CreateInstance (element_type, values.Length);
			for (int n = 0; n < values.Length; n++)
				result.SetValue (Java.Lang.Object.GetObject (Vm.NewRef (values.GetValue (n)), JniHandleOwnership.TransferLocalRef, element_type), n);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (array_ptr);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}

		// Ids
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.MemberId (kls, name, signature, false, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Vm.MemberId (kls, name, signature, true, false);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Vm.MemberId (kls, name, signature, false, true);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Vm.MemberId (kls, name, signature, true, true);

		// Fields
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldId) => GetObjectField (IntPtr.Zero, fieldId);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr fieldId)
		{
			var field = (System.Reflection.FieldInfo) Vm.Member (fieldId).Member;
			return Vm.NewRef (field.GetValue (Vm.Deref (jobject)));
		}

		public static void SetField (IntPtr jobject, IntPtr fieldId, IntPtr value)
		{
			var field = (System.Reflection.FieldInfo) Vm.Member (fieldId).Member;
			field.SetValue (Vm.Deref (jobject), Vm.Deref (value));
		}

		// Object creation: the object is allocated and bound first, its constructor runs in FinishCreateInstance.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return Vm.NewRef (System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (Vm.Class (jclass).Type));
		}
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var ctor = Vm.Member (constructorId);
			Vm.Call (Vm.Deref (instance), ctor, Vm.Arguments (ctor.Signature, constructorParameters), true);
		}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return Vm.Allocate (type);
		}
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return Vm.Allocate (Vm.Lookup (jniClassName).PeerType);
		}
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => StartCreateInstance (jniClassName, jniCtorSignature, null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var value = Vm.Deref (instance);
			if (value is PeerProxy || value.GetType () == typeof (object))
				return;
			var ctor = Vm.Member (Vm.MemberId (Vm.ClassOf (value), "<init>", jniCtorSignature, false, false));
			Vm.Call (value, ctor, Vm.Arguments (jniCtorSignature, constructorParameters), true);
		}
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);

		// Calls
		static object Call (IntPtr jobject, IntPtr methodId, JValue* parms, bool nonvirtual)
		{
			var method = Vm.Member (methodId);
			return Vm.Call (Vm.Deref (jobject), method, Vm.Arguments (method.Signature, parms), nonvirtual);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLongMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Vm.NewRef (Call (jobject, jmethod, parms, false));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms, true);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod (jobject, jclass, jmethod, null);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualLongMethod (jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Vm.NewRef (Call (jobject, jmethod, parms, true));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (IntPtr.Zero, jmethod, parms, true);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => CallStaticBooleanMethod (jclass, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Vm.NewRef (Call (IntPtr.Zero, jmethod, parms, true));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, null);
	}

	/// <summary>Stand-in for the dictionary over a java.util.Map: FromJniHandle gives a copy of
	/// the map's entries, whose keys compare through Java's equals and hashCode.</summary>
	public class JavaDictionary<K, V> where K : class, IJavaObject where V : class, IJavaObject {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var map = (JavaSide.HashMap) Vm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (handle);
			return map.entries.ToDictionary (e => Wrap<K> (e.Key), e => Wrap<V> (e.Value));
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new JavaSide.HashMap ();
			foreach (var e in dictionary)
				map.put (Vm.Deref (e.Key.Handle), e.Value == null ? null : Vm.Deref (e.Value.Handle));
			return Vm.NewRef (map);
		}

		static T Wrap<T> (object value) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef);
		}
	}
}
