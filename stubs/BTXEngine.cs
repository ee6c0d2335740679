// Stands in for BizTalk Server's engine (Microsoft.BizTalk.XLANGs.BTXEngine): no registry serves it, and it can't run here.
// Only the types and members that the generated code in 002_CompensationPropertySchema uses, and Activate:
// the host's part, which hands a message to an orchestration's activating receive.
using System;
using System.Collections;
using System.Xml;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    public class BTXSession { }

    // Tracking: the stand-in records nothing.
    public class BTXEvents
    {
        public void FireEvent(Location location, EventData data, object stream) { }
    }

    public class BTXMessage : XMessage
    {
        public BTXMessage(string msgName, Context ctx) : base(msgName, ctx) { }
    }

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s) : base(s) { }
        protected BTXPortBase(BTXPortBase p) : base(p.Service) { }

        // Hands over the message that activated the instance.
        public bool GetMessageId(Guid subscription, Segment seg, Context ctx, out Envelope envelope)
        {
            // This stub hands every receive the message that activated the instance, whatever its
            // subscription. BizTalk gives each receive the message that its own subscription
            // matched.
            envelope = ((BTXService)Service).Activation;
            return envelope != null;
        }

        public void ReceiveMessage(int operation, Envelope envelope, XMessage msg, object correlations, Context ctx, Segment seg)
        {
            msg.Load(envelope.Document);
        }

        public void Close(Context ctx, Segment seg) { }
    }

    public abstract class BTXService : Service
    {
        private readonly BTXEvents _tracker;
        internal Envelope Activation;

        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) { _tracker = tracker; }
        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) { _tracker = parent._tracker; }

        public BTXEvents Tracker { get { return _tracker; } }

        public static void CacheStaticState(Guid serviceId) { }

        // Activates the orchestration when the message matches its activating subscription (no predicate groups,
        // or one whose predicates all hold) and runs the instance; null when it does not match.
        public static BTXService Activate(Type orchestration, XmlDocument message)
        {
            object[] subscriptions = (object[])orchestration.GetProperty("StaticSubscriptionsInformation").GetValue(null);
            object[] subscription = (object[])subscriptions[0];
            OperationInfo operation = ((PortInfo)subscription[0]).Operations[(int)subscription[1]];
            PredicateGroup[] groups = (PredicateGroup[])subscription[2];
            IDictionary properties = XMessage.Promote(operation.MessageType, message);
            if (groups != null && !Array.Exists(groups, group => group.Holds(properties)))
                return null;
            BTXService service = (BTXService)Activator.CreateInstance(orchestration, Guid.NewGuid(), new BTXSession(), new BTXEvents());
            service.Activation = new Envelope(message);
            service.Run();
            return service;
        }
    }
}
