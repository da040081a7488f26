/*
 * Stand-in for Xamarin.Android's Android.Content.Context and Android.Graphics.Bitmap. The device
 * behind a Context is a plain stand-in: it is made with the packages installed on it.
 */
using System;
using Android.Runtime;

namespace Android.Content {
	/// <summary>
	/// Unlike Android's abstract Context, this stub is concrete and is built from the names of the
	/// installed packages.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("android/content/Context", ref java_class_handle);

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>A context on a device stand-in where the given packages are installed.</summary>
		public unsafe Context (params string [] installedPackages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var id = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;)V");
			IntPtr native_packages = JNIEnv.NewArray (installedPackages);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_packages);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id, __args);
			JNIEnv.DeleteLocalRef (native_packages);
		}
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("android/graphics/Bitmap", ref java_class_handle);

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Android's createBitmap from a size also takes a Bitmap.Config; this stub takes only
		/// width and height.
		/// </summary>
		public static unsafe Bitmap CreateBitmap (int width, int height)
		{
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			var id = JNIEnv.GetStaticMethodID (class_ref, "createBitmap", "(II)Landroid/graphics/Bitmap;");
			return GetObject<Bitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
		}

		public int Width => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getWidth", "()I"));
		public int Height => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getHeight", "()I"));
	}
}
