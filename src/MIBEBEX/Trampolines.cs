/*
 * Turns native calls on a block into calls of the managed delegate it carries: each SD class's
 * Invoke takes the block pointer, gets the Action stored in it through BlockLiteral.GetTarget,
 * converts any object pointers with Runtime.GetNSObject and calls the Action; it does nothing when
 * no delegate is found. The static readonly Handler keeps one delegate per class referenced for
 * the life of the process, so a function pointer taken from it stays valid.
 */
using System;
using System.Runtime.InteropServices;
using Foundation;
using UIKit;

namespace ObjCRuntime
{
	static partial class Trampolines
	{
		[UnmanagedFunctionPointerAttribute (CallingConvention.Cdecl)]
		internal delegate void DAction (IntPtr block);

		// Called by the block's owner with the block; calls the Action the block carries.
		static internal class SDAction
		{
			static internal readonly DAction Handler = Invoke;

			static unsafe void Invoke (IntPtr block)
			{
				var del = BlockLiteral.GetTarget<global::System.Action> (block);
				if (del != null)
					del ();
			}
		}

		[UnmanagedFunctionPointerAttribute (CallingConvention.Cdecl)]
		internal delegate void DActionArity1V0 (IntPtr block, IntPtr obj);

		static internal class SDActionArity1V0
		{
			static internal readonly DActionArity1V0 Handler = Invoke;

			static unsafe void Invoke (IntPtr block, IntPtr obj)
			{
				var del = BlockLiteral.GetTarget<global::System.Action<global::MIBEBEX.CDMResponse>> (block);
				if (del != null)
					del (Runtime.GetNSObject<global::MIBEBEX.CDMResponse> (obj));
			}
		}

		[UnmanagedFunctionPointerAttribute (CallingConvention.Cdecl)]
		internal delegate void DActionArity2V0 (IntPtr block, IntPtr arg1, IntPtr arg2);

		static internal class SDActionArity2V0
		{
			static internal readonly DActionArity2V0 Handler = Invoke;

			static unsafe void Invoke (IntPtr block, IntPtr arg1, IntPtr arg2)
			{
				// arg1 becomes the UIImage and arg2 the CDMResponse, matching the order of the
				// Action's type arguments.
				var del = BlockLiteral.GetTarget<global::System.Action<UIImage, global::MIBEBEX.CDMResponse>> (block);
				if (del != null)
					del (Runtime.GetNSObject<UIImage> (arg1), Runtime.GetNSObject<global::MIBEBEX.CDMResponse> (arg2));
			}
		}

		// Named by [BlockProxy] only: they wrap a native block as a managed delegate.
		static internal class NIDAction { }

		static internal class NIDActionArity1V0 { }

		static internal class NIDActionArity2V0 { }
	}
}
