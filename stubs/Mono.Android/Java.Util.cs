/*
 * Stand-in for Xamarin.Android's Java.Util bindings (EnumSet, Date, TimerTask) and
 * Java.Util.Concurrent.IExecutor, over the in-process Java VM stand-in.
 */
using System;
using Android.Runtime;

namespace Java.Util {
	/// <summary>
	/// The binding's EnumSet is an abstract collection class; this stub derives straight from
	/// Object and has only Of, Contains and Size.
	/// </summary>
	[Register ("java/util/EnumSet", DoNotGenerateAcw=true)]
	public class EnumSet : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/EnumSet", ref java_class_handle);

		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe EnumSet Of (Java.Lang.Enum e, params Java.Lang.Enum [] rest)
		{
			var id = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Enum;[Ljava/lang/Enum;)Ljava/util/EnumSet;");
			IntPtr native_rest = JNIEnv.NewArray (rest);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (e);
				__args [1] = new JValue (native_rest);
				return Java.Lang.Object.GetObject<EnumSet> (JNIEnv.CallStaticObjectMethod (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_rest);
			}
		}

		public unsafe bool Contains (Java.Lang.Object o)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;)Z"), __args);
		}

		public int Size () => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "size", "()I"));
	}

	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public class Date : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/Date", ref java_class_handle);

		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var id = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (date);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id, __args);
		}

		/// <summary>
		/// The binding's Time also has a setter; in this stub it is read-only.
		/// </summary>
		public long Time => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTime", "()J"));
	}

	/// <summary>
	/// Unlike the binding's TimerTask, this stub has no Cancel and no parameterless constructor.
	/// </summary>
	[Register ("java/util/TimerTask", DoNotGenerateAcw=true)]
	public abstract class TimerTask : Java.Lang.Object {
		protected TimerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void Run ();
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, Mono.Android")]
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw=true)]
	internal class IExecutorInvoker : Java.Lang.Object, IExecutor {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/concurrent/Executor", ref java_class_handle);

		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_execute;
		static Delegate GetExecute_Ljava_lang_Runnable_Handler ()
		{
			return cb_execute ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute);
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = GetObject<IExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Execute (GetObject<Java.Lang.IRunnable> (native_command, JniHandleOwnership.DoNotTransfer));
		}

		public unsafe void Execute (Java.Lang.IRunnable command)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (command);
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/Runnable;)V"), __args);
		}
	}
}
