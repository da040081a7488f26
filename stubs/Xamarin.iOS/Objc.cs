// Stands in for the Objective-C runtime under Xamarin.iOS (objc_msgSend, classes, selectors, retain/release,
// Block_copy). Native-side objects are plain C# objects reached through IntPtr handles; a native class is a C#
// class marked [NativeClass ("Name")], and a message runs its method marked [Export ("selector")]. A native
// object whose managed peer is not a wrapper (a user's delegate) sends messages to the peer's [Export] methods.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;

namespace Objc
{
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	sealed class NativeClassAttribute : Attribute
	{
		public readonly string Name;
		public NativeClassAttribute (string name) { Name = name; }
	}

	// The native root class.
	[NativeClass ("NSObject")]
	class NativeObject
	{
		[Export ("init")]
		internal object Init () => this;
	}

	public static class Native
	{
		sealed class Entry { public object Obj; public int Count; }
		sealed class Sel { public string Name; }
		sealed class ClassObject { public Type Type; }
		// What a super handle points to: a message to it runs the native method, not a managed override.
		sealed class Super { public object Receiver; }

		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic;
		static long last = 0x1000;
		static readonly Dictionary<IntPtr, Entry> table = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, IntPtr> selectors = new (), classes = new ();
		static readonly Dictionary<string, Type> nativeTypes = typeof (Native).Assembly.GetTypes ()
			.Where (t => t.IsDefined (typeof (NativeClassAttribute), false))
			.ToDictionary (t => t.GetCustomAttribute<NativeClassAttribute> ().Name);
		static readonly Dictionary<string, Type> managedTypes = new ();
		static readonly ConditionalWeakTable<object, NSObject> peers = new ();
		static readonly ConcurrentDictionary<(Type, string, bool), MethodInfo> methods = new ();
		static readonly ConcurrentDictionary<(Type, string), MethodInfo> routes = new ();

		// The handle of a native object; one is made the first time the object is handed out.
		public static IntPtr Handle (object obj)
		{
			if (obj == null)
				return IntPtr.Zero;
			lock (table) {
				if (!handles.TryGetValue (obj, out var h)) {
					table [h = (IntPtr) (last += 16)] = new Entry { Obj = obj };
					handles [obj] = h;
				}
				return h;
			}
		}

		public static object Get (IntPtr handle)
		{
			lock (table)
				return table.TryGetValue (handle, out var e) ? e.Obj : null;
		}

		public static IntPtr Retain (IntPtr handle)
		{
			lock (table)
				table [handle].Count++;
			return handle;
		}

		public static void Release (IntPtr handle)
		{
			lock (table) {
				if (table.TryGetValue (handle, out var e) && --e.Count <= 0) {
					table.Remove (handle);
					handles.Remove (e.Obj);
				}
			}
		}

		static IntPtr Named (Dictionary<string, IntPtr> names, string name, Func<object> make)
		{
			lock (names) {
				if (!names.TryGetValue (name, out var h) && make () is object o)
					names [name] = h = Retain (Handle (o));
				return h;
			}
		}

		public static IntPtr SelectorHandle (string name) => Named (selectors, name, () => new Sel { Name = name });

		public static IntPtr ClassHandle (string name) =>
			Named (classes, name, () => nativeTypes.TryGetValue (name, out var t) ? new ClassObject { Type = t } : null);

		// Allocs the native object of a managed object: of the nearest wrapper ancestor's native class.
		internal static IntPtr Alloc (NSObject peer)
		{
			var t = peer.GetType ();
			IntPtr cls;
			while ((cls = t.GetCustomAttribute<RegisterAttribute> (false) is { IsWrapper: true } r ? ClassHandle (r.Name) : IntPtr.Zero) == IntPtr.Zero)
				t = t.BaseType;
			var handle = Handle (Activator.CreateInstance (((ClassObject) Get (cls)).Type, true));
			Link (handle, peer);
			return handle;
		}

		internal static void Link (IntPtr handle, NSObject peer)
		{
			Retain (handle);
			peers.AddOrUpdate (Get (handle), peer);
		}

		internal static void Unlink (IntPtr handle, NSObject peer)
		{
			var obj = Get (handle);
			if (peers.TryGetValue (obj, out var p) && p == peer)
				peers.Remove (obj);
			Release (handle);
		}

		internal static IntPtr SuperOf (IntPtr handle) => Handle (new Super { Receiver = Get (handle) });

		// The live managed peer of a native object, else a new wrapper of the registered managed class.
		internal static NSObject Peer (IntPtr handle, Type type)
		{
			var obj = Get (handle);
			if (obj == null)
				return null;
			if (peers.TryGetValue (obj, out var p) && type.IsInstanceOfType (p))
				return p;
			var t = ManagedType (obj);
			return (NSObject) Activator.CreateInstance (type.IsAssignableFrom (t) ? t : type, Any | BindingFlags.Instance, null, new object [] { handle }, null);
		}

