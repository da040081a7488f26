/*
 * Stand-in for the Java VM that Xamarin.Android's JNIEnv talks to: an in-process table of handles
 * to Java-side objects, classes found by their JNI names, method and field ids found by name and
 * signature, and calls dispatched to the Java-side classes. Java-side classes are plain C#
 * classes marked [JavaClass ("jni/Name")]; a Java method is the public C# member of the same
 * name whose parameter types map to the JNI signature. Java's equals, hashCode and toString are
 * the C# Equals, GetHashCode and ToString. A Java-side object made for a managed peer (an
 * ...Implementor or any managed type implementing a Java interface) is a proxy of that interface
 * that sends each call to the peer through the connector named in the interface's [Register].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>A Java class as the VM hands it out: its name, the C# type holding its code, and
	/// for a class made for managed peers, the managed type.</summary>
	public sealed class JClass {
		public string Name;
		public Type Type;
		public Type PeerType;
	}

	public sealed class JMember {
		public MemberInfo Member;
		public string Name, Signature;
	}

	sealed class PeerState {
		public IJavaObject Peer;
		public Type PeerType;
	}

	/// <summary>The Java-side object made for a managed peer that implements a Java interface.</summary>
	public class PeerProxy : DispatchProxy {
		protected override object Invoke (MethodInfo targetMethod, object [] args)
		{
			return Vm.CallPeer (this, targetMethod.Name, Vm.Signature (targetMethod), args, targetMethod.ReturnType);
		}
	}

	public static class Vm {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, JClass> classes = new Dictionary<object, JClass> ();
		static readonly ConditionalWeakTable<object, PeerState> peers = new ConditionalWeakTable<object, PeerState> ();
		static long next;

		// Handles: local and global references share one table; each is a new entry.
		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++next);
				refs [handle] = value;
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var value))
					return value;
			}
			throw new InvalidOperationException ("JNI ERROR: invalid reference " + handle);
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		// Names and signatures
		public static string JavaName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			if (type == typeof (object))
				return "java/lang/Object";
			if (type.IsArray)
				return "[" + Signature (type.GetElementType ());
			return type.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
		}

		public static string Signature (Type type)
		{
			switch (Type.GetTypeCode (type)) {
			case TypeCode.Boolean: return "Z";
			case TypeCode.Byte: return "B";
			case TypeCode.Char: return "C";
			case TypeCode.Int16: return "S";
			case TypeCode.Int32: return "I";
			case TypeCode.Int64: return "J";
			case TypeCode.Single: return "F";
			case TypeCode.Double: return "D";
			}
			if (type == typeof (void))
				return "V";
			var name = JavaName (type) ?? throw new ArgumentException ("No Java class for " + type);
			return type.IsArray ? name : "L" + name + ";";
		}

		public static string Signature (MethodBase method)
		{
			var args = string.Concat (method.GetParameters ().Select (p => Signature (p.ParameterType)));
			return "(" + args + ")" + (method is MethodInfo m ? Signature (m.ReturnType) : "V");
		}

		/// <summary>One letter a parameter, L for objects and arrays.</summary>
		internal static string Kinds (string signature)
		{
			var kinds = new System.Text.StringBuilder ();
			for (int i = 1; signature [i] != ')'; i++) {
				if (signature [i] == '[' || signature [i] == 'L') {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					kinds.Append ('L');
				} else
					kinds.Append (signature [i]);
			}
			return kinds.ToString ();
		}

		internal static char ReturnKind (string signature)
		{
			char kind = signature [signature.IndexOf (')') + 1];
			return kind == '[' ? 'L' : kind;
		}

		// Classes: Java-side classes and managed peers, found by name in the assemblies built on the stand-ins
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> (), managedTypes = new Dictionary<string, Type> ();
		static int scanned;

		static void Scan ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (assemblies.Length == scanned)
					return;
				scanned = assemblies.Length;
				var stubs = typeof (Vm).Assembly;
				foreach (var type in assemblies.Where (a => a == stubs || a.GetReferencedAssemblies ().Any (r => r.Name == stubs.GetName ().Name)).SelectMany (a => a.GetTypes ())) {
					var java = type.GetCustomAttribute<JavaClassAttribute> (false);
					if (java != null)
						javaTypes [java.Name] = type;
					var name = Registration (type)?.Name;
					if (name != null && (!type.IsInterface || !managedTypes.ContainsKey (name)))
						managedTypes [name] = type;
				}
			}
		}

		static Type Find (Dictionary<string, Type> types, string name)
		{
			Scan ();
			lock (gate)
				return types.TryGetValue (name, out var type) ? type : null;
		}

		public static Type JavaType (string name)
		{
			return name == "java/lang/String" ? typeof (string) : name == "java/lang/Object" ? typeof (object) : Find (javaTypes, name);
		}

		internal static RegisterAttribute Registration (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false);
		}

		/// <summary>The managed class registered for a JNI name, if any.</summary>
		public static Type ManagedType (string name)
		{
			return Find (managedTypes, name);
		}

		internal static JClass Lookup (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var cls)) {
					cls = new JClass { Name = name, Type = JavaType (name) };
					if (cls.Type == null) {
						cls.PeerType = ManagedType (name) ?? throw new TypeLoadException ("Java class not found: " + name);
						cls.Type = PeerBase (cls.PeerType);
					}
					classes [name] = cls;
				}
				return cls;
			}
		}

		internal static JClass ClassOf (object value)
		{
			var type = value is PeerProxy ? value.GetType ().GetInterfaces ().First (i => JavaName (i) != null) : value.GetType ();
			lock (gate) {
				if (!classes.TryGetValue (type, out var cls))
					classes [type] = cls = new JClass { Name = JavaName (type), Type = type };
				return cls;
			}
		}

		internal static JClass Class (IntPtr handle)
		{
			return (JClass) Deref (handle);
		}

		/// <summary>The Java type a managed peer type's Java-side object is made of: the first Java
		/// interface it implements, else its nearest bound Java class.</summary>
		static Type PeerBase (Type peerType)
		{
			var iface = peerType.GetInterfaces ().Select (i => Registration (i)?.Name).Where (n => n != null).Select (JavaType).FirstOrDefault (t => t != null);
			if (iface != null)
				return iface;
			for (var t = peerType; t != null; t = t.BaseType) {
				var name = Registration (t);
				if (name != null && name.DoNotGenerateAcw)
					return JavaType (name.Name);
			}
			return typeof (object);
		}

		// Members: as in Java, an id stays the same for a class's member, so it is found once.
		static readonly Dictionary<(Type, string, string, bool, bool), IntPtr> memberIds = new Dictionary<(Type, string, string, bool, bool), IntPtr> ();

		public static IntPtr MemberId (IntPtr cls, string name, string signature, bool isStatic, bool isField)
		{
			return MemberId (Class (cls), name, signature, isStatic, isField);
		}

		internal static IntPtr MemberId (JClass cls, string name, string signature, bool isStatic, bool isField)
		{
			lock (gate) {
				if (!memberIds.TryGetValue ((cls.Type, name, signature, isStatic, isField), out var id))
					memberIds [(cls.Type, name, signature, isStatic, isField)] = id = FindMember (cls, name, signature, isStatic, isField);
				return id;
			}
		}

		static IntPtr FindMember (JClass cls, string name, string signature, bool isStatic, bool isField)
		{
			var type = cls.Type;
			var flags = BindingFlags.Public | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			MemberInfo member;
			if (isField)
				member = type.GetFields (flags).FirstOrDefault (f => f.Name == name && Signature (f.FieldType) == signature);
			else if (name == "<init>")
				member = type.GetConstructors ().FirstOrDefault (c => Signature (c) == signature);
			else
				member = Methods (type, flags).FirstOrDefault (m => JavaMethodName (m) == name && !m.IsGenericMethodDefinition && Signature (m) == signature);
			if (member == null)
				throw new MissingMemberException (cls.Name + "." + name + signature);
			return NewRef (new JMember { Member = member, Name = name, Signature = signature });
		}

		static IEnumerable<MethodInfo> Methods (Type type, BindingFlags flags)
		{
			var methods = type.GetMethods (flags).AsEnumerable ();
			if (type.IsInterface)
				methods = methods.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ())).Concat (typeof (object).GetMethods ());
			return methods;
		}

		static string JavaMethodName (MethodInfo m)
		{
			if (m.DeclaringType == typeof (object))
				return m.Name == "Equals" ? "equals" : m.Name == "GetHashCode" ? "hashCode" : m.Name == "ToString" ? "toString" : null;
			return m.Name;
		}

		internal static JMember Member (IntPtr id)
		{
			return (JMember) Deref (id);
		}

		// Calls
		public static unsafe object [] Arguments (string signature, JValue* args)
		{
			var kinds = Kinds (signature);
			var values = new object [kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				values [i] = args [i].Get (kinds [i]);
			return values;
		}

		/// <summary>Calls a Java method; virtual calls on an object made for a managed subclass go
		/// to the peer's override through its connector.</summary>
		public static object Call (object target, JMember member, object [] args, bool nonvirtual)
		{
			if (!nonvirtual && target != null && peers.TryGetValue (target, out var state) && state.PeerType != null
					&& Connector (state.PeerType, member.Name, member.Signature, true) != null)
				return CallPeer (target, member.Name, member.Signature, args, ((MethodInfo) member.Member).ReturnType);
			try {
				if (member.Member is ConstructorInfo ctor)
					return target == null ? ctor.Invoke (args) : ctor.Invoke (target, args);
				return ((MethodInfo) member.Member).Invoke (target, args);
			} catch (TargetInvocationException e) {
				throw Surface (e.InnerException);
			}
		}

		/// <summary>A Java exception thrown by a call surfaces as its managed Throwable subclass.</summary>
		public static System.Exception Surface (System.Exception e)
		{
			if (e is JavaSide.Throwable)
				return (System.Exception) Java.Lang.Object.GetObject (NewRef (e), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			ExceptionDispatchInfo.Capture (e).Throw ();
			return e;
		}

		// Peers
		public static IJavaObject PeerOf (object value)
		{
			return value != null && peers.TryGetValue (value, out var state) ? state.Peer : null;
		}

		/// <summary>Takes a handle for a managed peer: a global reference of its own, and the
		/// peer is recorded for the object when it has none yet.</summary>
		public static IntPtr Bind (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return handle;
			var value = Deref (handle);
			var global = transfer == JniHandleOwnership.TransferGlobalRef ? handle : NewRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle);
			var state = peers.GetOrCreateValue (value);
			if (state.Peer == null)
				state.Peer = peer;
			return global;
		}

		public static void Unbind (IJavaObject peer, IntPtr handle)
		{
			if (peers.TryGetValue (Deref (handle), out var state) && state.Peer == peer)
				state.Peer = null;
			DeleteRef (handle);
		}

		/// <summary>Allocates the Java-side object of a managed type: a proxy for one that
		/// implements a Java interface, else an object of its bound Java class whose constructor
		/// runs in FinishCreateInstance.</summary>
		public static IntPtr Allocate (Type peerType)
		{
			var type = PeerBase (peerType);
			object value = type.IsInterface ? DispatchProxy.Create (type, typeof (PeerProxy))
				: type == typeof (object) ? new object () : RuntimeHelpers.GetUninitializedObject (type);
			peers.GetOrCreateValue (value).PeerType = peerType;
			return NewRef (value);
		}

		static readonly System.Collections.Concurrent.ConcurrentDictionary<(Type, string, string, bool), MethodInfo> connectors = new System.Collections.Concurrent.ConcurrentDictionary<(Type, string, string, bool), MethodInfo> ();

		/// <summary>The handler getter named by the connector of a peer type's Java method, found once.</summary>
		static MethodInfo Connector (Type peerType, string name, string signature, bool overriddenOnly)
		{
			return connectors.GetOrAdd ((peerType, name, signature, overriddenOnly), k => FindConnector (k.Item1, k.Item2, k.Item3, k.Item4));
		}

		static MethodInfo FindConnector (Type peerType, string name, string signature, bool overriddenOnly)
		{
			foreach (var method in peerType.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var declared = method.GetBaseDefinition ();
				foreach (var m in new [] { method, declared }.Concat (InterfaceMethods (peerType, method))) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != signature || string.IsNullOrEmpty (reg.Connector))
						continue;
					if (overriddenOnly && Registration (method.DeclaringType)?.DoNotGenerateAcw == true)
						return null;
					var parts = reg.Connector.Split (new [] { ':' }, 2);
					var handlerType = parts.Length > 1 ? ResolveType (parts [1]) : m.DeclaringType;
					return handlerType.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				}
			}
			return null;
		}

		static IEnumerable<MethodInfo> InterfaceMethods (Type type, MethodInfo method)
		{
			if (method.DeclaringType.IsInterface)
				return Enumerable.Empty<MethodInfo> ();
			return type.GetInterfaces ().Select (i => type.GetInterfaceMap (i)).SelectMany (map =>
				map.TargetMethods.Select ((t, i) => (t, i)).Where (p => p.t == method).Select (p => map.InterfaceMethods [p.i]));
		}

		static Type ResolveType (string name)
		{
			var parts = name.Replace ('/', '+').Split (',');
			return Type.GetType (name.Replace ('/', '+'), false) ?? typeof (Vm).Assembly.GetType (parts [0].Trim ());
		}

		/// <summary>Sends a Java call to a managed peer through its connector, so the binding's own
		/// n_ callback runs: references go as local handles, which are deleted afterwards.</summary>
		public static object CallPeer (object target, string name, string signature, object [] args, Type returnType)
		{
			var peerType = peers.TryGetValue (target, out var state) ? state.PeerType : null;
			var handler = peerType == null ? null : Connector (peerType, name, signature, false);
			if (handler == null)
				throw new NotImplementedException ("No managed method for " + name + signature);
			var callback = (Delegate) handler.Invoke (null, null);
			var kinds = Kinds (signature);
			var handles = new List<IntPtr> { NewRef (target) };
			var values = new List<object> { IntPtr.Zero, handles [0] };
			for (int i = 0; i < kinds.Length; i++) {
				if (kinds [i] == 'L') {
					handles.Add (NewRef (args [i]));
					values.Add (handles [handles.Count - 1]);
				} else
					values.Add (args [i]);
			}
			try {
				var result = callback.DynamicInvoke (values.ToArray ());
				if (ReturnKind (signature) == 'V')
					return null;
				if (ReturnKind (signature) == 'L') {
					var h = (IntPtr) result;
					var value = Deref (h);
					DeleteRef (h);
					return value;
				}
				return Convert.ChangeType (result, returnType);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				handles.ForEach (DeleteRef);
			}
		}
	}
}
