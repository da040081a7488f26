using System;
using UIKit;
using Foundation;
using ObjCRuntime;

namespace MIBEBEX
{
	// @protocol CDMDataManSystemDelegate <NSObject>
	[Protocol (Name = "CDMDataManSystemDelegate", WrapperType = typeof (CDMDataManSystemDelegateWrapper))]
	public interface ICDMDataManSystemDelegate : INativeObject
	{
		// @required -(void)dataManSystemDidConnect:(CDMDataManSystem * _Nonnull)dataManSystem;
		[Export ("dataManSystemDidConnect:")]
		void DataManSystemDidConnect (CDMDataManSystem dataManSystem);

		// @required -(void)dataManSystemDidDisconnect:(CDMDataManSystem * _Nonnull)dataManSystem withError:(NSError * _Nullable)error;
		[Export ("dataManSystemDidDisconnect:withError:")]
		void DataManSystemDidDisconnect (CDMDataManSystem dataManSystem, NSError error);

		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveReadString:(NSString * _Nonnull)readString withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveReadString:withId:")]
		void DataManSystem (CDMDataManSystem dataManSystem, string readString, int resultId);

		// @required -(void)dataManSystem:(CDMDataManSystem * _Nonnull)dataManSystem didReceiveImage:(UIImage * _Nonnull)image withId:(NSInteger)resultId;
		[Export ("dataManSystem:didReceiveImage:withId:")]
		void DataManSystem (CDMDataManSystem dataManSystem, UIImage image, int resultId);
	}
}
