/*
 * Bridges the native CDMDataManSystemDelegate protocol to C# in both directions of a call. The
 * extension methods let managed code send the optional callbacks to any object implementing the
 * interface. The wrapper sends the required callbacks to a native object known only by its handle.
 * The abstract class is what managed code subclasses to receive callbacks: required members are
 * abstract, and optional ones are meant to be overridden. Each send rejects null object arguments,
 * converts strings and integers to native form, then dispatches the selector through objc_msgSend.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using UIKit;
using Foundation;
using ObjCRuntime;
using CoreGraphics;

namespace MIBEBEX
{
	// @protocol CDMDataManSystemDelegate <NSObject>
	public static class CDMDataManSystemDelegate_Extensions
	{
		// @optional -(void)dataManSystemDidMissHeartbeatResponse:(CDMDataManSystem * _Nonnull)dataManSystem;
		public static void DataManSystemDidMissHeartbeatResponse(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem)
		{
			// The null check comes before any native work because dataManSystem.Handle is
			// dereferenced in the send below; the same guard opens every method in this file that
			// takes a system.
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			// Optional protocol members cannot be required of every implementer, so each is an
			// extension that sends its selector straight to the target's native handle. The cast
			// to INativeObject throws InvalidCastException if the implementing object is not
			// native-backed.
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystemDidMissHeartbeatResponse:"), dataManSystem.Handle);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveXmlStatistics:(NSData * _Nonnull)xml;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, NSData xml)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (xml == null)
				throw new ArgumentNullException ("xml");
			// The two handles fill the selector's two object parameters in the order its colons
			// appear: system first, then the XML data.
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveXmlStatistics:"), dataManSystem.Handle, xml.Handle);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveXmlResult:(NSData * _Nonnull)xml withId:(NSInteger)resultId;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, NSData xml, int resultId)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (xml == null)
				throw new ArgumentNullException ("xml");
			// NSInteger is pointer-sized. In a 64-bit process (IntPtr.Size 8) the int id is
			// widened, so resultId 7 goes out as 7L; in a 32-bit process it goes out as a plain
			// int. The width has to match the native parameter or the argument is read at the
			// wrong size.
			if (IntPtr.Size == 8)
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_Int64 (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveXmlResult:withId:"), dataManSystem.Handle, xml.Handle, (long) resultId);
			else
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_int (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveXmlResult:withId:"), dataManSystem.Handle, xml.Handle, resultId);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveImageGraphics:(NSObject * _Nonnull)graphics withId:(NSInteger)resultId;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, NSObject graphics, int resultId)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (graphics == null)
				throw new ArgumentNullException ("graphics");
			// This uses the same width choice as the XML-result overload; only the selector and
			// the object handle being passed differ.
			if (IntPtr.Size == 8)
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_Int64 (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveImageGraphics:withId:"), dataManSystem.Handle, graphics.Handle, (long) resultId);
			else
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_int (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveImageGraphics:withId:"), dataManSystem.Handle, graphics.Handle, resultId);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveTrainingResult:(NSString * _Nonnull)trainingResult;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, string trainingResult)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (trainingResult == null)
				throw new ArgumentNullException ("trainingResult");
			// The managed string becomes a native NSString only for the duration of this call.
			IntPtr nstrainingResult = NSString.CreateNative (trainingResult);
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveTrainingResult:"), dataManSystem.Handle, nstrainingResult);
			// The native string is released after the send returns, never before, so the receiver
			// still sees a live string during the callback.
			NSString.ReleaseNative (nstrainingResult);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveStatusEvent:(NSObject * _Nonnull)data;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, NSObject data)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (data == null)
				throw new ArgumentNullException ("data");
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveStatusEvent:"), dataManSystem.Handle, data.Handle);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveTransferProgress:(CDMTransferDirection)direction totalSize:(NSInteger)total sizeTransferred:(NSInteger)size;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, CDMTransferDirection direction, nint total, nint size)
		{
			// Only the system is checked, because the direction and the two sizes are value types
			// and cannot be null.
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			// The enum goes out as its numeric value, widened to 64 bits in a 64-bit process and
			// narrowed to int in a 32-bit one. The total and size are nint and already match the
			// native word size, so they pass through unchanged in both branches.
			if (IntPtr.Size == 8)
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_Int64_nint_nint (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveTransferProgress:totalSize:sizeTransferred:"), dataManSystem.Handle, (Int64)direction, total, size);
			else
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_int_nint_nint (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveTransferProgress:totalSize:sizeTransferred:"), dataManSystem.Handle, (int)(Int64)direction, total, size);
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveOffProtocolByte:(uint8_t)byte;
		public static void DataManSystem(this ICDMDataManSystemDelegate This, CDMDataManSystem dataManSystem, byte @byte)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			// The byte maps directly onto the uint8_t parameter, so no width branch is needed.
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_byte (((INativeObject) This).Handle, Selector.GetHandle ("dataManSystem:didReceiveOffProtocolByte:"), dataManSystem.Handle, @byte);
		}
	}

	/// <summary>
	/// Lets managed code treat a native object, known only by its handle, as an
	/// ICDMDataManSystemDelegate. Each required member forwards its call by sending its selector to
	/// this.Handle, and the owns flag is passed to BaseWrapper along with the handle.
	/// </summary>
	internal sealed class CDMDataManSystemDelegateWrapper : BaseWrapper, ICDMDataManSystemDelegate
	{
		/// <summary>
		/// Conditional preservation keeps this constructor whenever the linker keeps the wrapper
		/// type itself.
		/// </summary>
		[Preserve (Conditional=true)]
		public CDMDataManSystemDelegateWrapper (IntPtr handle, bool owns) : base (handle, owns)
		{
		}


		// @required -(void)dataManSystemDidConnect:(CDMDataManSystem * _Nonnull)dataManSystem;
		[Export ("dataManSystemDidConnect:")]
		public void DataManSystemDidConnect(CDMDataManSystem dataManSystem)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("dataManSystemDidConnect:"), dataManSystem.Handle);
		}

		// @required -(void)dataManSystemDidDisconnect:(CDMDataManSystem * _Nonnull)dataManSystem withError:(NSError * _Nullable)error;
		[Export ("dataManSystemDidDisconnect:withError:")]
		public void DataManSystemDidDisconnect(CDMDataManSystem dataManSystem, NSError error)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			// The protocol marks the error as nullable, so a null NSError is sent as IntPtr.Zero
			// (nil) instead of being rejected.
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, Selector.GetHandle ("dataManSystemDidDisconnect:withError:"), dataManSystem.Handle, error == null ? IntPtr.Zero : error.Handle);
		}

		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveReadString:(NSString * _Nonnull)readString withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveReadString:withId:")]
		public void DataManSystem(CDMDataManSystem dataManSystem, string readString, int resultId)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (readString == null)
				throw new ArgumentNullException ("readString");
			// The string is converted only after both null checks pass, so a rejected call leaves
			// nothing native allocated.
			IntPtr nsreadString = NSString.CreateNative (readString);
			if (IntPtr.Size == 8)
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_Int64 (this.Handle, Selector.GetHandle ("dataManSystem:didReceiveReadString:withId:"), dataManSystem.Handle, nsreadString, (long) resultId);
			else
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_int (this.Handle, Selector.GetHandle ("dataManSystem:didReceiveReadString:withId:"), dataManSystem.Handle, nsreadString, resultId);
			// This release runs after whichever width branch was taken, so both branches share one
			// cleanup.
			NSString.ReleaseNative (nsreadString);
		}

		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveImage:(UIImage * _Nonnull)image withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveImage:withId:")]
		public void DataManSystem(CDMDataManSystem dataManSystem, UIImage image, int resultId)
		{
			if (dataManSystem == null)
				throw new ArgumentNullException ("dataManSystem");
			if (image == null)
				throw new ArgumentNullException ("image");
			// This follows the same width branch as the read-string send, but the image is already
			// native and its handle is passed directly.
			if (IntPtr.Size == 8)
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_Int64 (this.Handle, Selector.GetHandle ("dataManSystem:didReceiveImage:withId:"), dataManSystem.Handle, image.Handle, (long) resultId);
			else
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_IntPtr_int (this.Handle, Selector.GetHandle ("dataManSystem:didReceiveImage:withId:"), dataManSystem.Handle, image.Handle, resultId);
		}
	}

	// @protocol CDMDataManSystemDelegate <NSObject>
	[Protocol]
	[Register ("CDMDataManSystemDelegate", false)]
	[Model]
	public abstract class CDMDataManSystemDelegate : NSObject, ICDMDataManSystemDelegate
	{
		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveReadString:(NSString * _Nonnull)readString withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveReadString:withId:")]
		public abstract void DataManSystem (CDMDataManSystem dataManSystem, string readString, int resultId);

		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveImage:(UIImage * _Nonnull)image withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveImage:withId:")]
		public abstract void DataManSystem (CDMDataManSystem dataManSystem, UIImage image, int resultId);

		// @required -(void)dataManSystemDidConnect:(CDMDataManSystem * _Nonnull)dataManSystem;
		[Export ("dataManSystemDidConnect:")]
		public abstract void DataManSystemDidConnect (CDMDataManSystem dataManSystem);

		// @required -(void)dataManSystemDidDisconnect:(CDMDataManSystem * _Nonnull)dataManSystem withError:(NSError * _Nullable)error;
		[Export ("dataManSystemDidDisconnect:withError:")]
		public abstract void DataManSystemDidDisconnect (CDMDataManSystem dataManSystem, NSError error);

		/// <summary>
		/// This is the default constructor for subclasses. base(NSObjectFlag.Empty) skips the base
		/// initialisation, so this constructor creates the native side itself through
		/// InitializeHandle.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected CDMDataManSystemDelegate () : base (NSObjectFlag.Empty)
		{
			// IsDirectBinding is true only when the runtime type lives in the binding's own
			// assembly. A user subclass from another assembly gets false and sends init through
			// objc_msgSendSuper, which reaches the native superclass's init rather than the
			// subclass's own exported init.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding)
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			else
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		/// <summary>
		/// This constructor is for subclasses that create the native object themselves; it only
		/// records the binding flag and sends no init.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected CDMDataManSystemDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps an existing native object by its handle, so no init message is sent.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal CDMDataManSystemDelegate (IntPtr handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveXmlStatistics:(NSData * _Nonnull)xml;
		[Export ("dataManSystem:didReceiveXmlStatistics:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, NSData xml)
		{
			// A subclass that overrides an optional callback must not call base: every optional
			// member of this class throws You_Should_Not_Call_base_In_This_Method.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveXmlResult:(NSData * _Nonnull)xml withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveXmlResult:withId:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, NSData xml, int resultId)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveImageGraphics:(NSObject * _Nonnull)graphics withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveImageGraphics:withId:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, NSObject graphics, int resultId)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveTrainingResult:(NSString * _Nonnull)trainingResult;
		[Export ("dataManSystem:didReceiveTrainingResult:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, string trainingResult)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveStatusEvent:(NSObject * _Nonnull)data;
		[Export ("dataManSystem:didReceiveStatusEvent:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, NSObject data)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveTransferProgress:(CDMTransferDirection)direction totalSize:(NSInteger)total sizeTransferred:(NSInteger)size;
		[Export ("dataManSystem:didReceiveTransferProgress:totalSize:sizeTransferred:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, CDMTransferDirection direction, nint total, nint size)
		{
			// Overrides receive the direction, total and size exactly as the sender passed them;
			// nothing here checks that size stays within total.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveOffProtocolByte:(uint8_t)byte;
		[Export ("dataManSystem:didReceiveOffProtocolByte:")]
		public virtual void DataManSystem (CDMDataManSystem dataManSystem, byte @byte)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		// @optional -(void)dataManSystemDidMissHeartbeatResponse:(CDMDataManSystem * _Nonnull)dataManSystem;
		[Export ("dataManSystemDidMissHeartbeatResponse:")]
		public virtual void DataManSystemDidMissHeartbeatResponse (CDMDataManSystem dataManSystem)
		{
			// This is the last optional callback and it follows the same no-base rule. The four
			// required callbacks (connect, disconnect, read string, image) are abstract, so every
			// concrete subclass must implement them.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
	}
}
