/*
 * Stand-in for Xamarin.Android's Java.Lang bindings: the managed peers of Java objects, enums,
 * exceptions, Integer and Runnable, over the in-process Java VM stand-in (Jvm.Vm).
 */
using System;
using System.Reflection;
using Android.Runtime;
using Jvm;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>A managed subclass gets a Java-side object of its own.</summary>
		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Bind (this, value, transfer);
		}

		/// <summary>The live peer of the Java object when it has one of type T, else a new peer
		/// of the most derived managed class bound to the object's Java class (an interface
		/// through the invoker its [Register] names).</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = Vm.Deref (handle);
			var peer = Vm.PeerOf (value);
			if (type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var peerType = PeerType (value.GetType (), type);
			return (IJavaObject) Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		static System.Type PeerType (System.Type javaType, System.Type type)
		{
			for (var t = javaType; t != null; t = t.BaseType) {
				var name = Vm.JavaName (t);
				var managed = name == null ? null : Vm.ManagedType (name);
				if (managed != null && !managed.IsAbstract && !managed.IsInterface && type.IsAssignableFrom (managed))
					return managed;
			}
			if (type.IsInterface)
				return System.Type.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+') + ", " + type.Assembly.FullName);
			return type;
		}

		public override bool Equals (object obj)
		{
			return obj is IJavaObject other && Vm.Deref (Handle).Equals (Vm.Deref (other.Handle));
		}

		public override int GetHashCode () => Vm.Deref (Handle).GetHashCode ();

		public override string ToString () => Vm.Deref (Handle).ToString ();

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Vm.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	/// <summary>
	/// This stub Enum has no Name or Ordinal, which the binding's Java.Lang.Enum exposes.
	/// </summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Unlike the binding, where Integer derives from Number, this stub derives straight from
	/// Object.
	/// </summary>
	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle);

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var id = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id, __args);
		}

		public int IntValue () => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "intValue", "()I"));
	}

	/// <summary>Java's Throwable is a managed exception too, so a Java exception can be thrown
	/// and caught in C#; its message is Java's getMessage.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual System.Type ThresholdType => typeof (Throwable);

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Bind (this, value, transfer);
		}

		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle);

		public override string Message => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			if (handle != IntPtr.Zero)
				Vm.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw=true)]
	public class IllegalArgumentException : Exception {
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		/// <summary>
		/// The binding's IRunnableInvoker supplies the GetRunHandler named here, but this stub's
		/// invoker has none. So when Java calls run on a C#-implemented IRunnable, no handler is
		/// found and the call throws NotImplementedException.
		/// </summary>
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw=true)]
	internal class IRunnableInvoker : Object, IRunnable {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Runnable", ref java_class_handle);

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public void Run ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "run", "()V"));
		}
	}
}
