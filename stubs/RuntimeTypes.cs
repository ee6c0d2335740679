// Stands in for BizTalk Server's engine (Microsoft.XLANGs.RuntimeTypes): no registry serves it, and it can't run here.
// Tracking data only: the stand-in records no tracking events.
using System;
using System.Collections;

namespace Microsoft.XLANGs.RuntimeTypes
{
    [Flags]
    public enum Operation
    {
        Start = 1, End = 2, Body = 4, Receive = 8, Scope = 16, Expression = 32, Parallel = 64,
        Compensation = 128, Catch = 256, Compensate = 512, ChildCompensation = 1024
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
