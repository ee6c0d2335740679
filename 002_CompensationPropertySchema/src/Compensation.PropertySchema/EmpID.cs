/*
 * Declares a BizTalk message context property named EmpID in the property schema namespace, typed
 * as XSD int and System.Int32. The attribute values, the static _QName and the Type override must
 * name the same property and type; editing only one of them makes them disagree.
 */
namespace Compensation.PropertySchema {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [PropertyType(@"EmpID", @"http://Compensation.PropertySchema.PropertySchema", @"int", "System.Int32")]
    [PropertyGuid(@"ae0be536-f203-43d5-ad24-2003958a8139")]
    public sealed class EmpID : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        [System.NonSerializedAttribute()]
        private static System.Xml.XmlQualifiedName _QName = new XmlQualifiedName(@"EmpID", @"http://Compensation.PropertySchema.PropertySchema");
        
        private static int PropertyValueType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                // Any read throws NotSupportedException; the int return type only mirrors Type and
                // should change with it.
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
                return typeof(int);
            }
        }
    }
}
