// Stands in for Xamarin.iOS's Foundation: NSObject (the managed peer of a native object in the runtime stand-in,
// Objc.Native), NSString, NSData, NSArray, NSError and the attributes the bindings carry.
using System;
using ObjCRuntime;
using Objc;

namespace Foundation
{
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector) { Selector = selector; }

		/// <summary>
		/// This stub drops the argument semantic, unlike Xamarin.iOS, whose ExportAttribute keeps
		/// it in its ArgumentSemantic property.
		/// </summary>
		public ExportAttribute (string selector, ArgumentSemantic semantic) : this (selector) { }

		public string Selector { get; }
	}

	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) : this (name, false) { }

		public RegisterAttribute (string name, bool isWrapper) { Name = name; IsWrapper = isWrapper; }

		public string Name { get; }

		public bool IsWrapper { get; }
	}

	public sealed class ModelAttribute : Attribute { }

	public sealed class ProtocolAttribute : Attribute
	{
		public string Name { get; set; }

		public Type WrapperType { get; set; }
	}

	public sealed class PreserveAttribute : Attribute
	{
		public bool Conditional;
	}

	public class You_Should_Not_Call_base_In_This_Method : Exception { }

	public sealed class NSObjectFlag
	{
		public static readonly NSObjectFlag Empty;
	}

	[Register ("NSObject", true)]
	public class NSObject : INativeObject, IDisposable
	{
		IntPtr super;

		public NSObject () : this (NSObjectFlag.Empty) { }

		// Allocs the native object (alloc); the generated constructor then sends it its init.
		protected NSObject (NSObjectFlag x) { Handle = Native.Alloc (this); }

		protected internal NSObject (IntPtr handle)
		{
			Handle = handle;
			Native.Link (handle, this);
		}

		public IntPtr Handle { get; private set; }

		public IntPtr SuperHandle => super != IntPtr.Zero ? super : super = Native.SuperOf (Handle);

		protected bool IsDirectBinding { get; set; }

		public virtual IntPtr ClassHandle => Class.GetHandle ("NSObject");

		/// <summary>
		/// This stub only stores the handle and ignores the init selector, unlike Xamarin.iOS,
		/// which throws when the init gave a zero handle.
		/// </summary>
		protected void InitializeHandle (IntPtr handle, string initSelector) { Handle = handle; }

		// The managed peer is kept alive with its native object anyway.
		protected void MarkDirty () { }

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				Native.Unlink (Handle, this);
			Handle = IntPtr.Zero;
		}
	}

	// Its native object is a C# string.
	[Register ("NSString", true)]
	public class NSString : NSObject
	{
		public NSString (string str) : base (Native.Handle (str)) { }

		protected internal NSString (IntPtr handle) : base (handle) { }

		public static IntPtr CreateNative (string str) => str == null ? IntPtr.Zero : Native.Retain (Native.Handle (str));

		public static void ReleaseNative (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				Native.Release (handle);
		}

		public static string FromHandle (IntPtr handle) => (string) Native.Get (handle);

		public override string ToString () => FromHandle (Handle);
	}

	// Its native object is a byte array.
	[Register ("NSData", true)]
	public class NSData : NSObject
	{
		protected internal NSData (IntPtr handle) : base (handle) { }

		public static NSData FromArray (byte[] buffer) => new NSData (Native.Handle (buffer.Clone ()));

		public byte[] ToArray () => (byte[]) ((byte[]) Native.Get (Handle)).Clone ();
	}

	// Its native object is an object array.
	[Register ("NSArray", true)]
	public class NSArray : NSObject
	{
		protected internal NSArray (IntPtr handle) : base (handle) { }

		public static NSArray FromNSObjects (params NSObject[] items) => new NSArray (Native.Handle (Array.ConvertAll (items, i => Native.Get (i.Handle))));

		public static T[] ArrayFromHandle<T> (IntPtr handle) where T : NSObject =>
			Array.ConvertAll ((object[]) Native.Get (handle), o => Runtime.GetNSObject<T> (Native.Handle (o)));
	}

	public class NSMutableArray : NSArray
	{
		protected internal NSMutableArray (IntPtr handle) : base (handle) { }
	}

	public class NSMutableDictionary : NSObject { }

	[Register ("NSError", true)]
	public class NSError : NSObject
	{
		protected internal NSError (IntPtr handle) : base (handle) { }

		public string LocalizedDescription => ((NativeError) Native.Get (Handle)).Description;
	}
}

namespace Objc
{
	[NativeClass ("NSError")]
	class NativeError : NativeObject
	{
		internal string Description;
	}
}
