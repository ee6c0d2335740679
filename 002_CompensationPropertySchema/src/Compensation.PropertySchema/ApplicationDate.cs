/*
 * Declares a BizTalk message context property whose name, namespace, XSD type date and CLR type
 * System.DateTime appear both in the attributes and in the overridden members. The PropertyType
 * attribute, _QName and the Type override must all describe the same property, or they will
 * disagree.
 */
namespace Compensation.PropertySchema {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [PropertyType(@"ApplicationDate", @"http://Compensation.PropertySchema.PropertySchema", @"date", "System.DateTime")]
    [PropertyGuid(@"9e59d756-07b6-443a-9c86-8540bc827ddb")]
    public sealed class ApplicationDate : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        [System.NonSerializedAttribute()]
        private static System.Xml.XmlQualifiedName _QName = new XmlQualifiedName(@"ApplicationDate", @"http://Compensation.PropertySchema.PropertySchema");
        
        private static System.DateTime PropertyValueType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                // Any read throws NotSupportedException, so no value comes from here; its DateTime
                // return type mirrors Type and should change with it.
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return _QName;
            }
        }
        
        public override System.Type Type {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return typeof(System.DateTime);
            }
        }
    }
}
