/*
 * Declares a BizTalk message context property named EmpName in the property schema namespace,
 * typed as XSD string and System.String. The attribute values, the static _QName and the Type
 * override must name the same property and type; editing only one of them makes them disagree.
 */
namespace Compensation.PropertySchema {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [PropertyType(@"EmpName", @"http://Compensation.PropertySchema.PropertySchema", @"string", "System.String")]
    [PropertyGuid(@"bee83a91-1a63-49f5-9e6e-a906465a8ff9")]
    public sealed class EmpName : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        [System.NonSerializedAttribute()]
        private static System.Xml.XmlQualifiedName _QName = new XmlQualifiedName(@"EmpName", @"http://Compensation.PropertySchema.PropertySchema");
        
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
