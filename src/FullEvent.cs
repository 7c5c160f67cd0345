using System;
using Google.ProtocolBuffers;

/// <summary>One request as UWSNetworkManager sends it: the message bytes, its request type, a new
/// uuid that the reply comes back under, and a running tag number.</summary>
public class FullEvent {

	static int lastTag;

	public ByteString request;
	public int requestType;
	public string eventUuid;
	public int tag;

	public static FullEvent createFullEvent(ByteString request, int requestType) {
		FullEvent fullEvent = new FullEvent();
		fullEvent.request = request;
		fullEvent.requestType = requestType;
		fullEvent.eventUuid = Guid.NewGuid().ToString();
		fullEvent.tag = ++lastTag;
		return fullEvent;
	}
}