		static Type ManagedType (object obj)
		{
			var name = obj switch {
				string => "NSString",
				byte[] => "NSData",
				object[] => "NSArray",
				_ => obj.GetType ().GetCustomAttribute<NativeClassAttribute> ().Name,
			};
			lock (managedTypes) {
				if (!managedTypes.ContainsKey (name))
					foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
						if (a == typeof (Native).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Stubs"))
							foreach (var t in a.GetTypes ())
								if (t.GetCustomAttribute<RegisterAttribute> (false) is { IsWrapper: true } r)
									managedTypes [r.Name] = t;
				return managedTypes.GetValueOrDefault (name, typeof (NSObject));
			}
		}

		public static T Send<T> (IntPtr receiver, IntPtr selector, params object[] args) =>
			(T) To (Send (Get (receiver), ((Sel) Get (selector)).Name, args), typeof (T));

		public static object Send (object receiver, string selector, params object[] args)
		{
			if (receiver is Super super)
				receiver = super.Receiver;
			else if (PeerOf (receiver) is NSObject peer && Route (peer, selector) is MethodInfo m)
				return Call (m, peer, args);
			return Call (Find (receiver, selector) ?? throw new InvalidOperationException ($"unrecognized selector {selector} sent to {receiver}"), receiver, args);
		}

		public static bool RespondsTo (object obj, string selector) =>
			PeerOf (obj) is NSObject peer && Route (peer, selector) != null || Find (obj, selector) != null;

		static NSObject PeerOf (object obj) => obj != null && peers.TryGetValue (obj, out var peer) ? peer : null;

		static MethodInfo Find (object obj, string selector)
		{
			var (type, isStatic) = obj is ClassObject c ? (c.Type, true) : (obj.GetType (), false);
			return methods.GetOrAdd ((type, selector, isStatic), k => k.Item1.GetMethods (Any | (k.Item3 ? BindingFlags.Static : BindingFlags.Instance))
				.FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> ()?.Selector == k.Item2));
		}

		// The managed peer's method for a selector: the most derived one with that [Export], if it is declared
		// in the user's own type (neither a wrapper nor a [Model], so an optional method left alone is not implemented).
		static MethodInfo Route (NSObject peer, string selector) =>
			routes.GetOrAdd ((peer.GetType (), selector), k => k.Item1.GetMethods (Any | BindingFlags.Instance)
				.FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> ()?.Selector == k.Item2
					&& !m.DeclaringType.IsDefined (typeof (ModelAttribute), false)
					&& m.DeclaringType.GetCustomAttribute<RegisterAttribute> (false) is not { IsWrapper: true }));

		static object Call (MethodInfo m, object target, object[] args)
		{
			var ps = m.GetParameters ();
			var a = new object [ps.Length];
			for (int i = 0; i < a.Length; i++)
				a [i] = To (args [i], ps [i].ParameterType);
			return m.Invoke (m.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, a, null);
		}

		// Converts a value to what the receiving side takes: handles to objects and back, numbers, enums, managed peers.
		static object To (object v, Type t)
		{
			if (t == typeof (IntPtr))
				return v switch { null => IntPtr.Zero, IntPtr => v, _ when v.GetType ().IsPrimitive => (IntPtr) Convert.ToInt64 (v), _ => Handle (v) };
			if (v is IntPtr h && !t.IsPrimitive && !t.IsEnum)
				v = Get (h);
			if (v == null)
				return null;
			if (typeof (NSObject).IsAssignableFrom (t))
				return Peer (Handle (v), t);
			if (t.IsEnum)
				return Enum.ToObject (t, Convert.ToInt64 (v));
			return t.IsPrimitive ? Convert.ChangeType (v, t) : v;
		}

		// Block_copy: a heap copy of a block that outlives the caller's stack literal.
		public static unsafe IntPtr CopyBlock (IntPtr block)
		{
			var b = (BlockLiteral*) block;
			var copy = (BlockLiteral*) Marshal.AllocHGlobal (sizeof (BlockLiteral));
			copy->SetupBlock (Target (b->invoke), Target (b->target));
			return (IntPtr) copy;
		}

		public static unsafe void ReleaseBlock (IntPtr block)
		{
			((BlockLiteral*) block)->CleanupBlock ();
			Marshal.FreeHGlobal (block);
		}

		// Calls a block: its trampoline gets the block and the arguments as handles.
		public static unsafe void CallBlock (IntPtr block, params object[] args)
		{
			var f = Target (((BlockLiteral*) block)->invoke);
			Call (f.Method, f.Target, [block, .. args]);
		}

		static Delegate Target (IntPtr gcHandle) => (Delegate) GCHandle.FromIntPtr (gcHandle).Target;
	}
}
