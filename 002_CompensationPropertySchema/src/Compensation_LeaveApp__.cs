/*
 * Wraps one message part typed by the LeaveApp schema, with PartSchema returning a single LeaveApp
 * instance shared by every wrapper.
 */
namespace Compensation {


[System.SerializableAttribute()]
public sealed class __Compensation_LeaveApp__ : Microsoft.XLANGs.Core.XSDPart { 
	public __Compensation_LeaveApp__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg,name,index)
	{
	}


	public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema { 
		get { 
			return _schema;
		}
	}



	private static LeaveApp _schema = new LeaveApp();

} 
}
