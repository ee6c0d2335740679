/*
 * Declares a BizTalk message context property named Reason in the property schema namespace, typed
 * as XSD string and System.String. The attribute values, the static _QName and the Type override
 * must name the same property and type; editing only one of them makes them disagree.
 */
namespace Compensation.PropertySchema {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [PropertyType(@"Reason", @"http://Compensation.PropertySchema.PropertySchema", @"string", "System.String")]
    [PropertyGuid(@"ab510ad9-7e9d-404c-8b00-b78b68654830")]
    public sealed class Reason : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        [System.NonSerializedAttribute()]
        private static System.Xml.XmlQualifiedName _QName = new XmlQualifiedName(@"Reason", @"http://Compensation.PropertySchema.PropertySchema");
        
        private static System.String PropertyValueType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                // Any read throws NotSupportedException; the String return type only mirrors Type
                // and should change with it.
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
                return typeof(string);
            }
        }
    }
}
