/*
 * Wraps a native Objective-C class and turns each C# call into an Objective-C message through the
 * Messaging helpers. Instances come from the static factory methods (external accessory,
 * accessory, camera, host and port) or from the native init. Callers then connect, send commands,
 * switch live image or heartbeat on and off, and read state. Each instance message goes either to
 * Handle or to SuperHandle, depending on IsDirectBinding, which every constructor sets. Managed
 * strings, arrays and callbacks are turned into native form before a message and released after it
 * returns, while the delegate is pinned in a private field.
 */
namespace MIBEBEX
{
	/// <summary>
	/// The second argument marks this type as a wrapper over an existing native class of that name,
	/// not a new class registered from managed code.
	/// </summary>
	[global::Foundation.RegisterAttribute("CDMDataManSystem", true)]
	public class CDMDataManSystem : global::Foundation.NSObject
	{
		/// <summary>
		/// Gives the runtime the native class pointer looked up once in class_ptr, so the wrapper
		/// and the native class stay matched.
		/// </summary>
		public override global::System.IntPtr ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Default constructor: it creates a fresh native instance by sending init, then keeps the
		/// returned pointer as this wrapper's handle.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::Foundation.ExportAttribute ("init")]
		public CDMDataManSystem ()
			: base (global::Foundation.NSObjectFlag.Empty)
		{
			// The flag is true only when the concrete type sits in the binding assembly itself.
			// For a subclass from another assembly it is false, so messages go to SuperHandle and
			// reach the native base implementation instead of coming back into the managed
			// override.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;

			if (IsDirectBinding) {
				// The selector name is passed along so a failed init can be reported by name; the
				// subclass path sends init to the superclass for the reason given above.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// For subclasses that do their own native initialization: it only sets the flag and sends
		/// no init.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected CDMDataManSystem (global::Foundation.NSObjectFlag t)
			: base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native pointer that already exists; GetNSObject uses this route when a factory
		/// returns an object that has no managed peer yet.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected internal CDMDataManSystem (global::System.IntPtr handle)
			: base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}


		/// <summary>
		/// Forwards the bool unchanged; what the native side does with it is not decided here.
		/// </summary>
		[global::Foundation.ExportAttribute("acceptIncomingConnection:")]
		public virtual void AcceptIncomingConnection (bool accept)
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("acceptIncomingConnection:"), accept);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("acceptIncomingConnection:"), accept);
			}
		}

		[global::Foundation.ExportAttribute("connectWithUsername:password:")]
		public virtual bool ConnectWithUsername (string username, string password)
		{
			// Both arguments are checked before any native string is made, so a null argument
			// throws before anything is allocated.
			if (username == null)
				throw new global::System.ArgumentNullException ("username");
			if (password == null)
				throw new global::System.ArgumentNullException ("password");
			// Each string becomes a native string handle. Both handles live until the call returns
			// and are released just after it.
			var __v02 = global::Foundation.NSString.CreateNative (username);
			var __v12 = global::Foundation.NSString.CreateNative (password);
			bool __ret;
			// Returns the native bool as is; nothing here waits for the connection or retries.
			if (IsDirectBinding) {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSend_IntPtr_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("connectWithUsername:password:"), __v02, __v12);
			} else {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_IntPtr_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("connectWithUsername:password:"), __v02, __v12);
			}
			global::Foundation.NSString.ReleaseNative (__v02);
			global::Foundation.NSString.ReleaseNative (__v12);
			return __ret;
		}

		/// <summary>
		/// Static, so the message goes to the class pointer rather than to an instance, and no
		/// direct/super choice is needed.
		/// </summary>
		[global::Foundation.ExportAttribute("dataManSystemOfExternalAccessoryWithDelegate:")]
		public static CDMDataManSystem DataManSystemOfExternalAccessoryWithDelegate (CDMDataManSystemDelegate @delegate)
		{
			if (@delegate == null)
				throw new global::System.ArgumentNullException ("@delegate");
			// GetNSObject hands back the managed wrapper already tied to the returned pointer or
			// builds one; a zero pointer gives null.
			return global::ObjCRuntime.Runtime.GetNSObject<CDMDataManSystem> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (class_ptr, global::ObjCRuntime.Selector.GetHandle ("dataManSystemOfExternalAccessoryWithDelegate:"), @delegate.Handle));
		}

		[global::Foundation.ExportAttribute("dataManSystemWithAccessory:delegate:")]
		public static CDMDataManSystem DataManSystemWithAccessory (global::ExternalAccessory.EAAccessory accessory, CDMDataManSystemDelegate @delegate)
		{
			if (accessory == null)
				throw new global::System.ArgumentNullException ("accessory");
			if (@delegate == null)
				throw new global::System.ArgumentNullException ("@delegate");
			// Only the handles of the accessory and the delegate are passed; no ownership moves on
			// the managed side.
			return global::ObjCRuntime.Runtime.GetNSObject<CDMDataManSystem> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr_IntPtr (class_ptr, global::ObjCRuntime.Selector.GetHandle ("dataManSystemWithAccessory:delegate:"), accessory.Handle, @delegate.Handle));
		}

		/// <summary>
		/// Unlike the delegate, previewView may be null; it is then sent as a zero pointer.
		/// </summary>
		[global::Foundation.ExportAttribute("dataManSystemWithCameraMode:previewOptions:nullablePreviewView:delegate:")]
		public static CDMDataManSystem DataManSystemWithCameraMode (CDMCameraMode cameraMode, CDMPreviewOption previewOptions, global::UIKit.UIView previewView, CDMDataManSystemDelegate @delegate)
		{
			if (@delegate == null)
				throw new global::System.ArgumentNullException ("@delegate");
			// Enum arguments follow the native integer width. On 64-bit they are sent as long; on
			// 32-bit they are narrowed to int. For example, a cameraMode of 2 goes out as 2L or as
			// 2.
			if (global::System.IntPtr.Size == 8)
				return global::ObjCRuntime.Runtime.GetNSObject<CDMDataManSystem> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_Int64_Int64_IntPtr_IntPtr (class_ptr, global::ObjCRuntime.Selector.GetHandle ("dataManSystemWithCameraMode:previewOptions:nullablePreviewView:delegate:"), (long) cameraMode, (long) previewOptions, previewView == null ? global::System.IntPtr.Zero : previewView.Handle, @delegate.Handle));
			else
				return global::ObjCRuntime.Runtime.GetNSObject<CDMDataManSystem> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_int_int_IntPtr_IntPtr (class_ptr, global::ObjCRuntime.Selector.GetHandle ("dataManSystemWithCameraMode:previewOptions:nullablePreviewView:delegate:"), (int) (long) cameraMode, (int) (long) previewOptions, previewView == null ? global::System.IntPtr.Zero : previewView.Handle, @delegate.Handle));
		}

		/// <summary>
		/// The port is sent as a 32-bit int on every platform, unlike the enum arguments, which
		/// change width.
		/// </summary>
		[global::Foundation.ExportAttribute("dataManSystemWithHostname:port:delegate:")]
		public static CDMDataManSystem DataManSystemWithHostname (string hostname, int port, CDMDataManSystemDelegate @delegate)
		{
			if (hostname == null)
				throw new global::System.ArgumentNullException ("hostname");
			if (@delegate == null)
				throw new global::System.ArgumentNullException ("@delegate");
			// The hostname string is only needed for the call itself and is released once the
			// wrapper has been built.
			var __v02 = global::Foundation.NSString.CreateNative (hostname);
			var __ret = global::ObjCRuntime.Runtime.GetNSObject<CDMDataManSystem> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr_int_IntPtr (class_ptr, global::ObjCRuntime.Selector.GetHandle ("dataManSystemWithHostname:port:delegate:"), __v02, port, @delegate.Handle));
			global::Foundation.NSString.ReleaseNative (__v02);
			return __ret;
		}

		/// <summary>
		/// Takes no arguments; each call sends the message again, with no local state to guard
		/// repeated calls.
		/// </summary>
		[global::Foundation.ExportAttribute("disableHeartbeat")]
		public virtual void DisableHeartbeat ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("disableHeartbeat"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("disableHeartbeat"));
			}
		}

		[global::Foundation.ExportAttribute("disableLiveImage")]
		public virtual void DisableLiveImage ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("disableLiveImage"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("disableLiveImage"));
			}
		}

		/// <summary>
		/// Sends the message and returns at once; read Connected or ConnectionState afterwards to
		/// see the result.
		/// </summary>
		[global::Foundation.ExportAttribute("disconnect")]
		public virtual void Disconnect ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("disconnect"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("disconnect"));
			}
		}

		/// <summary>
		/// The interval is passed as a double with no range check on this side.
		/// </summary>
		[global::Foundation.ExportAttribute("enableHeartbeatWithInterval:")]
		public virtual void EnableHeartbeatWithInterval (double interval)
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("enableHeartbeatWithInterval:"), interval);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("enableHeartbeatWithInterval:"), interval);
			}
		}

		/// <summary>
		/// The managed callback is wrapped in a block built on the stack, which the native method
		/// gets as a block pointer.
		/// </summary>
		[global::Foundation.ExportAttribute("enableLiveImageWithFormat:imageSize:imageQuality:callback:")]
		public virtual unsafe void EnableLiveImageWithFormat (CDMImageFormat imageFormat, CDMImageSize imageSize, CDMImageQuality quality, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V0))] global::System.Action<global::UIKit.UIImage,CDMResponse> callback)
		{
			if (callback == null)
				throw new global::System.ArgumentNullException ("callback");
			// The block literal lives in this stack frame, which is why the method is unsafe and
			// takes its address. A native side that keeps the block past the call must copy it.
			var __b3 = new global::ObjCRuntime.BlockLiteral ();
			var __block_ptr = &__b3;
			// SetupBlock attaches the callback and the trampoline that turns native (image,
			// response) calls back into the Action.
			__b3.SetupBlock (global::ObjCRuntime.Trampolines.SDActionArity2V0.Handler, callback);
			if (IsDirectBinding) {
				// Three enum arguments, widened or narrowed together by pointer size, as in the
				// camera factory.
				if (global::System.IntPtr.Size == 8)
					global::ApiDefinition.Messaging.void_objc_msgSend_Int64_Int64_Int64_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("enableLiveImageWithFormat:imageSize:imageQuality:callback:"), (long) imageFormat, (long) imageSize, (long) quality, (global::System.IntPtr) __block_ptr);
				else
					global::ApiDefinition.Messaging.void_objc_msgSend_int_int_int_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("enableLiveImageWithFormat:imageSize:imageQuality:callback:"), (int) (long) imageFormat, (int) (long) imageSize, (int) (long) quality, (global::System.IntPtr) __block_ptr);
			} else {
				if (global::System.IntPtr.Size == 8)
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_Int64_Int64_Int64_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("enableLiveImageWithFormat:imageSize:imageQuality:callback:"), (long) imageFormat, (long) imageSize, (long) quality, (global::System.IntPtr) __block_ptr);
				else
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int_int_int_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("enableLiveImageWithFormat:imageSize:imageQuality:callback:"), (int) (long) imageFormat, (int) (long) imageSize, (int) (long) quality, (global::System.IntPtr) __block_ptr);
			}
			// Releases this frame's hold on the callback once the message has returned; later
			// invocations depend on the copy made by the native side.
			__b3.CleanupBlock ();
		}

		/// <summary>
		/// Sends several commands in one message; the completion callback takes no arguments and
		/// the bool comes straight from the native method.
		/// </summary>
		[global::Foundation.ExportAttribute("sendBatchCommands:completed:")]
		public virtual unsafe bool SendBatchCommands (global::Foundation.NSObject[] commands, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDAction))] global::System.Action complete)
		{
			if (commands == null)
				throw new global::System.ArgumentNullException ("commands");
			if (complete == null)
				throw new global::System.ArgumentNullException ("complete");
			// Builds a native array from the managed objects. An empty input array still produces
			// an empty native array and is not rejected.
			var __v02 = global::Foundation.NSArray.FromNSObjects (commands);
			var __b13 = new global::ObjCRuntime.BlockLiteral ();
			var __block_ptr = &__b13;
			__b13.SetupBlock (global::ObjCRuntime.Trampolines.SDAction.Handler, complete);
			bool __ret;
			if (IsDirectBinding) {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSend_IntPtr_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("sendBatchCommands:completed:"), __v02.Handle, (global::System.IntPtr) __block_ptr);
			} else {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_IntPtr_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("sendBatchCommands:completed:"), __v02.Handle, (global::System.IntPtr) __block_ptr);
			}
			// Disposing the array only drops this wrapper's reference after the call; the native
			// method must retain it if it keeps it.
			__v02.Dispose ();
			__b13.CleanupBlock ();
			return __ret;
		}

		/// <summary>
		/// Simplest overload: no callback, so the bool return is the only result the caller sees.
		/// </summary>
		[global::Foundation.ExportAttribute("sendCommand:")]
		public virtual bool SendCommand (string command)
		{
			if (command == null)
				throw new global::System.ArgumentNullException ("command");
			var __v02 = global::Foundation.NSString.CreateNative (command);
			bool __ret;
			if (IsDirectBinding) {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:"), __v02);
			} else {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:"), __v02);
			}
			global::Foundation.NSString.ReleaseNative (__v02);
			return __ret;
		}

		/// <summary>
		/// Same command, with a callback that receives a response object; the setup and cleanup of
		/// the block match the other callback methods.
		/// </summary>
		[global::Foundation.ExportAttribute("sendCommand:withCallback:")]
		public virtual unsafe bool SendCommand (string command, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity1V0))] global::System.Action<CDMResponse> callback)
		{
			if (command == null)
				throw new global::System.ArgumentNullException ("command");
			if (callback == null)
				throw new global::System.ArgumentNullException ("callback");
			var __v02 = global::Foundation.NSString.CreateNative (command);
			var __b13 = new global::ObjCRuntime.BlockLiteral ();
			var __block_ptr = &__b13;
			__b13.SetupBlock (global::ObjCRuntime.Trampolines.SDActionArity1V0.Handler, callback);
			bool __ret;
			if (IsDirectBinding) {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSend_IntPtr_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:withCallback:"), __v02, (global::System.IntPtr) __block_ptr);
			} else {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_IntPtr_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:withCallback:"), __v02, (global::System.IntPtr) __block_ptr);
			}
			global::Foundation.NSString.ReleaseNative (__v02);
			__b13.CleanupBlock ();
			return __ret;
		}

		/// <summary>
		/// Richest overload: it adds a binary payload, a per-call timeout and a flag for a binary
		/// reply.
		/// </summary>
		[global::Foundation.ExportAttribute("sendCommand:withData:timeout:expectBinaryResponse:callback:")]
		public virtual unsafe bool SendCommand (string command, global::Foundation.NSData data, double timeout, bool expectBinaryResponse, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity1V0))] global::System.Action<CDMResponse> callback)
		{
			if (command == null)
				throw new global::System.ArgumentNullException ("command");
			// Unlike previewView, data must not be null; the check happens before any native
			// string or block is made.
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			if (callback == null)
				throw new global::System.ArgumentNullException ("callback");
			var __v02 = global::Foundation.NSString.CreateNative (command);
			var __b15 = new global::ObjCRuntime.BlockLiteral ();
			var __block_ptr = &__b15;
			__b15.SetupBlock (global::ObjCRuntime.Trampolines.SDActionArity1V0.Handler, callback);
			bool __ret;
			if (IsDirectBinding) {
				// The timeout and the flag are sent as a double and a bool after the two pointers,
				// in the order of the selector's parts.
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSend_IntPtr_IntPtr_Double_bool_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:withData:timeout:expectBinaryResponse:callback:"), __v02, data.Handle, timeout, expectBinaryResponse, (global::System.IntPtr) __block_ptr);
			} else {
				__ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_IntPtr_IntPtr_Double_bool_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("sendCommand:withData:timeout:expectBinaryResponse:callback:"), __v02, data.Handle, timeout, expectBinaryResponse, (global::System.IntPtr) __block_ptr);
			}
			global::Foundation.NSString.ReleaseNative (__v02);
			__b15.CleanupBlock ();
			return __ret;
		}

		/// <summary>
		/// Unlike the camera factory, this setter rejects a null view.
		/// </summary>
		[global::Foundation.ExportAttribute("setPreviewContainer:")]
		public virtual void SetPreviewContainer (global::UIKit.UIView previewContainer)
		{
			if (previewContainer == null)
				throw new global::System.ArgumentNullException ("previewContainer");
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setPreviewContainer:"), previewContainer.Handle);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setPreviewContainer:"), previewContainer.Handle);
			}
		}

		/// <summary>
		/// Although it is a property, reading Connect sends the connect message every time, so each
		/// read starts a connection attempt and returns its bool. Even a debugger watch reading it
		/// has that effect.
		/// </summary>
		public virtual bool Connect {
			[global::Foundation.ExportAttribute("connect")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("connect"));
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("connect"));
				}
			}
		}

		/// <summary>
		/// Reads the native connected flag on each access; no value is cached on the managed side.
		/// </summary>
		public virtual bool Connected {
			[global::Foundation.ExportAttribute("isConnected")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isConnected"));
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isConnected"));
				}
			}
		}

		/// <summary>
		/// The native integer is read at pointer width. On 32-bit the int is widened to long before
		/// the enum cast, so both paths convert from the same type.
		/// </summary>
		public virtual CDMConnectionState ConnectionState {
			[global::Foundation.ExportAttribute("connectionState")]
			get {
				CDMConnectionState __ret;
				if (IsDirectBinding) {
					if (global::System.IntPtr.Size == 8)
						__ret = (CDMConnectionState) global::ApiDefinition.Messaging.Int64_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("connectionState"));
					else
						__ret = (CDMConnectionState) (long) global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("connectionState"));
				} else {
					if (global::System.IntPtr.Size == 8)
						__ret = (CDMConnectionState) global::ApiDefinition.Messaging.Int64_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("connectionState"));
					else
						__ret = (CDMConnectionState) (long) global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("connectionState"));
				}
				return __ret;
			}
		}

        /// <summary>
        /// Typed view over WeakDelegate. The getter yields null when the stored object is not of
        /// the delegate type, because it uses an as-cast.
        /// </summary>
        public CDMDataManSystemDelegate Delegate {
            get { return WeakDelegate as CDMDataManSystemDelegate; }
            set { WeakDelegate = value; }
        }

		/// <summary>
		/// Read at pointer width like ConnectionState; the value is not cached.
		/// </summary>
		public virtual global::MIBEBEX.DataManDeviceClass DeviceClass {
			[global::Foundation.ExportAttribute("deviceClass")]
			get {
				global::MIBEBEX.DataManDeviceClass __ret;
				if (IsDirectBinding) {
					if (global::System.IntPtr.Size == 8)
						__ret = (global::MIBEBEX.DataManDeviceClass) global::ApiDefinition.Messaging.Int64_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("deviceClass"));
					else
						__ret = (global::MIBEBEX.DataManDeviceClass) (long) global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("deviceClass"));
				} else {
					if (global::System.IntPtr.Size == 8)
						__ret = (global::MIBEBEX.DataManDeviceClass) global::ApiDefinition.Messaging.Int64_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("deviceClass"));
					else
						__ret = (global::MIBEBEX.DataManDeviceClass) (long) global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("deviceClass"));
				}
				return __ret;
			}
		}

		/// <summary>
		/// Reports the native heartbeat state, which EnableHeartbeatWithInterval and
		/// DisableHeartbeat change.
		/// </summary>
		public virtual bool HeartbeatEnabled {
			[global::Foundation.ExportAttribute("isHeartbeatEnabled")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isHeartbeatEnabled"));
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isHeartbeatEnabled"));
				}
			}
		}

		/// <summary>
		/// Reports the native live image state, which EnableLiveImageWithFormat and
		/// DisableLiveImage change.
		/// </summary>
		public virtual bool LiveImageEnabled {
			[global::Foundation.ExportAttribute("isLiveImageEnabled")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isLiveImageEnabled"));
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isLiveImageEnabled"));
				}
			}
		}

		/// <summary>
		/// A flags value sent at pointer width in both directions.
		/// </summary>
		public virtual CDMResultTypes ResultTypes {
			[global::Foundation.ExportAttribute("resultTypes", global::ObjCRuntime.ArgumentSemantic.Assign)]
			get {
				CDMResultTypes __ret;
				if (IsDirectBinding) {
					if (global::System.IntPtr.Size == 8)
						__ret = (CDMResultTypes) global::ApiDefinition.Messaging.Int64_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("resultTypes"));
					else
						__ret = (CDMResultTypes) (long) global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("resultTypes"));
				} else {
					if (global::System.IntPtr.Size == 8)
						__ret = (CDMResultTypes) global::ApiDefinition.Messaging.Int64_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("resultTypes"));
					else
						__ret = (CDMResultTypes) (long) global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("resultTypes"));
				}
				return __ret;
			}
			// On 32-bit the value is narrowed to int with no overflow check, so any flag bits
			// above bit 31 are dropped before the message is sent.
			[global::Foundation.ExportAttribute("setResultTypes:", global::ObjCRuntime.ArgumentSemantic.Assign)]
			set {
				if (IsDirectBinding) {
					if (global::System.IntPtr.Size == 8)
						global::ApiDefinition.Messaging.void_objc_msgSend_Int64 (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setResultTypes:"), (long) value);
					else
						global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setResultTypes:"), (int) (long) value);
				} else {
					if (global::System.IntPtr.Size == 8)
						global::ApiDefinition.Messaging.void_objc_msgSendSuper_Int64 (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setResultTypes:"), (long) value);
					else
						global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setResultTypes:"), (int) (long) value);
				}
			}
		}

		/// <summary>
		/// Timeout as a plain double, read from and written to the native object with no
		/// conversion.
		/// </summary>
		public virtual double Timeout {
			[global::Foundation.ExportAttribute("timeout")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("timeout"));
				} else {
					return global::ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("timeout"));
				}
			}
			[global::Foundation.ExportAttribute("setTimeout:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setTimeout:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setTimeout:"), value);
				}
			}
		}

		/// <summary>
		/// Static, so the message goes to the class pointer; FromHandle turns the returned native
		/// string into a managed string.
		/// </summary>
		public static string Version {
			[global::Foundation.ExportAttribute("getVersion")]
			get {
				return global::Foundation.NSString.FromHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("getVersion")));
			}
		}

		/// <summary>
		/// The native property has copy semantics; both accessors keep the managed object in a
		/// field as well as passing it to the native side.
		/// </summary>
		public virtual global::Foundation.NSObject WeakDelegate {
			[global::Foundation.ExportAttribute("delegate", global::ObjCRuntime.ArgumentSemantic.Copy)]
			get {
				global::Foundation.NSObject __ret;
				if (IsDirectBinding) {
					// The getter always asks the native side, so a delegate set natively is seen
					// too.
					__ret = global::ObjCRuntime.Runtime.GetNSObject (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("delegate")));
				} else {
					__ret = global::ObjCRuntime.Runtime.GetNSObject (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("delegate")));
				}
				// MarkDirty tells the runtime that this wrapper holds managed state; storing the
				// result then keeps that object alive as long as the wrapper.
				MarkDirty ();
				__mt_WeakDelegate_var = __ret;
				return __ret;
			}
			[global::Foundation.ExportAttribute("setDelegate:", global::ObjCRuntime.ArgumentSemantic.Copy)]
			set {
				if (IsDirectBinding) {
					// Assigning null sends a zero pointer, which clears the native delegate and
					// also empties the cached field.
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setDelegate:"), value == null ? global::System.IntPtr.Zero : value.Handle);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setDelegate:"), value == null ? global::System.IntPtr.Zero : value.Handle);
				}
				MarkDirty ();
				__mt_WeakDelegate_var = value;
			}
		}
		/// <summary>
		/// Holds a strong reference to the delegate so the native side gets the same managed object
		/// back. The attribute suppresses the analyzer warning about that hold.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("MonoTouch.Usage", "MT1001:Class has a strong reference to a disposable object from a property getter - It will cause the native object to not be released", Justification="An Objective-C client expects to get the exact same object back")] 
		private object __mt_WeakDelegate_var;

		/// <summary>
		/// The base dispose runs first. The delegate reference is dropped only once the native
		/// handle has actually gone to zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			// If the handle is still set after the base dispose, the cached delegate is kept and
			// stays reachable.
			if (this.Handle == global::System.IntPtr.Zero) {
				__mt_WeakDelegate_var = null;
			}
		}

		/// <summary>
		/// Looked up once by class name when the type is first used; ClassHandle and every static
		/// factory message share this pointer.
		/// </summary>
		static readonly global::System.IntPtr class_ptr =global::ObjCRuntime.Class.GetHandle ("CDMDataManSystem");
	}
}
