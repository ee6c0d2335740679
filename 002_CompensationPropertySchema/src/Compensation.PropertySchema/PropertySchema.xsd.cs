/*
 * Describes ten typed message properties for the BizTalk messaging engine: an employee leave
 * application's IDs, name, dates, reason, status, comments and leave type. The XSD text held in
 * _strSchema defines each property as a top-level element with a simple type and a propertyGuid.
 * The SchemaRoots attribute, the RootNodes array and that text list the same ten names in the same
 * order, so adding, removing or renaming a property means editing all three together.
 */
using Microsoft.XLANGs.BaseTypes;
namespace Compensation.PropertySchema {
    
    
    /// <summary>
    /// SchemaType Property makes the class a property schema rather than a message schema, so its
    /// roots name promotable properties, not document types.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Property)]
    [System.SerializableAttribute()]
    [SchemaRoots(new string[] {@"ApprovedEmpID", @"EmpID", @"EmpName", @"ApplicationDate", @"LeaveStartDate", @"LeaveEndDate", @"Reason", @"Status", @"Comments", @"LeaveType"})]
    public sealed class PropertySchema : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so one cached value is shared by every instance of PropertySchema. It stays null
        // until something assigns it through the RawSchema setter.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Each element's xs type sets the property's value type: xs:int for EmpID, xs:date for the
        // three dates and xs:string for the rest. The propertyGuid values identify the properties
        // and must stay unchanged while anything still uses them.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://Compensation.PropertySchema.PropertySchema"" targetNamespace=""http://Compensation.PropertySchema.PropertySchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:schemaInfo schema_type=""property"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" /> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""ApprovedEmpID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""e2cf3af6-8b28-4a93-9a14-357fc3201add"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""EmpID"" type=""xs:int""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""ae0be536-f203-43d5-ad24-2003958a8139"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""EmpName"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""bee83a91-1a63-49f5-9e6e-a906465a8ff9"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""ApplicationDate"" type=""xs:date""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""9e59d756-07b6-443a-9c86-8540bc827ddb"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""LeaveStartDate"" type=""xs:date""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""e23f2a52-5977-44df-a80d-3db8f550eb3e"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""LeaveEndDate"" type=""xs:date""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""b181fca8-4f2b-44e5-831e-27eecf4b81e8"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""Reason"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""ab510ad9-7e9d-404c-8b00-b78b68654830"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""Status"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""85e9b3c4-eb62-4558-9ec2-dc87b77f34ee"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""Comments"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""442e4ca1-8c55-4af3-b55c-1a36c86e5db9"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""LeaveType"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""24f4de73-59ca-4e04-b32d-c6b48ab4efde"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
</xs:schema>";
        
        // Does nothing because all state is static: the schema text is a constant and the raw
        // schema cache is a static field.
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public PropertySchema() {
        }
        
        // Returns the same constant text on every call; nothing parses or validates it here.
        public override string XmlContent {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return _strSchema;
            }
        }
        
        // Returns the ten element names in declaration order, matching the SchemaRoots attribute.
        public override string[] RootNodes {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                // A new array is built on each call, so a caller that changes the returned array
                // cannot alter what later calls return.
                string[] _RootElements = new string [10];
                _RootElements[0] = "ApprovedEmpID";
                _RootElements[1] = "EmpID";
                _RootElements[2] = "EmpName";
                _RootElements[3] = "ApplicationDate";
                _RootElements[4] = "LeaveStartDate";
                _RootElements[5] = "LeaveEndDate";
                _RootElements[6] = "Reason";
                _RootElements[7] = "Status";
                _RootElements[8] = "Comments";
                _RootElements[9] = "LeaveType";
                return _RootElements;
            }
        }
        
        // Reads and writes the static _rawSchema field, so a value stored through one instance is
        // seen through every other. Whatever is stored is returned as is, with no type check or
        // copy.
        protected override object RawSchema {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return _rawSchema;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            set {
                _rawSchema = value;
            }
        }
    }
}
