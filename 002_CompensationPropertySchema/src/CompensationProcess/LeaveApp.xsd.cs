namespace Compensation {
    // The promotion XPaths match on local-name() and namespace-uri(), so only the root carries the
    // target namespace and the child elements are matched as unqualified (namespace-uri()=''),
    // which is the XSD default when elementFormDefault is absent. Status, Comments and
    // ApprovedEmpID sit one level deeper, under ApproverInfo. The two EmpID elements map to
    // different properties with different types: the top-level one is promoted as int and the one
    // under ApproverInfo as string.
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://Compensation.LeaveApp",@"LeaveApp")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"LeaveApp"})]
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.SchemaReference(@"Compensation.PropertySchema.PropertySchema", typeof(Compensation.PropertySchema.PropertySchema))]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.EmpID), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='EmpID' and namespace-uri()='']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.EmpName), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='EmpName' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.ApplicationDate), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApplicationDate' and namespace-uri()='']", XsdType = @"date")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.LeaveStartDate), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveStartDate' and namespace-uri()='']", XsdType = @"date")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.LeaveEndDate), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveEndDate' and namespace-uri()='']", XsdType = @"date")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.Reason), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='Reason' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.LeaveType), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveType' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.Status), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='Status' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.Comments), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='Comments' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Compensation.PropertySchema.ApprovedEmpID), XPath = @"/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='EmpID' and namespace-uri()='']", XsdType = @"string")]
    public sealed class LeaveApp : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so one value is shared by all LeaveApp instances; it stays null until the
        // RawSchema setter first runs.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema declares utf-16 encoding to match a .NET string. Because the content model is
        // an xs:sequence with no minOccurs given, every element, including ApproverInfo and its
        // three children, is required exactly once and in the listed order. A document with
        // LeaveType before Reason, for example, does not validate.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns0=""http://Compensation.PropertySchema.PropertySchema"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://Compensation.LeaveApp"" targetNamespace=""http://Compensation.LeaveApp"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:imports> 
        <b:namespace prefix=""ns0"" uri=""http://Compensation.PropertySchema.PropertySchema"" location=""Compensation.PropertySchema.PropertySchema"" /> 
      </b:imports> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""LeaveApp""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property name=""ns0:EmpID"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='EmpID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:EmpName"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='EmpName' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ApplicationDate"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApplicationDate' and namespace-uri()='']"" /> 
          <b:property name=""ns0:LeaveStartDate"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveStartDate' and namespace-uri()='']"" /> 
          <b:property name=""ns0:LeaveEndDate"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveEndDate' and namespace-uri()='']"" /> 
          <b:property name=""ns0:Reason"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='Reason' and namespace-uri()='']"" /> 
          <b:property name=""ns0:Status"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='Status' and namespace-uri()='']"" /> 
          <b:property name=""ns0:Comments"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='Comments' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ApprovedEmpID"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='ApproverInfo' and namespace-uri()='']/*[local-name()='EmpID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:LeaveType"" xpath=""/*[local-name()='LeaveApp' and namespace-uri()='http://Compensation.LeaveApp']/*[local-name()='LeaveType' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""EmpID"" type=""xs:int"" /> 
        <xs:element name=""EmpName"" type=""xs:string"" /> 
        <xs:element name=""ApplicationDate"" type=""xs:date"" /> 
        <xs:element name=""LeaveStartDate"" type=""xs:date"" /> 
        <xs:element name=""LeaveEndDate"" type=""xs:date"" /> 
        <xs:element name=""Reason"" type=""xs:string"" /> 
        <xs:element name=""LeaveType"" type=""xs:string"" /> 
        <xs:element name=""ApproverInfo""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""EmpID"" type=""xs:string"" /> 
              <xs:element name=""Status"" type=""xs:string"" /> 
              <xs:element name=""Comments"" type=""xs:string"" /> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        // Holds no per-instance state: the schema text is a constant and the cached object is
        // static, so any two instances behave the same.
        public LeaveApp() {
        }
        
        // Returns the embedded schema text unchanged; the same constant comes back on every call.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Must agree with the SchemaRoots attribute and with the top-level xs:element name in the
        // schema text.
        public override string[] RootNodes {
            get {
                // A fresh one-element array is built on each call, so a caller that changes the
                // returned array cannot affect what later callers receive.
                string[] _RootElements = new string [1];
                _RootElements[0] = "LeaveApp";
                return _RootElements;
            }
        }
        
        // The getter returns null until a value has been set.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Overwrites the shared static field with no locking, so when two callers set it, the
            // later write is what every instance sees afterwards.
            set {
                _rawSchema = value;
            }
        }
    }
}
