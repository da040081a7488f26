using System;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace MIBEBEX
{
	// @interface CNMCogNamerDevice : NSObject
	[BaseType (typeof(NSObject))]
	interface CNMCogNamerDevice
	{
		// @property (copy, nonatomic) NSString * name;
		[Export ("name")]
		string Name { get; set; }

		// @property (copy, nonatomic) NSString * serialNumber;
		[Export ("serialNumber")]
		string SerialNumber { get; set; }

		// @property (copy, nonatomic) NSString * modelNumber;
		[Export ("modelNumber")]
		string ModelNumber { get; set; }

		// @property (copy, nonatomic) NSString * firmwareVersion;
		[Export ("firmwareVersion")]
		string FirmwareVersion { get; set; }

		// @property (copy, nonatomic) NSString * type;
		[Export ("type")]
		string Type { get; set; }

		// @property (copy, nonatomic) NSString * ipAddress;
		[Export ("ipAddress")]
		string IpAddress { get; set; }

		// @property (copy, nonatomic) NSString * subnetMask;
		[Export ("subnetMask")]
		string SubnetMask { get; set; }

		// @property (copy, nonatomic) NSString * defaultGateway;
		[Export ("defaultGateway")]
		string DefaultGateway { get; set; }

		// @property (copy, nonatomic) NSString * dnsServer;
		[Export ("dnsServer")]
		string DnsServer { get; set; }

		// @property (copy, nonatomic) NSString * domain;
		[Export ("domain")]
		string Domain { get; set; }

		// @property (copy, nonatomic) NSString * systemDescription;
		[Export ("systemDescription")]
		string SystemDescription { get; set; }

		// @property (copy, nonatomic) NSString * macAddressFormatted;
		[Export ("macAddressFormatted")]
		string MacAddressFormatted { get; set; }

		// @property (assign, nonatomic) CNMCogNamerDeviceType deviceType;
		[Export ("deviceType", ArgumentSemantic.Assign)]
		CNMCogNamerDeviceType DeviceType { get; set; }

		// @property (assign, nonatomic) NSData * macAddress;
		[Export ("macAddress", ArgumentSemantic.Assign)]
		NSData MacAddress { get; set; }

		// @property (assign, nonatomic) BOOL isDhcpEnabled;
		[Export ("isDhcpEnabled")]
		bool IsDhcpEnabled { get; set; }

		// @property (assign, nonatomic) BOOL isLinkLocalIP;
		[Export ("isLinkLocalIP")]
		bool IsLinkLocalIP { get; set; }

		// @property (assign, nonatomic) int port;
		[Export ("port")]
		int Port { get; set; }

		// @property (assign, nonatomic) EthernetDeviceScope scope;
		[Export ("scope", ArgumentSemantic.Assign)]
		EthernetDeviceScope Scope { get; set; }
	}

	// @interface CNMCogNamerDeviceTypeHelper : NSObject
	[BaseType (typeof(NSObject))]
	interface CNMCogNamerDeviceTypeHelper
	{
		// +(enum CNMCogNamerDeviceType)fromDataManDeviceType:(NSString *)deviceType;
		[Static]
		[Export ("fromDataManDeviceType:")]
		CNMCogNamerDeviceType FromDataManDeviceType (string deviceType);
	}
}
