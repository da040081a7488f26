// Stands in for Xamarin.iOS's ObjCRuntime: classes and selectors by name, managed peers of native objects,
// block literals, and the attributes of binding definitions (read by the binding generator, which is not here).
using System;
using System.Runtime.InteropServices;
using Foundation;
using Objc;

namespace ObjCRuntime
{
	public interface INativeObject
	{
		IntPtr Handle { get; }
	}

	public class Class
	{
		public static IntPtr GetHandle (string name) => Native.ClassHandle (name);
	}

	public class Selector
	{
		public static IntPtr GetHandle (string name) => Native.SelectorHandle (name);
	}

	public static class Runtime
	{
		public static NSObject GetNSObject (IntPtr ptr) => Native.Peer (ptr, typeof (NSObject));

		public static T GetNSObject<T> (IntPtr ptr) where T : NSObject => (T) Native.Peer (ptr, typeof (T));
	}

	public abstract class BaseWrapper : INativeObject
	{
		protected BaseWrapper (IntPtr handle, bool owns) { Handle = handle; }

		public IntPtr Handle { get; }
	}

	// A block as Objective-C sees it: the trampoline that calls it and the managed delegate it carries.
	[StructLayout (LayoutKind.Sequential)]
	public unsafe struct BlockLiteral
	{
		internal IntPtr invoke, target;

		public void SetupBlock (Delegate trampoline, Delegate userDelegate)
		{
			invoke = GCHandle.ToIntPtr (GCHandle.Alloc (trampoline));
			target = GCHandle.ToIntPtr (GCHandle.Alloc (userDelegate));
		}

		public void CleanupBlock ()
		{
			GCHandle.FromIntPtr (invoke).Free ();
			GCHandle.FromIntPtr (target).Free ();
		}

		public static T GetTarget<T> (IntPtr block) where T : class => (T) GCHandle.FromIntPtr (((BlockLiteral*) block)->target).Target;
	}

	public sealed class BlockProxyAttribute : Attribute
	{
		public BlockProxyAttribute (Type type) { }
	}

	public enum ArgumentSemantic { Assign, Copy, Strong, Weak }

	public sealed class BaseTypeAttribute : Attribute
	{
		public BaseTypeAttribute (Type type) { }
	}

	public sealed class StaticAttribute : Attribute { }

	public sealed class WrapAttribute : Attribute
	{
		public WrapAttribute (string methodName) { }
	}

	public sealed class NullAllowedAttribute : Attribute { }

	public sealed class AbstractAttribute : Attribute { }

	public sealed class DisableDefaultCtorAttribute : Attribute { }
}
