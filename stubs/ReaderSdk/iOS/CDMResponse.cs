// Stands in for the reader SDK's Objective-C class CDMResponse: a reader's answer to a command, keeping what it was made with.
using Foundation;
using Objc;

namespace ReaderSdk.iOS
{
	[NativeClass ("CDMResponse")]
	class CDMResponse : NativeObject
	{
		long responseId, status;
		string payload;
		byte[] binaryPayload;

		[Export ("initWithResponseId:status:payload:binaryPayload:")]
		internal CDMResponse Init (long responseId, long status, string payload, byte[] binaryPayload)
		{
			(this.responseId, this.status, this.payload, this.binaryPayload) = (responseId, status, payload, binaryPayload);
			return this;
		}

		[Export ("responseId")]
		long ResponseId () => responseId;

		[Export ("status")]
		long Status () => status;

		[Export ("payload")]
		string Payload () => payload;

		[Export ("binaryPayload")]
		byte[] BinaryPayload () => binaryPayload;
	}
}
