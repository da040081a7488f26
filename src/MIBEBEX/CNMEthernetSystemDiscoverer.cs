using System;
using System.Runtime.Versioning;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;
#pragma warning disable 169
#pragma warning disable 414
using MIBEBEX;
namespace MIBEBEX {
	// @interface CNMEthernetSystemDiscoverer : NSObject
	[BaseType (typeof(NSObject))]
	interface CNMEthernetSystemDiscoverer {
		// +(id _Nonnull)ethernetSystemDiscovererWithDelegate:(id<CNMSystemDiscoveredDelegate> _Nonnull)delegate;
		[Static]
		[Export ("ethernetSystemDiscovererWithDelegate:")]
		CNMEthernetSystemDiscoverer EthernetSystemDiscovererWithDelegate (CNMSystemDiscoveredDelegate @delegate);

		// -(BOOL)openWithNetworkInterface:(NSString * _Nullable)interface;
		[Export ("openWithNetworkInterface:")]
		bool OpenWithNetworkInterface (string @interface);

		// -(void)sendFlashPacketWithMacAddress:(NSData * _Nonnull)macAddress;
		[Export ("sendFlashPacketWithMacAddress:")]
		void SendFlashPacketWithMacAddress (NSData macAddress);

		// -(void)sendNetworkConfigurationToMacAddress:(NSData * _Nonnull)macAddress username:(NSString * _Nonnull)username password:(NSString * _Nonnull)password hostName:(NSString * _Nonnull)hostName useDHCP:(BOOL)useDHCP ipAddress:(NSString * _Nonnull)ipAddress subNetMask:(NSString * _Nonnull)subNetMask gateway:(NSString * _Nonnull)gateway dns:(NSString * _Nonnull)dns domainName:(NSString * _Nonnull)domainName;
		[Export ("sendNetworkConfigurationToMacAddress:username:password:hostName:useDHCP:ipAddress:subNetMask:gateway:dns:domainName:")]
		void SendNetworkConfigurationToMacAddress (NSData macAddress, string username, string password, string hostName, bool useDHCP, string ipAddress, string subNetMask, string gateway, string dns, string domainName);

		// -(void)sendRestartPacketToIpAddress:(NSString * _Nonnull)ipAddress withMacAddress:(NSData * _Nonnull)macaddress username:(NSString * _Nonnull)username password:(NSString * _Nonnull)password;
		[Export ("sendRestartPacketToIpAddress:withMacAddress:username:password:")]
		void SendRestartPacketToIpAddress (string ipAddress, NSData macaddress, string username, string password);

		// -(BOOL)startDeviceQueryWithDeviceTypeFilter:(CNMCogNamerDeviceType)deviceTypeFilter;
		[Export ("startDeviceQueryWithDeviceTypeFilter:")]
		bool StartDeviceQueryWithDeviceTypeFilter (CNMCogNamerDeviceType deviceTypeFilter);

		// -(BOOL)startDeviceQueryWithDeviceTypeFilter:(CNMCogNamerDeviceType)deviceTypeFilter discoverMisconfigured:(BOOL)misconfigured;
		[Export ("startDeviceQueryWithDeviceTypeFilter:discoverMisconfigured:")]
		bool StartDeviceQueryWithDeviceTypeFilter (CNMCogNamerDeviceType deviceTypeFilter, bool misconfigured);

		// -(void)close;
		[Export ("close")]
		void Close ();
	}

	// @protocol CNMSystemDiscoveredDelegate <NSObject>
	[Protocol, Model]
	[BaseType (typeof(NSObject))]
	interface CNMSystemDiscoveredDelegate {
		// @required -(void)deviceDiscovered:(CNMCogNamerDevice * _Nonnull)device;
		[Abstract]
		[Export ("deviceDiscovered:")]
		void DeviceDiscovered (CNMCogNamerDevice device);
	}

	[BaseType (typeof(NSObject))]
	interface MWLocation {
		// @property (assign, nonatomic) CGPoint p1;
		[Export ("p1", ArgumentSemantic.Assign)]
		CGPoint P1 { get; set; }

		// @property (assign, nonatomic) CGPoint p2;
		[Export ("p2", ArgumentSemantic.Assign)]
		CGPoint P2 { get; set; }

		// @property (assign, nonatomic) CGPoint p3;
		[Export ("p3", ArgumentSemantic.Assign)]
		CGPoint P3 { get; set; }

		// @property (assign, nonatomic) CGPoint p4;
		[Export ("p4", ArgumentSemantic.Assign)]
		CGPoint P4 { get; set; }

		// -(instancetype _Nonnull)initWithPoints:(float)x1 y1:(float)y1 x2:(float)x2 y2:(float)y2 x3:(float)x3 y3:(float)y3 x4:(float)x4 y4:(float)y4;
		[Export ("initWithPoints:y1:x2:y2:x3:y3:x4:y4:")]
		IntPtr Constructor (float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4);

		[Export ("points")]
		CGPoint Points { get; }
	}
}
