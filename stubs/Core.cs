// Stands in for BizTalk Server's engine (Microsoft.XLANGs.Core): no registry serves it, and it can't run here.
// Only the types and members that the generated code in 002_CompensationPropertySchema uses. It runs an
// orchestration's segments one at a time, starts, commits and ends its scopes, hands an error to the scope
// that catches it, runs compensations, and promotes a message's properties from its schema.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Description;
using System.Xml;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.XLANGs.Core
{
    [Flags]
    public enum StopConditions { Paused = 1, Initialized = 2, Blocked = 4, Completed = 8, InBreakpoint = 16, Displaced = 32 }

    public interface IServiceProxy { }

    public interface IStateManager
    {
        object TrackDataStream { get; }
    }

    public class CorrelationType { }

    public class CommitStateManager
    {
        public bool UserCodeCalled;
    }

    public sealed class UserVariableAttribute : Attribute
    {
        public UserVariableAttribute(string name) { }
    }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type service) { return Hash(service.FullName); }
        public static Guid HashPort(Type service, string port) { return Hash(service.FullName + "/" + port); }

        private static Guid Hash(string name)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
            }
        }
    }

    // A message as it arrives: the document that a receive loads into the message's part.
    public class Envelope
    {
        public Envelope(XmlDocument document) { Document = document; }
        public XmlDocument Document { get; private set; }
    }

    public class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type messageType, Type responseType,
            Type[] faultTypes, string[] faultNames)
        {
            MessageType = messageType;
        }

        public Type MessageType { get; private set; }
    }

    public class PortInfo
    {
        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool isWebPort, Guid id, object binding)
        {
            Operations = operations;
            Name = field.Name;
        }

        public OperationInfo[] Operations { get; private set; }
        public string Name { get; private set; }
    }

    public abstract class PortBase
    {
        internal readonly Service Service;

        protected PortBase(IServiceProxy service) { Service = (Service)service; }

        public abstract PortBase Clone();
    }

    public class SubscriptionWrapper
    {
        private readonly Guid _id;

        public SubscriptionWrapper(Guid id, PortBase port, Service service) { _id = id; }

        public Guid getSubscription(Service service) { return _id; }
    }

    public class PredicateBase
    {
        public enum Operators { NotEquals = 5 }
    }

    public class FullySpecifiedPredicate : PredicateBase
    {
        private readonly Type _property;
        private readonly Operators _operator;
        private readonly object _value;

        public FullySpecifiedPredicate(MessageDataPropertyBase property, Operators op, object value)
        {
            _property = property.GetType();
            _operator = op;
            _value = value;
        }

        // A predicate on a property that the message lacks does not hold.
        internal bool Holds(IDictionary properties)
        {
            object actual = properties[_property];
            if (actual == null)
                return false;
            if (_operator == Operators.NotEquals)
                return !actual.Equals(_value);
            // This stub evaluates only NotEquals and throws on any other operator. BizTalk
            // subscriptions also compare with ==, <, >, <= and >=, and can test with Exists.
            throw new NotSupportedException("Predicate operator " + _operator);
        }
    }

    // The predicates of one group must all hold; an activation needs one group that holds.
    public class PredicateGroup
    {
        private readonly List<FullySpecifiedPredicate> _predicates;

        public PredicateGroup(int count) { _predicates = new List<FullySpecifiedPredicate>(count); }

        protected void Add(FullySpecifiedPredicate predicate) { _predicates.Add(predicate); }

        internal bool Holds(IDictionary properties)
        {
            return _predicates.TrueForAll(p => p.Holds(properties));
        }
    }

    public class XSDPart : XLANGPart
    {
        public XSDPart(XMessage msg, string name, int index) { }

        internal XmlDocument Document;
    }

    public abstract class XMessage : XLANGMessage
    {
        private readonly List<XLANGPart> _parts = new List<XLANGPart>();
        private IDictionary _properties = new Hashtable();

        protected XMessage(string name, Context ctx) { }

        protected void AddPart(string name, int index, XLANGPart part) { _parts.Insert(index, part); }

        internal void Load(XmlDocument document)
        {
            ((XSDPart)_parts[0]).Document = document;
            _properties = Promote(GetType(), document);
        }

        public object GetPropertyValueThrows(Type property)
        {
            object value = _properties[property];
            if (value == null)
                throw new InvalidOperationException("The message has no value for the property " + property.FullName + ".");
            return value;
        }

        // The properties that the schema of the message type's body part promotes, each converted by its XSD type.
        internal static IDictionary Promote(Type messageType, XmlDocument document)
        {
            MessageTypeAttribute type = (MessageTypeAttribute)Attribute.GetCustomAttribute(messageType, typeof(MessageTypeAttribute));
            Hashtable properties = new Hashtable();
            // This stub takes the first part's schema whatever bodyPart was given. BizTalk
            // promotes properties from the body part.
            foreach (PropertyAttribute property in type.PartSchemas[0].GetCustomAttributes(typeof(PropertyAttribute), false))
            {
                XmlNode node = document.SelectSingleNode(property.XPath);
                if (node != null)
                    properties[property.PropertyType] = Convert(node.InnerText, property.XsdType);
            }
            return properties;
        }

        private static object Convert(string text, string xsdType)
        {
            switch (xsdType)
            {
                case "int": return XmlConvert.ToInt32(text);
                case "date": return XmlConvert.ToDateTimeOffset(text).DateTime;
                // This stub leaves every XSD type except int and date as a string. BizTalk gives a
                // promoted value the CLR type of its property.
                default: return text;
            }
        }
    }

    // A block of an orchestration's code, resumed at its Progress, in the scope numbered ScopeIndex.
    public class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;
        internal readonly int ScopeIndex;
        internal int Predecessors;
        public int Progress;

        public Segment(SegmentCode code, int predecessors, int scopeIndex, int index)
        {
            Code = code;
            Predecessors = predecessors;
            ScopeIndex = scopeIndex;
        }

        public void Reset(int predecessors)
        {
            Progress = 0;
            Predecessors = predecessors;
        }

        public void PredecessorDone(Service service)
        {
            if (--Predecessors <= 0)
                service.Schedule(this);
        }

        // Starts parallel branches: this segment resumes once every branch has reported.
        public void RunSegments(Segment[] branches, Service service)
        {
            Predecessors = branches.Length;
            foreach (Segment branch in branches)
                service.Schedule(branch);
        }

        public void SegmentDone() { }
    }

    // A scope of an orchestration.
    public abstract class Context : IStateManager
    {
        protected Service _service;
        internal Context Parent;
        internal Segment Starter;
        internal Segment CompensationCaller;
        internal bool InCatch;
        public bool PrologueCompleted;

        protected Context(Service svc, string name) { _service = svc; }

        public static Service RootService { get { return Service.RootService; } }

        public abstract int Index { get; }
        public abstract Segment InitialSegment { get; }
        public abstract Segment FinalSegment { get; }
        public abstract int CompensationSegment { get; }
        public virtual bool CombineParentCommit { get { return false; } }
        public object TrackDataStream { get { return null; } }

        // True when the scope has taken the error and scheduled its catch handler.
        public abstract bool OnError();

        public virtual void Finally() { }

        // Starts a child scope; the segment that starts it waits until the child reports back.
        public void StartContext(Segment seg, Context child)
        {
            child.Parent = this;
            child.Starter = seg;
            seg.Predecessors = 1;
            _service.Schedule(child.InitialSegment);
        }

        public bool LockRead(int index, Segment seg) { return true; }
        public bool LockWrite(int index, Segment seg) { return true; }
        public object SaveObject(object value, int index) { return value; }
        public bool CleanupAndPrepareToCommit(Segment seg) { return true; }
        public void OnCommit() { _service._stateSucceeded[Index] = true; }
        public void RefMessage(XMessage msg) { }
        public void UnrefMessage(XMessage msg) { }

        // Runs the compensation of a child scope; the segment that asks waits until it ends.
        public void RunChildCompensation(Segment seg, int child, bool isDefault, object exception)
        {
            Context scope = (Context)_service._stateMgrs[child];
            scope.CompensationCaller = seg;
            seg.Predecessors = 1;
            Segment compensation = _service._segments[scope.CompensationSegment];
            compensation.Reset(0);
            _service.Schedule(compensation);
        }
    }

    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class LongRunningTransaction : Context
    {
        protected LongRunningTransaction(Service svc, string name) : base(svc, name) { }
    }

    public abstract class AtomicTransaction : Context
    {
        protected AtomicTransaction(Service svc, string name) : base(svc, name) { }

        public bool Retry;
        public bool Batch;
        public int Timeout;
        public IsolationLevel TranIsolationLevel;
    }

    // An orchestration instance.
    public abstract class Service : IServiceProxy
    {
        [ThreadStatic]
        private static Service _running;
        private readonly List<Segment> _ready = new List<Segment>();

        public Segment[] _segments;
        public IStateManager[] _stateMgrs;
        public bool[] _stateSucceeded;
        public int _Locks;
        public Context _rootContext;
        public readonly CommitStateManager CommitStateManager = new CommitStateManager();

        public static Service RootService { get { return _running; } }
        public bool IsDebugged { get { return false; } }
        // Set when the instance has ended, or when an error that no scope took suspended it.
        public bool IsCompleted { get; private set; }
        public Exception SuspendedError { get; private set; }

        protected abstract Guid[] ActivationSubGuids { get; set; }
        protected abstract object StaleStateLock { get; }
        protected abstract bool HasActivation { get; }
        public abstract Guid ServiceId { get; }
        public abstract CorrelationType[] CorrelationTypes { get; }
        public abstract Guid[] ConvoySetGuids { get; set; }
        public abstract PortInfo[] PortInformation { get; }
        public abstract Location[] EventLocations { get; }
        public abstract int[][] ProgressLocations { get; }
        public abstract string odXml { get; }

        protected void FinalConstruct()
        {
            _stateSucceeded = new bool[_stateMgrs.Length];
            if (ActivationSubGuids == null)
                ActivationSubGuids = new Guid[] { ServiceId };
        }

        protected bool PreProgressInc(Segment seg, Context ctx, int progress)
        {
            seg.Progress = progress;
            return true;
        }

        protected bool PostProgressInc(Segment seg, Context ctx, int progress)
        {
            seg.Progress = progress;
            return true;
        }

        // While a scope runs its catch handler, an error there goes to the scope around it.
        protected void OnBeginCatchHandler(int scope) { Scope(scope).InCatch = true; }

        // The catch handler has ended the scope: the segment that started it resumes.
        protected void OnEndCatchHandler(int scope, Segment seg) { Scope(scope).Starter.PredecessorDone(this); }

        protected void OnBeginCompensation(int scope) { }

        protected bool OnEndCompensation(int scope, Segment seg)
        {
            Scope(scope).CompensationCaller.PredecessorDone(this);
            return false;
        }

        protected void ServiceDone(Segment seg, Context ctx) { IsCompleted = true; }

        internal void Schedule(Segment seg) { _ready.Add(seg); }

        // Runs the instance's segments until none is ready.
        internal void Run()
        {
            Service outer = _running;
            _running = this;
            try
            {
                Schedule(_rootContext.InitialSegment);
                while (_ready.Count > 0)
                {
                    Segment seg = _ready[0];
                    _ready.RemoveAt(0);
                    try
                    {
                        seg.Code(0);
                    }
                    catch (Exception error)
                    {
                        Fault(seg, error);
                    }
                }
            }
            finally
            {
                _running = outer;
            }
        }

        // Offers the error to the segment's scope, then to each scope around it. The rest of a scope that
        // takes the error, or fails with it, stops where it is.
        private void Fault(Segment seg, Exception error)
        {
            for (Context scope = Scope(seg.ScopeIndex); scope != null; scope = scope.Parent)
            {
                if (scope.InCatch)
                    continue;
                _ready.RemoveAll(ready => Within(Scope(ready.ScopeIndex), scope));
                if (scope.OnError())
                    return;
            }
            SuspendedError = error;
        }

        private static bool Within(Context ctx, Context scope)
        {
            for (; ctx != null; ctx = ctx.Parent)
                if (ctx == scope)
                    return true;
            return false;
        }

        private Context Scope(int index) { return (Context)_stateMgrs[index]; }
    }
}
