// Stands in for BizTalk Server's engine (Microsoft.XLANGs.BaseTypes): no registry serves it, and it can't run here.
// Only the types and members that the generated code in 002_CompensationPropertySchema uses.
using System;
using System.Xml;

namespace Microsoft.XLANGs.BaseTypes
{
    public enum EXLangSAccess { eInternal = 4 }
    public enum EXLangSMessageInfo { eThirdKind }
    public enum EXLangSServiceInfo { eNone }
    public enum EXLangSCallCompensationInfo { eNone }
    [Flags] public enum EXLangSParameter { eImplements = 2, ePort = 64 }
    public enum EXLangPredicateOperator { }
    public enum Polarity { implements }
    public enum SchemaTypeEnum { Document, Property }

    public abstract class XLANGMessage { }
    public abstract class XLANGPart { }

    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }
        public abstract string[] RootNodes { get; }
        protected abstract object RawSchema { get; set; }
    }

    // A promoted property: the stand-in keys a message's property values by its type.
    public abstract class MessageDataPropertyBase
    {
        public abstract XmlQualifiedName Name { get; }
        public abstract Type Type { get; }
    }

    // Lists a promoted property of a document schema: where it stands in the document, and its XSD type.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyAttribute : Attribute
    {
        public PropertyAttribute(Type property) { PropertyType = property; }
        public Type PropertyType { get; private set; }
        public string XPath { get; set; }
        public string XsdType { get; set; }
    }

    // The message type: the schema of each of its parts, in part order.
    public sealed class MessageTypeAttribute : Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas,
            string[] partNames, Type[] partTypes, int bodyPart, string messageType)
        {
            PartSchemas = partSchemas;
        }

        public Type[] PartSchemas { get; private set; }
    }

    public sealed class SchemaTypeAttribute : Attribute { public SchemaTypeAttribute(SchemaTypeEnum type) { } }
    public sealed class SchemaAttribute : Attribute { public SchemaAttribute(string ns, string root) { } }
    public sealed class SchemaRootsAttribute : Attribute { public SchemaRootsAttribute(string[] roots) { } }
    public sealed class SchemaReferenceAttribute : Attribute { public SchemaReferenceAttribute(string name, Type schema) { } }
    public sealed class PropertyTypeAttribute : Attribute { public PropertyTypeAttribute(string name, string ns, string xsdType, string clrType) { } }
    public sealed class PropertyGuidAttribute : Attribute { public PropertyGuidAttribute(string guid) { } }
    public sealed class PortTypeAttribute : Attribute { public PortTypeAttribute(EXLangSAccess access, string name) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PortTypeOperationAttribute : Attribute { public PortTypeOperationAttribute(string name, Type[] messages, string[] faults) { } }
    public sealed class ServiceAttribute : Attribute { public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { } }
    public sealed class ServicePortsAttribute : Attribute { public ServicePortsAttribute(EXLangSParameter[] flags, Type[] types, string[] names, Type[] bindings) { } }
    public sealed class ServiceCallTreeAttribute : Attribute { public ServiceCallTreeAttribute(Type[] called, Type[] started, Type[] execed) { } }
    public sealed class ActivationPredicateAttribute : Attribute { public ActivationPredicateAttribute(int receive, bool[] groups, Type[] properties, EXLangPredicateOperator[] operators, object[] values) { } }
    public sealed class StaticSubscriptionAttribute : Attribute { public StaticSubscriptionAttribute(int index, string port, string operation, int a, int b, bool activate) { } }
    public sealed class CallCompensationAttribute : Attribute { public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] a, string[] b) { } }
    public sealed class BPELExportableAttribute : Attribute { public BPELExportableAttribute(bool exportable) { } }
    public sealed class PortAttribute : Attribute { public PortAttribute(EXLangSParameter flags) { } }
    public sealed class LogicalBindingAttribute : Attribute { }
}
