// Stands in for BizTalk Server's engine (Microsoft.XLANGs.RuntimeTypes): no registry serves it, and it can't run here.
// Tracking data only: the stand-in records no tracking events.
using System;
using System.Collections;

namespace Microsoft.XLANGs.RuntimeTypes
{
    [Flags]
    public enum Operation
    {
        Start = 1, End = 2, Body = 4, Compensation = 8, Receive = 16, Scope = 32, Expression = 64,
        Compensate = 128, Parallel = 256, Catch = 2097152, ChildCompensation = 8388608
    }

    public class Location
    {
        public Location(int index, string shapeId, int segment, bool begin) { }
    }

    public class EventData
    {
        public EventData(Operation operation) { Messages = new ArrayList(); }
        public ArrayList Messages { get; private set; }
        public string PortName { get; set; }
    }
}
