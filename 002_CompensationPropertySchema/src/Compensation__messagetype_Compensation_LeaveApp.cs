/*
 * Defines the Compensation.LeaveApp message type as a BizTalk message with one part named part,
 * typed by the LeaveApp schema and wrapped by __Compensation_LeaveApp__.
 */
namespace Compensation {



[System.SerializableAttribute()]
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"Compensation.LeaveApp",
	 new System.Type[] { typeof(LeaveApp) }, new string[] { "part" }, new System.Type[] { typeof(__Compensation_LeaveApp__) }, 0, @"http://Compensation.LeaveApp#LeaveApp")]
public sealed class __messagetype_Compensation_LeaveApp : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage 
{ 
	public __Compensation_LeaveApp__ part;

	// Builds the wrapper at index 0 and registers it under the name part, matching the part name,
	// type and order listed in MessageTypeAttribute.
	private void __CreatePartWrappers() {
		part = new __Compensation_LeaveApp__(this,"part", 0);
		AddPart("part", 0, (Microsoft.XLANGs.BaseTypes.XLANGPart)part);
	}
    public __messagetype_Compensation_LeaveApp(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName,ctx)  
    { 
		// Called from the constructor, so every new message has its part field set and registered.
		__CreatePartWrappers();
	} 
}
}
