/*
 * Binds two native classes for use from managed code. CDMEADiscoverer exposes a shared discovery
 * object that can start and stop discovery and report compatible accessories as an NSObject array.
 * CDMResponse holds an id, a status, a string payload and a binary payload, which are set once at
 * construction and read back through getter-only properties. Instance methods and properties
 * choose between objc_msgSend on the object and objc_msgSendSuper on its superclass, based on the
 * IsDirectBinding flag the constructors set.
 */
using System;
using System.ComponentModel;
using UIKit;
using Foundation;
using ObjCRuntime;
using CoreGraphics;

namespace MIBEBEX
{
	// @interface CDMEADiscoverer : NSObject
	[Register ("CDMEADiscoverer", true)]
	public class CDMEADiscoverer : NSObject
	{
		/// <summary>
		/// The native class handle is looked up once per type and reused both for ClassHandle and
		/// for class-level messages such as sharedDiscoverer.
		/// </summary>
		static readonly IntPtr class_ptr = Class.GetHandle ("CDMEADiscoverer");

		/// <summary>
		/// ClassHandle tells the runtime which native class backs this managed type.
		/// </summary>
		public override IntPtr ClassHandle {
			get { return class_ptr; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public CDMEADiscoverer () : base (NSObjectFlag.Empty)
		{
			// Uses the same direct-versus-super rule as the delegate base class: a subclass from
			// another assembly sends init to its superclass.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding)
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			else
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected CDMEADiscoverer (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal CDMEADiscoverer (IntPtr handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		// -(void)startDiscovery;
		[Export ("startDiscovery")]
		public virtual void StartDiscovery ()
		{
			// Discovery starts through a selector with no arguments; stopDiscovery below mirrors
			// it.
			if (IsDirectBinding)
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("startDiscovery"));
			else
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("startDiscovery"));
		}

		// -(void)stopDiscovery;
		[Export ("stopDiscovery")]
		public virtual void StopDiscovery ()
		{
			if (IsDirectBinding)
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("stopDiscovery"));
			else
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("stopDiscovery"));
		}

		// @property (nonatomic, readonly) NSArray * _Nonnull compatibleAccessories;
		public virtual NSObject[] CompatibleAccessories {
			[Export ("compatibleAccessories")]
			get {
				NSObject[] ret;
				// ArrayFromHandle builds a new managed NSObject[] from the returned NSArray, so
				// each read of the property produces a fresh array.
				if (IsDirectBinding)
					ret = NSArray.ArrayFromHandle<NSObject> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("compatibleAccessories")));
				else
					ret = NSArray.ArrayFromHandle<NSObject> (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("compatibleAccessories")));
				return ret;
			}
		}

		// +(CDMEADiscoverer * _Nonnull)sharedDiscoverer;
		public static NSObject SharedDiscoverer {
			[Export ("sharedDiscoverer")]
			get {
				// This is a class message sent to class_ptr, so no instance and no binding flag is
				// involved. The result is typed only as NSObject, so callers need a cast to reach
				// the instance methods.
				return Runtime.GetNSObject (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("sharedDiscoverer")));
			}
		}
	}

	// @interface CDMResponse : NSObject
	[Register ("CDMResponse", true)]
	public class CDMResponse : NSObject
	{
		/// <summary>
		/// The handle is cached per type as in CDMEADiscoverer and returned by ClassHandle below.
		/// </summary>
		static readonly IntPtr class_ptr = Class.GetHandle ("CDMResponse");

		public override IntPtr ClassHandle {
			get { return class_ptr; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public CDMResponse () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding)
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			else
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected CDMResponse (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal CDMResponse (IntPtr handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		// -(instancetype _Nonnull)initWithResponseId:(NSInteger)responseId status:(NSInteger)status payload:(NSString * _Nonnull)payload binaryPayload:(NSData * _Nonnull)binaryPayload;
		[Export ("initWithResponseId:status:payload:binaryPayload:")]
		public CDMResponse (int responseId, int status, string payload, NSData binaryPayload) : base (NSObjectFlag.Empty)
		{
			// Both reference arguments are checked before the native string is created, so a
			// rejected call allocates nothing. responseId and status are value types and need no
			// check.
			if (payload == null)
				throw new ArgumentNullException ("payload");
			if (binaryPayload == null)
				throw new ArgumentNullException ("binaryPayload");
			IntPtr nspayload = NSString.CreateNative (payload);
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// There are four branches: a direct or super send, each at 64-bit or 32-bit width.
				// With responseId 3 and status 0 in a 64-bit process, the direct branch sends 3L
				// and 0L followed by the payload and binary-payload handles.
				if (IntPtr.Size == 8)
					InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_Int64_Int64_IntPtr_IntPtr (this.Handle, Selector.GetHandle ("initWithResponseId:status:payload:binaryPayload:"), (long) responseId, (long) status, nspayload, binaryPayload.Handle), "initWithResponseId:status:payload:binaryPayload:");
				else
					InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_int_int_IntPtr_IntPtr (this.Handle, Selector.GetHandle ("initWithResponseId:status:payload:binaryPayload:"), responseId, status, nspayload, binaryPayload.Handle), "initWithResponseId:status:payload:binaryPayload:");
			} else {
				if (IntPtr.Size == 8)
					InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_Int64_Int64_IntPtr_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithResponseId:status:payload:binaryPayload:"), (long) responseId, (long) status, nspayload, binaryPayload.Handle), "initWithResponseId:status:payload:binaryPayload:");
				else
					InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_int_int_IntPtr_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithResponseId:status:payload:binaryPayload:"), responseId, status, nspayload, binaryPayload.Handle), "initWithResponseId:status:payload:binaryPayload:");
			}
			// The native payload string is released only after InitializeHandle returns, by which
			// point the initializer has received it.
			NSString.ReleaseNative (nspayload);
		}

		// @property (nonatomic, readonly) NSData * _Nonnull binaryPayload;
		public virtual NSData BinaryPayload {
			[Export ("binaryPayload")]
			get {
				NSData ret;
				// Runtime.GetNSObject<NSData> returns a managed NSData for the handle the getter
				// returns.
				if (IsDirectBinding)
					ret = Runtime.GetNSObject<NSData> (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("binaryPayload")));
				else
					ret = Runtime.GetNSObject<NSData> (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("binaryPayload")));
				return ret;
			}
		}

		// @property (nonatomic, readonly) NSString * _Nonnull payload;
		public virtual string Payload {
			[Export ("payload")]
			get {
				// NSString.FromHandle converts the native string into a managed string on every
				// read.
				if (IsDirectBinding)
					return NSString.FromHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("payload")));
				return NSString.FromHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("payload")));
			}
		}

		// @property (nonatomic, readonly) NSInteger responseId;
		public virtual int ResponseId {
			[Export ("responseId")]
			get {
				// ResponseId and Status share this pattern and return the native value through
				// int_objc_msgSend as a C# int.
				if (IsDirectBinding)
					return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("responseId"));
				return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("responseId"));
			}
		}

		// @property (nonatomic, readonly) NSInteger status;
		public virtual int Status {
			[Export ("status")]
			get {
				if (IsDirectBinding)
					return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("status"));
				return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("status"));
			}
		}
	}
}
