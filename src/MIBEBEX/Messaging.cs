// The entries the generated classes send their messages through; in a real build each is an objc_msgSend
// or objc_msgSendSuper import from libobjc, here a send through the runtime stand-in.
namespace ApiDefinition
{
	partial class Messaging
	{
		/// <summary>
		/// Holds the assembly that contains Messaging, read once when the class is first used.
		/// </summary>
		static internal global::System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;

		/// <summary>
		/// Every name follows one scheme: the return type, then objc_msgSend or objc_msgSendSuper,
		/// then the types of the arguments after the selector, in order. Each entry passes
		/// receiver, selector and those arguments unchanged to Native.Send, with the return type as
		/// its type argument, so a selector that returns a double and takes no arguments goes
		/// through Double_objc_msgSend.
		/// </summary>
		internal static double Double_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<double> (receiver, selector);
		/// <summary>
		/// Each Super entry has the same body as its plain twin: its first parameter is named
		/// superReceiver, but it is handed to Send as the receiver just as given, and nothing in
		/// this file treats it differently from a plain receiver.
		/// </summary>
		internal static double Double_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<double> (superReceiver, selector);
		/// <summary>
		/// Int64 entries return long; the MIBEBEX enums are long-backed, so a value read this way
		/// converts to one of them without loss.
		/// </summary>
		internal static long Int64_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<long> (receiver, selector);
		internal static long Int64_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<long> (superReceiver, selector);
		/// <summary>
		/// IntPtr entries return a raw native pointer; turning it into a managed object or string
		/// is left to the caller.
		/// </summary>
		internal static global::System.IntPtr IntPtr_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector);
		internal static global::System.IntPtr IntPtr_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<global::System.IntPtr> (superReceiver, selector);
		/// <summary>
		/// The int_int and Int64_Int64 forms of this four-argument shape differ only in the C#
		/// width of the first two arguments; both pass them on as given, so the entry chosen
		/// decides whether Send gets int or long values.
		/// </summary>
		internal static global::System.IntPtr IntPtr_objc_msgSendSuper_int_int_IntPtr_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, int arg1, int arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<global::System.IntPtr> (superReceiver, selector, arg1, arg2, arg3, arg4);
		internal static global::System.IntPtr IntPtr_objc_msgSendSuper_Int64_Int64_IntPtr_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, long arg1, long arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<global::System.IntPtr> (superReceiver, selector, arg1, arg2, arg3, arg4);
		internal static global::System.IntPtr IntPtr_objc_msgSend_Int64_Int64_IntPtr_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, long arg1, long arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector, arg1, arg2, arg3, arg4);
		/// <summary>
		/// Arguments reach Send in the order their types appear in the name, right after the
		/// selector.
		/// </summary>
		internal static global::System.IntPtr IntPtr_objc_msgSend_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector, arg1);
		internal static global::System.IntPtr IntPtr_objc_msgSend_IntPtr_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector, arg1, arg2);
		/// <summary>
		/// Here the order is a pointer, an int, then a pointer; swapping the two pointers at a call
		/// site would go unnoticed by the compiler, since both are IntPtr.
		/// </summary>
		internal static global::System.IntPtr IntPtr_objc_msgSend_IntPtr_int_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, int arg2, global::System.IntPtr arg3) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector, arg1, arg2, arg3);
		internal static global::System.IntPtr IntPtr_objc_msgSend_int_int_IntPtr_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, int arg1, int arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<global::System.IntPtr> (receiver, selector, arg1, arg2, arg3, arg4);
		/// <summary>
		/// bool entries return whatever Send&lt;bool&gt; produces; any conversion from the native
		/// value is left to Send.
		/// </summary>
		internal static bool bool_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<bool> (receiver, selector);
		internal static bool bool_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<bool> (superReceiver, selector);
		internal static bool bool_objc_msgSendSuper_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, global::System.IntPtr arg1) => global::Objc.Native.Send<bool> (superReceiver, selector, arg1);
		internal static bool bool_objc_msgSendSuper_IntPtr_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2) => global::Objc.Native.Send<bool> (superReceiver, selector, arg1, arg2);
		/// <summary>
		/// The widest shape takes five arguments: two pointers, a double, a bool and a pointer, in
		/// that order.
		/// </summary>
		internal static bool bool_objc_msgSendSuper_IntPtr_IntPtr_Double_bool_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2, double arg3, bool arg4, global::System.IntPtr arg5) => global::Objc.Native.Send<bool> (superReceiver, selector, arg1, arg2, arg3, arg4, arg5);
		internal static bool bool_objc_msgSend_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1) => global::Objc.Native.Send<bool> (receiver, selector, arg1);
		internal static bool bool_objc_msgSend_IntPtr_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2) => global::Objc.Native.Send<bool> (receiver, selector, arg1, arg2);
		internal static bool bool_objc_msgSend_IntPtr_IntPtr_Double_bool_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2, double arg3, bool arg4, global::System.IntPtr arg5) => global::Objc.Native.Send<bool> (receiver, selector, arg1, arg2, arg3, arg4, arg5);
		/// <summary>
		/// int entries return a 32-bit int; for a 64-bit native result, the Int64 entry is the one
		/// whose type matches.
		/// </summary>
		internal static int int_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<int> (receiver, selector);
		internal static int int_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<int> (superReceiver, selector);
		/// <summary>
		/// void entries call Send&lt;object&gt; and drop its result, so any value the selector
		/// returns is lost; a typed entry is needed when the result matters.
		/// </summary>
		internal static void void_objc_msgSend (global::System.IntPtr receiver, global::System.IntPtr selector) => global::Objc.Native.Send<object> (receiver, selector);
		internal static void void_objc_msgSendSuper (global::System.IntPtr superReceiver, global::System.IntPtr selector) => global::Objc.Native.Send<object> (superReceiver, selector);
		/// <summary>
		/// The double argument follows the selector directly.
		/// </summary>
		internal static void void_objc_msgSendSuper_Double (global::System.IntPtr superReceiver, global::System.IntPtr selector, double arg1) => global::Objc.Native.Send<object> (superReceiver, selector, arg1);
		internal static void void_objc_msgSendSuper_Int64 (global::System.IntPtr superReceiver, global::System.IntPtr selector, long arg1) => global::Objc.Native.Send<object> (superReceiver, selector, arg1);
		/// <summary>
		/// This shape and the int_int_int_IntPtr one beside it pass three numbers and a pointer,
		/// one with 64-bit and one with 32-bit numbers.
		/// </summary>
		internal static void void_objc_msgSendSuper_Int64_Int64_Int64_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, long arg1, long arg2, long arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<object> (superReceiver, selector, arg1, arg2, arg3, arg4);
		internal static void void_objc_msgSendSuper_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, global::System.IntPtr arg1) => global::Objc.Native.Send<object> (superReceiver, selector, arg1);
		internal static void void_objc_msgSendSuper_bool (global::System.IntPtr superReceiver, global::System.IntPtr selector, bool arg1) => global::Objc.Native.Send<object> (superReceiver, selector, arg1);
		internal static void void_objc_msgSendSuper_int (global::System.IntPtr superReceiver, global::System.IntPtr selector, int arg1) => global::Objc.Native.Send<object> (superReceiver, selector, arg1);
		internal static void void_objc_msgSendSuper_int_int_int_IntPtr (global::System.IntPtr superReceiver, global::System.IntPtr selector, int arg1, int arg2, int arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<object> (superReceiver, selector, arg1, arg2, arg3, arg4);
		internal static void void_objc_msgSend_Double (global::System.IntPtr receiver, global::System.IntPtr selector, double arg1) => global::Objc.Native.Send<object> (receiver, selector, arg1);
		internal static void void_objc_msgSend_Int64 (global::System.IntPtr receiver, global::System.IntPtr selector, long arg1) => global::Objc.Native.Send<object> (receiver, selector, arg1);
		internal static void void_objc_msgSend_Int64_Int64_Int64_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, long arg1, long arg2, long arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3, arg4);
		internal static void void_objc_msgSend_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1) => global::Objc.Native.Send<object> (receiver, selector, arg1);
		/// <summary>
		/// nint arguments are native-sized integers, 64 bits in a 64-bit process, passed on as
		/// nint, unlike the long argument beside them, which is always 64 bits.
		/// </summary>
		internal static void void_objc_msgSend_IntPtr_Int64_nint_nint (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, long arg2, nint arg3, nint arg4) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3, arg4);
		internal static void void_objc_msgSend_IntPtr_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2);
		internal static void void_objc_msgSend_IntPtr_IntPtr_Int64 (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2, long arg3) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3);
		internal static void void_objc_msgSend_IntPtr_IntPtr_int (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3);
		/// <summary>
		/// The second argument is a byte, not a bool, so the caller passes the numeric value
		/// itself.
		/// </summary>
		internal static void void_objc_msgSend_IntPtr_byte (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, byte arg2) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2);
		internal static void void_objc_msgSend_IntPtr_int_nint_nint (global::System.IntPtr receiver, global::System.IntPtr selector, global::System.IntPtr arg1, int arg2, nint arg3, nint arg4) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3, arg4);
		/// <summary>
		/// void_objc_msgSend_bool and void_objc_msgSendSuper_bool are the only entries whose single
		/// argument after the selector is a bool.
		/// </summary>
		internal static void void_objc_msgSend_bool (global::System.IntPtr receiver, global::System.IntPtr selector, bool arg1) => global::Objc.Native.Send<object> (receiver, selector, arg1);
		internal static void void_objc_msgSend_int (global::System.IntPtr receiver, global::System.IntPtr selector, int arg1) => global::Objc.Native.Send<object> (receiver, selector, arg1);
		internal static void void_objc_msgSend_int_int_int_IntPtr (global::System.IntPtr receiver, global::System.IntPtr selector, int arg1, int arg2, int arg3, global::System.IntPtr arg4) => global::Objc.Native.Send<object> (receiver, selector, arg1, arg2, arg3, arg4);
	}
}
