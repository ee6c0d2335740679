/*
 * Receives a leave application message on LeaveAppInPort, inserts a leave history record in one
 * atomic scope, then updates the employee's leave record in a second atomic scope, both nested
 * inside the long-running scope txLR. The work is split into seven segment methods, each a
 * resumable state machine: the switch jumps to the step saved in seg.Progress, and every step
 * records the next value before moving on. Scope state lives in five context objects in
 * _stateMgrs, slots 0 to 4, which the segments read by index. A child segment wakes its parent by
 * calling PredecessorDone on it. If txLR raises an error, its OnError starts segment6, which runs
 * the insert scope's compensation (segment4) to delete the inserted record when that scope is
 * marked succeeded.
 */
using System.Xml.Serialization;

using System;

using System.Collections;

using System.Diagnostics;

using System.Reflection;

using System.Runtime.ExceptionServices;

using Microsoft.XLANGs.Core;

using Microsoft.XLANGs.BaseTypes;


using Microsoft.XLANGs.RuntimeTypes;

using System.Xml.XPath;

namespace Compensation
{
    #pragma warning disable 162, 219, 436

    /// <summary>
    /// Orchestration service class, marked [Serializable] like its nested context classes. The
    /// attributes declare one implemented port, LeaveAppInPort of WSSReceivePortType. They also
    /// declare a static activation subscription on its WSSIn operation and activation predicates
    /// testing the Status property against "APPROVED" and "REJECTED". Those two strings also appear
    /// in PredicateSet0_0 and PredicateSet0_1 at the end of the class, which build the runtime
    /// predicate groups, so a change to one place must be repeated in the other. Instances come
    /// from the two constructors and run through the segment delegates that ConstructorHelper
    /// registers.
    /// </summary>
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(EXLangSAccess.eInternal, (EXLangSServiceInfo)(8))]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new EXLangSParameter[] { EXLangSParameter.ePort | EXLangSParameter.eImplements }, new Type[] { typeof(Compensation.WSSReceivePortType) }, new string[] { "LeaveAppInPort" }, new Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new Type[] { }, new Type[] { }, new Type[] { })]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ActivationPredicateAttribute(0, new bool[] { true, true }, new Type[] { typeof(Compensation.PropertySchema.Status), typeof(Compensation.PropertySchema.Status) }, new EXLangPredicateOperator[] { (EXLangPredicateOperator)(3), (EXLangPredicateOperator)(3) }, new object[] { "APPROVED", "REJECTED" })]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "LeaveAppInPort", "WSSIn", 0, -1, true)]
    internal sealed class Compensate : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        private const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>201ed45a-3ccb-40ad-8149-44a39627214d</ShapeID>      
<children>                          
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>767fbe57-0c78-4e66-8ac7-6c8388b2b900</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive LeaveInfo</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>96a86abc-b7e9-488b-868f-b3792b6a926b</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>871a4d37-c149-4b21-bf98-140c66a4b081</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>ba3ef26c-e2b5-4492-87e4-4f8fdcb99636</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Main Long Running Transaction Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>LongRunningTransactionShape</shapeType>      <ShapeID>25e38e16-9f94-4200-abf0-20c9d23fa28e</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txLR</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>27b01274-03a3-4ed8-8248-44ca215cccaa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Leave History Record Insertion Atomic Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>AtomicTransactionShape</shapeType>      <ShapeID>8cf495d1-688f-4fdc-aff3-4fcda960ad86</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txInsertScope</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>8b5805e0-fd61-40b8-a1c8-cdbf0f341e73</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Insert Record</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TransactionAttributeShape</shapeType>      <ShapeID>db6630d4-d8d4-440d-8318-42aa6e8f8d4c</ShapeID>      <ParentLink>Statement_CLRAttribute</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CompensationShape</shapeType>      <ShapeID>a120fb68-5899-4cba-9321-f174cada5534</ShapeID>      <ParentLink>Scope_Compensation</ParentLink>                <shapeText>Compensation - Delete LeaveHistory Record</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>b937c85e-bfc4-4d65-be3e-8410c83834d7</ShapeID>      <ParentLink>Compensation_Statement</ParentLink>                <shapeText>Delete Record</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>52102727-a10f-4cd9-9e19-ff1996ddf49f</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Leave History Record Updation Atomic Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>AtomicTransactionShape</shapeType>      <ShapeID>f4dec055-77f9-4a08-ae81-264bb4a01d11</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txUpdateScope</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>41ba41ce-59e5-4085-8011-1dd2c90197cd</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Update Record</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TransactionAttributeShape</shapeType>      <ShapeID>3045cb8a-7a67-4fc0-8781-a82e9c1a43fe</ShapeID>      <ParentLink>Statement_CLRAttribute</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CatchShape</shapeType>      <ShapeID>08ae027f-c55b-4ab8-900a-79f9009054d7</ShapeID>      <ParentLink>Scope_Catch</ParentLink>                <shapeText>CatchException</shapeText>                      <ExceptionType>General Exception</ExceptionType>            
<children>                          
<ShapeInfo>      <shapeType>CompensateShape</shapeType>      <ShapeID>c777cb97-a97f-4f3b-8124-1a4396bf0d89</ShapeID>      <ParentLink>Catch_Statement</ParentLink>                <shapeText>Compensate</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ProcessFlow>
<Metadata>

<TrkMetadata>
<ActionName>'Compensate'</ActionName><IsAtomic>0</IsAtomic><Line>217</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>

<TrkMetadata>
<Line>228</Line><Position>128</Position><ShapeID>'767fbe57-0c78-4e66-8ac7-6c8388b2b900'</ShapeID>
<Messages>
	<MsgInfo><name>LeaveAppIn</name><part>part</part><schema>Compensation.LeaveApp</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txLR'</ActionName><IsAtomic>0</IsAtomic><Line>233</Line><Position>13</Position><ShapeID>'ba3ef26c-e2b5-4492-87e4-4f8fdcb99636'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txInsertScope'</ActionName><IsAtomic>1</IsAtomic><Line>239</Line><Position>21</Position><ShapeID>'27b01274-03a3-4ed8-8248-44ca215cccaa'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>244</Line><Position>67</Position><ShapeID>'8b5805e0-fd61-40b8-a1c8-cdbf0f341e73'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>256</Line><Position>25</Position><ShapeID>'a120fb68-5899-4cba-9321-f174cada5534'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>259</Line><Position>67</Position><ShapeID>'b937c85e-bfc4-4d65-be3e-8410c83834d7'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txUpdateScope'</ActionName><IsAtomic>1</IsAtomic><Line>266</Line><Position>21</Position><ShapeID>'52102727-a10f-4cd9-9e19-ff1996ddf49f'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>271</Line><Position>67</Position><ShapeID>'41ba41ce-59e5-4085-8011-1dd2c90197cd'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>288</Line><Position>21</Position><ShapeID>'08ae027f-c55b-4ab8-900a-79f9009054d7'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>291</Line><Position>25</Position><ShapeID>'c777cb97-a97f-4f3b-8124-1a4396bf0d89'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>
</Metadata>
</XsymFile>";

        // Designer model of this orchestration, returned unchanged by odXml. It records the
        // variables leaveHistory, empUtil and insertToken (initial value 0), the LeaveAppIn
        // message and the activating receive with its two Status predicates. It also holds the
        // nested scopes with their transaction settings, the custom compensation of the insert
        // scope, the catch block whose Compensate targets txInsertScope, and the port type with
        // its one-way WSSIn operation. Because it is a constant, editing segment3, segment4 or
        // segment5 does not change the expressions stored here, and the reverse holds too.
        private const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='2c61203a-9ffe-4c74-ad4a-44c4e1cff258' LowerBound='1.1' HigherBound='96.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='Compensation' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='ServiceDeclaration' OID='26493ad7-1232-4597-86cb-0fe551bda2e2' ParentLink='Module_ServiceDeclaration' LowerBound='11.1' HigherBound='95.1'>
            <om:Property Name='InitializedTransactionType' Value='True' />
            <om:Property Name='IsInvokable' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='Compensate' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='VariableDeclaration' OID='e0bfccea-38a7-47ea-9a50-87019da7a490' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='17.1' HigherBound='18.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='DBLib.LeaveHistoryData' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='leaveHistory' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='b9fbc5a6-f6c4-4f0e-9d4f-f5eb1f657a8b' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='18.1' HigherBound='19.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='DBLib.EmployeeUtil' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='empUtil' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='6b030a8f-25b1-4bfa-8b28-4e266c1a2fab' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='19.1' HigherBound='20.1'>
                <om:Property Name='InitialValue' Value='0' />
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.Int32' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='insertToken' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='LongRunningTransaction' OID='5e9aa288-8d8f-4f4e-bae9-d8577e288796' ParentLink='ServiceDeclaration_Transaction' LowerBound='12.21' HigherBound='12.56'>
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='TxOrchLR' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='c8e69fc8-f5b2-4556-b4e3-ec829fec9709' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='16.1' HigherBound='17.1'>
                <om:Property Name='Type' Value='Compensation.LeaveApp' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='LeaveAppIn' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='ServiceBody' OID='201ed45a-3ccb-40ad-8149-44a39627214d' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='Receive' OID='767fbe57-0c78-4e66-8ac7-6c8388b2b900' ParentLink='ServiceBody_Statement' LowerBound='22.1' HigherBound='27.1'>
                    <om:Property Name='Activate' Value='True' />
                    <om:Property Name='PortName' Value='LeaveAppInPort' />
                    <om:Property Name='MessageName' Value='LeaveAppIn' />
                    <om:Property Name='OperationName' Value='WSSIn' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Receive LeaveInfo' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='DNFPredicate' OID='96a86abc-b7e9-488b-868f-b3792b6a926b' ParentLink='Receive_DNFPredicate'>
                        <om:Property Name='LHS' Value='Compensation.PropertySchema.Status' />
                        <om:Property Name='RHS' Value='&quot;APPROVED&quot;' />
                        <om:Property Name='Grouping' Value='OR' />
                        <om:Property Name='Operator' Value='NotEquals' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                    <om:Element Type='DNFPredicate' OID='871a4d37-c149-4b21-bf98-140c66a4b081' ParentLink='Receive_DNFPredicate'>
                        <om:Property Name='LHS' Value='Compensation.PropertySchema.Status' />
                        <om:Property Name='RHS' Value='&quot;REJECTED&quot;' />
                        <om:Property Name='Grouping' Value='AND' />
                        <om:Property Name='Operator' Value='NotEquals' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                </om:Element>
                <om:Element Type='Scope' OID='ba3ef26c-e2b5-4492-87e4-4f8fdcb99636' ParentLink='ServiceBody_Statement' LowerBound='27.1' HigherBound='93.1'>
                    <om:Property Name='InitializedTransactionType' Value='True' />
                    <om:Property Name='IsSynchronized' Value='False' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Main Long Running Transaction Scope' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='LongRunningTransaction' OID='25e38e16-9f94-4200-abf0-20c9d23fa28e' ParentLink='Scope_Transaction' LowerBound='28.18' HigherBound='28.47'>
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='txLR' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                    <om:Element Type='Scope' OID='27b01274-03a3-4ed8-8248-44ca215cccaa' ParentLink='ComplexStatement_Statement' LowerBound='32.1' HigherBound='59.1'>
                        <om:Property Name='InitializedTransactionType' Value='True' />
                        <om:Property Name='IsSynchronized' Value='False' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Leave History Record Insertion Atomic Scope' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='AtomicTransaction' OID='8cf495d1-688f-4fdc-aff3-4fcda960ad86' ParentLink='Scope_Transaction' LowerBound='34.26' HigherBound='34.59'>
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='txInsertScope' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='8b5805e0-fd61-40b8-a1c8-cdbf0f341e73' ParentLink='ComplexStatement_Statement' LowerBound='38.1' HigherBound='49.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Insert -&gt; Leave History&quot;,&quot;Leave record history has been inserted.&quot;);&#xD;&#xA;&#xD;&#xA;leaveHistory.EmployeeID = LeaveAppIn(Compensation.PropertySchema.EmpID);&#xD;&#xA;leaveHistory.LeaveStartDate = LeaveAppIn(Compensation.PropertySchema.LeaveStartDate);&#xD;&#xA;leaveHistory.LeaveEndDate = LeaveAppIn(Compensation.PropertySchema.LeaveEndDate);&#xD;&#xA;leaveHistory.LeaveReason = LeaveAppIn(Compensation.PropertySchema.Reason);&#xD;&#xA;leaveHistory.LeaveType = LeaveAppIn(Compensation.PropertySchema.LeaveType);&#xD;&#xA;&#xD;&#xA;// Inserts a Leave History Record in the database.&#xD;&#xA;insertToken = empUtil.InsertLeaveHistoryRecord(leaveHistory);&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Insert Record' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='TransactionAttribute' OID='db6630d4-d8d4-440d-8318-42aa6e8f8d4c' ParentLink='Statement_CLRAttribute' LowerBound='33.1' HigherBound='34.1'>
                            <om:Property Name='Batch' Value='True' />
                            <om:Property Name='Retry' Value='True' />
                            <om:Property Name='Timeout' Value='60' />
                            <om:Property Name='Isolation' Value='Serializable' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='Compensation' OID='a120fb68-5899-4cba-9321-f174cada5534' ParentLink='Scope_Compensation' LowerBound='50.1' HigherBound='58.1'>
                            <om:Property Name='IsCustom' Value='True' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Compensation - Delete LeaveHistory Record' />
                            <om:Property Name='Signal' Value='True' />
                            <om:Element Type='VariableAssignment' OID='b937c85e-bfc4-4d65-be3e-8410c83834d7' ParentLink='Compensation_Statement' LowerBound='53.1' HigherBound='57.1'>
                                <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Delete(Rollback) -&gt; Leave History&quot;,&quot;Executing Compensation for Insertion Transaction&quot;);&#xD;&#xA;// Calling an SP to delete Employee Leave History with the token.&#xD;&#xA;empUtil.DeleteEmployeeLeaveHistory(leaveHistory, insertToken);' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Delete Record' />
                                <om:Property Name='Signal' Value='False' />
                            </om:Element>
                        </om:Element>
                    </om:Element>
                    <om:Element Type='Scope' OID='52102727-a10f-4cd9-9e19-ff1996ddf49f' ParentLink='ComplexStatement_Statement' LowerBound='59.1' HigherBound='79.1'>
                        <om:Property Name='InitializedTransactionType' Value='True' />
                        <om:Property Name='IsSynchronized' Value='False' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Leave History Record Updation Atomic Scope' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='AtomicTransaction' OID='f4dec055-77f9-4a08-ae81-264bb4a01d11' ParentLink='Scope_Transaction' LowerBound='61.26' HigherBound='61.59'>
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='txUpdateScope' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='41ba41ce-59e5-4085-8011-1dd2c90197cd' ParentLink='ComplexStatement_Statement' LowerBound='65.1' HigherBound='77.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Update -&gt; Employee Data&quot;,&quot;Leave record has been updated \n for EmployeeID&quot; + System.Convert.ToString(leaveHistory.EmployeeID) );&#xD;&#xA;&#xD;&#xA;leaveHistory.EmployeeID = LeaveAppIn(Compensation.PropertySchema.EmpID);&#xD;&#xA;leaveHistory.LeaveStartDate = LeaveAppIn(Compensation.PropertySchema.LeaveStartDate);&#xD;&#xA;leaveHistory.LeaveEndDate = LeaveAppIn(Compensation.PropertySchema.LeaveEndDate);&#xD;&#xA;leaveHistory.LeaveReason = LeaveAppIn(Compensation.PropertySchema.Reason);&#xD;&#xA;leaveHistory.LeaveType = LeaveAppIn(Compensation.PropertySchema.LeaveType);&#xD;&#xA;&#xD;&#xA;// Check to see if there are adequate leaves available&#xD;&#xA;empUtil.UpdateLeaveRecord(leaveHistory);&#xD;&#xA;&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Update Record' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='TransactionAttribute' OID='3045cb8a-7a67-4fc0-8781-a82e9c1a43fe' ParentLink='Statement_CLRAttribute' LowerBound='60.1' HigherBound='61.1'>
                            <om:Property Name='Batch' Value='True' />
                            <om:Property Name='Retry' Value='True' />
                            <om:Property Name='Timeout' Value='60' />
                            <om:Property Name='Isolation' Value='Serializable' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                    </om:Element>
                    <om:Element Type='Catch' OID='08ae027f-c55b-4ab8-900a-79f9009054d7' ParentLink='Scope_Catch' LowerBound='82.1' HigherBound='91.1'>
                        <om:Property Name='ExceptionType' Value='General Exception' />
                        <om:Property Name='IsFaultMessage' Value='False' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='CatchException' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='Compensate' OID='c777cb97-a97f-4f3b-8124-1a4396bf0d89' ParentLink='Catch_Statement' LowerBound='85.1' HigherBound='90.1'>
                            <om:Property Name='Invokee' Value='txInsertScope' />
                            <om:Property Name='ReportToAnalyst' Value='False' />
                            <om:Property Name='Name' Value='Compensate' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                    </om:Element>
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='3f885008-6982-490f-a885-350f363b820d' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='14.1' HigherBound='16.1'>
                <om:Property Name='PortModifier' Value='Implements' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='-1' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='Compensation.WSSReceivePortType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='LeaveAppInPort' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='LogicalBindingAttribute' OID='d3bb3f46-99dc-447a-826f-e05e3b413716' ParentLink='PortDeclaration_CLRAttribute' LowerBound='14.1' HigherBound='15.1'>
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='0f61d9df-670e-4296-b769-58ca5405b93d' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='WSSReceivePortType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='845c28a0-e6ab-4da8-a3c9-ae2c21870565' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='WSSIn' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='9b63fc0d-28e3-4927-817d-3ec10a2e28dc' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.21'>
                    <om:Property Name='Ref' Value='Compensation.LeaveApp' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";

        // Access level exposed as a static field; it carries the same eInternal value given in the
        // ServiceAttribute on the class.
        public readonly static EXLangSAccess __access = EXLangSAccess.eInternal;
       
        public readonly static bool __execable = false;

        // Service id hashed by HashHelper from the Compensate type itself, so it is the same for
        // every instance of this type. ServiceId and UUID both return it, and the static
        // constructor passes it to CacheStaticState. Static field initializers run in textual
        // order before the static constructor body, so this field is already set when
        // CacheStaticState reads it.
        private static global::System.Guid _serviceId = global::Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(Compensate));


        // Activation subscription ids shared by all instances and reached through
        // ActivationSubGuids. segment0 reads element 0 to build the subscription wrapper for
        // LeaveAppInPort, so the array must hold at least one element before the first instance
        // reaches that step. A null or empty array makes that indexing throw. volatile lets a
        // write from one thread be seen by readers on other threads without taking a lock.
        private static volatile global::System.Guid[] _activationSubIds;

            // Gives the base class read and write access to the static _activationSubIds. The
            // value is type-wide, so a write through any instance changes it for every instance.
            protected override global::System.Guid[] ActivationSubGuids
            {
                get 
                {
                    return _activationSubIds;
                }
                set
                {
                    _activationSubIds = value;
                }
            }

            // Returns the single static _lockIdentity, so every instance of Compensate hands the
            // base class the same lock object.
            protected override object StaleStateLock
            {
                get
                {
                    return _lockIdentity;
                }
            }

            // Fixed at true: this service is started by the message its first receive takes, which
            // matches Activate='True' on that receive in _symODXML and the ActivationPredicate on
            // the class.
            protected override bool HasActivation
            {
	            get
	            {
		            return true;
	            }
            }

        // Instance view of the type-wide id; it delegates to UUID, so both return the value
        // computed in _serviceId.
        public override global::System.Guid ServiceId
        {
            get
            {
                return UUID;
            }
        }

        // Static access to the same hashed id, usable without an instance of the service.
        public static global::System.Guid UUID
        {
            get
            {
                return _serviceId;
            }
        }

        // Static method marked with CallCompensationAttribute eNone and two empty name lists. It
        // returns at once, so none of the orchestration's behaviour lives here.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy()
        {
            return ;
        }
    
        // One lock object per type, created during static initialization and returned through
        // StaleStateLock.
        private static object _lockIdentity = new object();
        internal bool IsExeced;

        // No correlation types are declared for this service. The field stays null and
        // CorrelationTypes returns that null rather than an empty array.
        private static global::Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        public override global::Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
        {
            get
            {
                return _correlationTypes;
            }
        }

        // Convoy set ids shared by all instances, read and written through ConvoySetGuids. Nothing
        // in this class assigns it directly, so it stays null until something sets it through that
        // property.
        private static global::System.Guid[] _convoySetIds;
        public override global::System.Guid[] ConvoySetGuids
        {
            get
            {
                return _convoySetIds;
            }
            set
            {
                _convoySetIds = value;
            }
        }

        // Reports no static convoy information by returning null on every call.
        public static object[] StaticConvoySetInformation
        {
            get
            {
                return null;
            }
        }

        // The only port this service implements. _portInfo finds it by reflection under the name
        // "LeaveAppInPort", so renaming the field without changing that string makes GetField
        // return null there. segment0 creates the port object; segment1 closes it and sets the
        // field to null right after the one activating message has been received.
        [Microsoft.XLANGs.Core.UserVariableAttribute("LeaveAppInPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.ePort)]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
		internal WSSReceivePortType LeaveAppInPort;

        // Shared Status property object used as the left-hand side of both predicate sets. It is
        // declared before _predicates0 because static initializers run in textual order. If it
        // were moved below, PredicateSet0_0 and PredicateSet0_1 would be built while it is still
        // null.
        private static global::Compensation.PropertySchema.Status _prop_Compensation_PropertySchema_Status = new global::Compensation.PropertySchema.Status();

        // Predicate groups for the activation subscription, one group per Status test, built once
        // per type. StaticSubscriptionsInformation hands out this same array together with
        // _portInfo[0].
        private static global::Microsoft.XLANGs.Core.PredicateGroup[] _predicates0 = 
        new global::Microsoft.XLANGs.Core.PredicateGroup[] {
        // Group
        new PredicateSet0_0()
        ,new PredicateSet0_1()
        };

        // Exposes the static _portInfo array to the base class; it holds exactly one PortInfo, the
        // one for LeaveAppInPort.
        public override global::Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on every call, keyed by port name. Here it gets one entry,
        // "LeaveAppInPort" mapped to _portInfo[0]. Adding or removing keys in the returned table
        // does not change the _portInfo array.
        public static global::System.Collections.Hashtable PortsInformation
        {
            get
            {
                global::System.Collections.Hashtable hashtable = new global::System.Collections.Hashtable();
                hashtable[_portInfo[0].Name] = _portInfo[0];
                return hashtable;
            }
        }

        // Progress map for segment0, one entry per case 0 to 4. The values 0 and 3 are the body
        // start and body end locations that segment1 fires.
        public static int[] __progressLocation0 = 
        new int[]{
            0,
            0,
            0,
            3,
            3
        };

        // Progress map for segment1, sixteen entries for cases 0 to 15. For example, entry 11 is
        // 30, and case 11 fires __eventLocations[30], the end of txLR. Entries 12 to 15 are 3, the
        // body end that case 12 fires.
        public static int[] __progressLocation1 = 
        new int[]{
            0,
            0,
            1,
            1,
            2,
            2,
            2,
            2,
            4,
            4,
            4,
            30,
            3,
            3,
            3,
            3
        };

        // Progress map for segment2, twelve entries for cases 0 to 11. Steps 0 to 3 map to
        // location 6 (insert scope start), step 4 to 17 (insert scope end), steps 5 to 7 to 18
        // (update scope start) and steps 8 to 11 to 23 (update scope end).
        public static int[] __progressLocation2 = 
        new int[]{
            6,
            6,
            6,
            6,
            17,
            18,
            18,
            18,
            23,
            23,
            23,
            23
        };

        // Progress map for segment3, seventeen entries for cases 0 to 16. Steps 0 to 6 map to
        // location 8, the insert expression's start, and steps 7 to 16 map to 9, its end.
        public static int[] __progressLocation3 = 
        new int[]{
            8,
            8,
            8,
            8,
            8,
            8,
            8,
            9,
            9,
            9,
            9,
            9,
            9,
            9,
            9,
            9,
            9
        };

        // Progress map for segment4, eight entries for cases 0 to 7. They follow the compensation
        // start (11), the delete expression's start (13) and end (14), and the compensation end
        // (12).
        public static int[] __progressLocation4 = 
        new int[]{
            11,
            11,
            13,
            13,
            14,
            14,
            12,
            12
        };

        // Progress map for segment5, sixteen entries. Steps 0 to 5 map to location 20, the update
        // expression's start, and steps 6 to 15 map to 21, its end.
        public static int[] __progressLocation5 = 
        new int[]{
            20,
            20,
            20,
            20,
            20,
            20,
            21,
            21,
            21,
            21,
            21,
            21,
            21,
            21,
            21,
            21
        };

        // Progress map for segment6, ten entries. Catch start 24 covers steps 0 and 1, and
        // compensate start 25 covers steps 2 to 6, including the child compensation. Compensate
        // end 28 covers step 7, and catch end 29 covers steps 8 and 9.
        public static int[] __progressLocation6 = 
        new int[]{
            24,
            24,
            25,
            25,
            25,
            25,
            25,
            28,
            29,
            29
        };

        // Indexed by segment number, so this order must match _segments in ConstructorHelper;
        // ProgressLocations hands it to the base class. Each inner array has exactly as many
        // entries as its segment has cases. Adding a step to a segment therefore means adding an
        // entry to that segment's array here as well.
        public static int[][] __progressLocations = 
        new int[][]{
            __progressLocation0,
            __progressLocation1,
            __progressLocation2,
            __progressLocation3,
            __progressLocation4,
            __progressLocation5,
            __progressLocation6
        };

        // Single PortInfo for LeaveAppInPort. It holds the port's operations (just WSSIn), the
        // reflected FieldInfo of the port field, implements polarity, and a port id hashed from
        // the service type and the port name. GetField needs NonPublic | Instance because the
        // field is internal, and it returns null if the name no longer matches a field.
        public static global::Microsoft.XLANGs.Core.PortInfo[] _portInfo = 
        new global::Microsoft.XLANGs.Core.PortInfo[] {
            new global::Microsoft.XLANGs.Core.PortInfo(
            new global::Microsoft.XLANGs.Core.OperationInfo[] {
                WSSReceivePortType.WSSIn}, 
            typeof(global::Compensation.Compensate).GetField("LeaveAppInPort",  global::System.Reflection.BindingFlags.NonPublic| global::System.Reflection.BindingFlags.Instance),global::Microsoft.XLANGs.BaseTypes.Polarity.implements, false, global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::Compensation.Compensate), "LeaveAppInPort"), null)};

        // This service invokes, calls and starts no other services. This property and the two
        // below each return a new empty Type array, matching the empty arrays in
        // ServiceCallTreeAttribute on the class.
        public static global::System.Type[] InvokedServicesTypes {
            get { return new global::System.Type[0]; }
        }

        // Empty on every call, like InvokedServicesTypes; a new array is created each time.
        public static global::System.Type[] CalledServicesTypes {
            get { return new global::System.Type[0]; }
        }

        // Empty on every call as well; no other service is started by this one.
        public static global::System.Type[] ExecedServicesTypes {
            get { return new global::System.Type[0]; }
        }

        // Tracking locations whose first argument equals their array position, so the segments can
        // address them as __eventLocations[n]. The second argument is a shape id that also appears
        // in _symODXML. For every location a segment fires, the third argument equals that
        // segment's number. The last argument is true for a start event and false for its matching
        // end. For example, locations 1 and 2 share the receive shape: segment1 fires 1 with
        // Start|Receive and 2 with End|Receive.
        public static global::Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = 
        new global::Microsoft.XLANGs.RuntimeTypes.Location[] {
            new global::Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(1, "767fbe57-0c78-4e66-8ac7-6c8388b2b900", 1, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(2, "767fbe57-0c78-4e66-8ac7-6c8388b2b900", 1, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(4, "ba3ef26c-e2b5-4492-87e4-4f8fdcb99636", 1, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(5, "00000000-0000-0000-0000-000000000000", 2, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(6, "27b01274-03a3-4ed8-8248-44ca215cccaa", 2, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(7, "00000000-0000-0000-0000-000000000000", 3, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(8, "8b5805e0-fd61-40b8-a1c8-cdbf0f341e73", 3, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(9, "8b5805e0-fd61-40b8-a1c8-cdbf0f341e73", 3, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(10, "00000000-0000-0000-0000-000000000000", 3, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(11, "a120fb68-5899-4cba-9321-f174cada5534", 4, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(12, "a120fb68-5899-4cba-9321-f174cada5534", 4, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(13, "b937c85e-bfc4-4d65-be3e-8410c83834d7", 4, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(14, "b937c85e-bfc4-4d65-be3e-8410c83834d7", 4, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(15, "00000000-0000-0000-0000-000000000000", 4, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(16, "00000000-0000-0000-0000-000000000000", 4, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(17, "27b01274-03a3-4ed8-8248-44ca215cccaa", 2, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(18, "52102727-a10f-4cd9-9e19-ff1996ddf49f", 2, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(19, "00000000-0000-0000-0000-000000000000", 5, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(20, "41ba41ce-59e5-4085-8011-1dd2c90197cd", 5, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(21, "41ba41ce-59e5-4085-8011-1dd2c90197cd", 5, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(22, "00000000-0000-0000-0000-000000000000", 5, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(23, "52102727-a10f-4cd9-9e19-ff1996ddf49f", 2, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(24, "08ae027f-c55b-4ab8-900a-79f9009054d7", 6, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(25, "c777cb97-a97f-4f3b-8124-1a4396bf0d89", 6, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(26, "00000000-0000-0000-0000-000000000000", 6, true),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(27, "00000000-0000-0000-0000-000000000000", 6, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(28, "c777cb97-a97f-4f3b-8124-1a4396bf0d89", 6, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(29, "08ae027f-c55b-4ab8-900a-79f9009054d7", 6, false),
            new global::Microsoft.XLANGs.RuntimeTypes.Location(30, "ba3ef26c-e2b5-4492-87e4-4f8fdcb99636", 1, false)};

        // Shared event payloads used by index in the segments. 0 is body start and 1 is receive
        // start. 2 and 7 are scope start and end, 3 and 4 are expression start and end, and 5 and
        // 6 are compensation start and end. 8 and 13 are catch start and end, 9 and 12 are
        // compensate start and end, 10 and 11 are child compensation start and end, and 14 is body
        // end. There is no receive-end entry because segment1 builds that payload per instance to
        // attach the received message and the port name.
        public static global::Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = 
        new global::Microsoft.XLANGs.RuntimeTypes.EventData[] {
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Compensation),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Compensation),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Compensate),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.ChildCompensation),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.ChildCompensation),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Compensate),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
            new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body)};

        // Hands the static location table to the base class. This getter and ProgressLocations
        // return the same arrays to every instance, so a change to an element is seen by all of
        // them.
        public override global::Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
        {
            get
            {
                return __eventLocations;
            }
        }

        // Returns the per-segment progress maps, in the same segment order as _segments.
        public override int[][] ProgressLocations
        {
            get
            {
                return __progressLocations;
            }
        }

        // Returns the designer model constant _symODXML.
        public override string odXml
        {
            get
            {
                return _symODXML;
            }
        }

        // Runs once for the type, before first use and after every static field initializer above.
        // So _serviceId, _portInfo, the predicate groups and the tracking tables all exist when
        // CacheStaticState receives the service id.
        static Compensate()
        {
            global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }

        // Setup shared by both constructors. It registers the seven segment delegates, sets the
        // lock count, creates the root context in slot 0 of the state-manager array, and finally
        // calls FinalConstruct. Nothing else in this method depends on instance arguments, so both
        // kinds of construction end with the same segments and contexts.
        private void ConstructorHelper()
        {
            // Segment n runs method segmentn. The third argument equals the _stateMgrs slot that
            // method casts to ctx, and the last is its index in this array. For example, segment4
            // uses slot 3 because it compensates the insert scope held there, and segment6 uses
            // slot 2 because it is txLR's catch handler. The order must stay in step with
            // __progressLocations and with the fixed _segments[n] look-ups in the context classes.
            _segments = new Segment[]
            {
                new Microsoft.XLANGs.Core.Segment(segment0, 0, 0, 0),
                new Microsoft.XLANGs.Core.Segment(segment1, 1, 1, 1),
                new Microsoft.XLANGs.Core.Segment(segment2, 1, 2, 2),
                new Microsoft.XLANGs.Core.Segment(segment3, 1, 3, 3),
                new Microsoft.XLANGs.Core.Segment(segment4, 1, 3, 4),
                new Microsoft.XLANGs.Core.Segment(segment5, 1, 4, 5),
                new Microsoft.XLANGs.Core.Segment(segment6, 1, 2, 6)
            };
            // Four lock indices, matching 0 to 3 used by LockRead and LockWrite in segment3;
            // segment5 uses 0 to 2.
            _Locks = 4;
            // Root context for slot 0; it is created here because segment0 reads slot 0 on its
            // very first step.
            _rootContext = new __Compensate_root_0(this);
            // Five slots, one per context class, each equal to that class's Index: 0 root, 1
            // __Compensate_1, 2 __txLR_2, 3 __txInsertScope_3, 4 __txUpdateScope_4. Only slot 0 is
            // filled here. segment0 fills slot 1, segment1 fills slot 2, and segment2 fills slots
            // 3 and 4 as each scope starts.
            _stateMgrs = new IStateManager[5];
            _stateMgrs[0] = _rootContext;
            // Called last, once _segments, _Locks and slot 0 are in place.
            FinalConstruct();
        }

        // Creates a top-level instance with its own session and tracking events; the name
        // "Compensate" is passed to the base class.
        public Compensate(global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker)
        : base(instanceId, session, "Compensate", tracker)
        {
            ConstructorHelper();
        }

        // Creates an instance under a parent service at callIndex; apart from the base call, setup
        // is the same as for a top-level instance.
        public Compensate(int callIndex, global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent)
        : base(callIndex, instanceId, parent, "Compensate")
        {
            ConstructorHelper();
        }

        // Describes the single activating receive: the port's PortInfo, 0, the predicate groups,
        // -1 and true. The trailing -1 and true are also the last two arguments of the
        // StaticSubscriptionAttribute on the class. A new array is built on each call.
        public static object[] StaticSubscriptionsInformation
        {
            get
            {
                object[] iInfo0 = new object[]{_portInfo[0], 0, _predicates0, -1, true};
                return new object[]{ 
                    iInfo0
                    };
            }
        }

        #region Segment Delegates

        // Root segment, run in context slot 0. It creates the port and the activation
        // subscription, starts the service-level long-running transaction __Compensate_1, then
        // blocks until segment1 wakes it through PredecessorDone. After that it releases the scope
        // variables and the received message, prepares to commit, runs Finally, ends the service
        // and commits. As in every segment, a false result from PostProgressInc or PreProgressInc
        // makes the method return Paused at that step, and the next call re-enters the switch at
        // the stored progress.
        public global::Microsoft.XLANGs.Core.StopConditions segment0(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[0];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
            Compensate.__Compensate_root_0 svcCtx = (Compensate.__Compensate_root_0)_stateMgrs[0];
            // Contexts are read from _stateMgrs at each entry instead of being kept in locals,
            // because the method returns Blocked and is called again later. On the first call
            // slots 1 and 3 are still null, which the casts allow. On the call that resumes at
            // case 3, the locals pick up the contexts stored by the earlier steps.
            global::Compensation.Compensate.__Compensate_1 __scopectx1 = (global::Compensation.Compensate.__Compensate_1)_stateMgrs[1];
            global::Compensation.Compensate.__txInsertScope_3 __scopectx3 = (global::Compensation.Compensate.__txInsertScope_3)_stateMgrs[3];
            switch (seg.Progress)
            {
                case 0:
                    // Port object for this instance. The subscription wrapper built next binds
                    // ActivationSubGuids[0] to it, and segment1 uses that wrapper to fetch the
                    // activating message.
                    LeaveAppInPort = new WSSReceivePortType(0, this);                    
                    ctx.PrologueCompleted = true;
                    svcCtx.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], LeaveAppInPort, this);
                    // Progress moves to 1 only after the port and the wrapper exist, so a resumed
                    // call never skips their creation.
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // If the caller asked to stop once initialized, return Initialized with
                    // progress at 1, so the next call continues with case 1; otherwise fall
                    // straight into case 1.
                    if(( stopOn &  Microsoft.XLANGs.Core.StopConditions.Initialized) == 0)
                        goto case 1;
                    return global::Microsoft.XLANGs.Core.StopConditions.Initialized;
                case 1:
                    // Creates the service-level transaction and stores it in slot 1 before it is
                    // started, so segment1, which reads slot 1, finds it there.
                    __scopectx1 = new global::Compensation.Compensate.__Compensate_1(this);
                    _stateMgrs[1] = __scopectx1;
                    if (!PostProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts __Compensate_1, whose initial segment is segment1, and returns
                    // Blocked with progress 3. segment1's last step calls
                    // _segments[0].PredecessorDone, which brings this method back in at case 3.
                    svcCtx.StartContext(seg, __scopectx1);
                    if (!PostProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Clears the DBLib references held by the insert scope and by the service
                    // scope. It then releases the service scope's reference on the received
                    // message with UnrefMessage before nulling the field, balancing the RefMessage
                    // in segment1. The update scope's copies were already cleared in segment2.
                    if (__scopectx3 != null) __scopectx3.__empUtil = null;
                    if (__scopectx3 != null) __scopectx3.__leaveHistory = null;
                    if (__scopectx1 != null) __scopectx1.__empUtil = null;
                    if (__scopectx1 != null) __scopectx1.__leaveHistory = null;
                    if (__scopectx1 != null && __scopectx1.__LeaveAppIn != null)
                    {
                        __scopectx1.UnrefMessage(__scopectx1.__LeaveAppIn);
                        __scopectx1.__LeaveAppIn = null;
                    }
                    // If commit preparation is not ready, the segment returns Blocked with
                    // progress still 3. The next call repeats case 3, and the null checks above
                    // skip what was already cleared.
                    if (!svcCtx.CleanupAndPrepareToCommit(seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // Final step: runs the service scope's Finally, reports the service done with
                    // the root context, then commits that context.
                    __scopectx1.Finally();
                    ServiceDone(seg, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
                    svcCtx.OnCommit();
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body of the service-level transaction __Compensate_1, run in context slot 1. It resets
        // the orchestration variables and receives the activating LeaveApp message. Then it
        // creates the DBLib objects, starts the long-running scope txLR, and blocks until segment2
        // wakes it at case 11. Finally it fires the scope and body end events, prepares and
        // commits this context, and wakes segment0.
        public global::Microsoft.XLANGs.Core.StopConditions segment1(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Filled by GetMessageId with the envelope to receive; being local, it only lives
            // within the call that performs the receive.
            Envelope __msg = null;
            global::Microsoft.XLANGs.Core.Segment seg = _segments[1];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            Compensate.__Compensate_root_0 svcCtx = (Compensate.__Compensate_root_0)_stateMgrs[0];
            global::Compensation.Compensate.__Compensate_1 __scopectx1 = (global::Compensation.Compensate.__Compensate_1)_stateMgrs[1];
            // Slot 2 is empty until case 9 creates txLR; on the call that resumes at case 11 this
            // local reads the stored txLR context.
            global::Compensation.Compensate.__txLR_2 __scopectx2 = (global::Compensation.Compensate.__txLR_2)_stateMgrs[2];
            switch (seg.Progress)
            {
                case 0:
                    // Start values before the receive; cases 5 to 7 replace them with new DBLib
                    // objects and 0 once the message has arrived.
                    __scopectx1.__leaveHistory = null;
                    __scopectx1.__empUtil = null;
                    __scopectx1.__insertToken = 0;
                    ctx.PrologueCompleted = true;
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // Progress is recorded as 2 before the event fires. If the method then stops
                    // at InBreakpoint, the next call resumes at case 2 and the body start event is
                    // not fired again.
                    if (!PreProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Waits for the activating message. While GetMessageId has nothing for the
                    // subscription from segment0, the segment returns Blocked with progress 3 and
                    // retries this receive on the next call.
                    if (!LeaveAppInPort.GetMessageId(svcCtx.__subWrapper0.getSubscription(this), seg, __scopectx1, out __msg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // If a message object is already held, its reference is released before the
                    // field is replaced, keeping RefMessage and UnrefMessage paired.
                    if (__scopectx1.__LeaveAppIn != null)
                    {
                        __scopectx1.UnrefMessage(__scopectx1.__LeaveAppIn);
                    }
                    // New LeaveApp message named LeaveAppIn and owned by the service scope. It is
                    // referenced once, then ReceiveMessage fills it from the envelope. segment3
                    // and segment5 later read its promoted properties through this scope's field.
                    __scopectx1.__LeaveAppIn = new global::Compensation.__messagetype_Compensation_LeaveApp("LeaveAppIn", __scopectx1);
                    __scopectx1.RefMessage(__scopectx1.__LeaveAppIn);
                    LeaveAppInPort.ReceiveMessage(0, __msg, __scopectx1.__LeaveAppIn, null, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], seg);
                    // The port is closed and the field cleared right after this single receive,
                    // because no other step in this class receives on it.
                    if (LeaveAppInPort != null)
                    {
                        LeaveAppInPort.Close(__scopectx1, seg);
                        LeaveAppInPort = null;
                    }
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // A new End|Receive payload is built here instead of using a shared
                    // __eventData entry, so the received message and the port name can be attached
                    // to this instance's tracking event.
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventData5 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive);

                    __eventData5.Messages.Add(__scopectx1.__LeaveAppIn);
                    __eventData5.PortName = "LeaveAppInPort";
                    Tracker.FireEvent(__eventLocations[2], __eventData5, _stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Creates the record object used by both atomic scopes. It is built after the
                    // receive and before txLR starts, so it exists when segment3 and segment5 take
                    // it with SaveObject.
                    __scopectx1.__leaveHistory = new DBLib.LeaveHistoryData();
                    // Raises UserCodeCalled on the root service's commit state manager. Every step
                    // that constructs DBLib objects, calls them, writes the event log or reads
                    // message properties does the same.
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Creates the DBLib helper whose InsertLeaveHistoryRecord, UpdateLeaveRecord
                    // and DeleteEmployeeLeaveHistory the atomic scopes and the compensation call.
                    __scopectx1.__empUtil = new DBLib.EmployeeUtil();
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // insertToken is set back to 0 just before txLR starts; the insert scope
                    // copies this value in before replacing its own copy with the insert result.
                    __scopectx1.__insertToken = 0;
                    if (!PostProgressInc(seg, ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(seg, ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start|Scope event for txLR at location 4, fired before its context exists.
                    Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Creates txLR in slot 2 and then starts it. Its initial segment is segment2,
                    // whose last step calls _segments[1].PredecessorDone to resume this method at
                    // case 11.
                    __scopectx2 = new global::Compensation.Compensate.__txLR_2(this);
                    _stateMgrs[2] = __scopectx2;
                    if (!PostProgressInc(seg, ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    __scopectx1.StartContext(seg, __scopectx2);
                    if (!PostProgressInc(seg, ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 11:
                    if (!PreProgressInc(seg, ctx, 12))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Fires txLR's end event (location 30) and runs its Finally. Progress was
                    // already moved to 12, so a debugger stop here does not repeat the step.
                    Tracker.FireEvent(__eventLocations[30], __eventData[7], _stateMgrs[1].TrackDataStream);
                    __scopectx2.Finally();
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    if (!PreProgressInc(seg, ctx, 13))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body end event at location 3, paired with the body start fired in case 1.
                    Tracker.FireEvent(__eventLocations[3], __eventData[14], _stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // If commit preparation for the service scope is not ready, progress stays at
                    // 13 and the method returns Blocked, so the check runs again on the next call.
                    if (!__scopectx1.CleanupAndPrepareToCommit(seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 14))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    if (!PreProgressInc(seg, ctx, 15))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __scopectx1.OnCommit();
                    goto case 15;
                case 15:
                    // Marks this segment finished and wakes segment0, which resumes at its cleanup
                    // step, case 3.
                    seg.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body of the long-running scope txLR, run in context slot 2. It runs its two atomic
        // scopes one after the other. It creates and starts the insert scope and blocks until
        // segment3 wakes it at case 4. Then it creates and starts the update scope and blocks
        // until segment5 wakes it at case 8. The update scope therefore never starts before the
        // insert scope has ended. An error reaching txLR goes to its OnError, which starts
        // segment6 instead of continuing here.
        public global::Microsoft.XLANGs.Core.StopConditions segment2(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[2];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            // Slots 3 and 4 are null on the first call and are filled by cases 2 and 6. After each
            // Blocked return, the next call reads the stored contexts again.
            Compensate.__txUpdateScope_4 __scopectx4 = (Compensate.__txUpdateScope_4)_stateMgrs[4];
            global::Compensation.Compensate.__txInsertScope_3 __scopectx3 = (global::Compensation.Compensate.__txInsertScope_3)_stateMgrs[3];
            global::Compensation.Compensate.__txLR_2 __scopectx2 = (global::Compensation.Compensate.__txLR_2)_stateMgrs[2];
            global::Compensation.Compensate.__Compensate_1 __scopectx1 = (global::Compensation.Compensate.__Compensate_1)_stateMgrs[1];
            switch (seg.Progress)
            {
                case 0:
                    ctx.PrologueCompleted = true;
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start|Scope event for the insert scope at location 6, fired before that
                    // scope's context is created.
                    Tracker.FireEvent(__eventLocations[6], __eventData[2], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // Creates the insert scope in slot 3 before starting it, because segment3 and
                    // the compensation in segment4 both read that slot.
                    __scopectx3 = new global::Compensation.Compensate.__txInsertScope_3(this);
                    _stateMgrs[3] = __scopectx3;
                    if (!PostProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // Starts the insert scope and returns Blocked with progress 4; segment3's last
                    // step calls _segments[2].PredecessorDone to resume here at case 4.
                    __scopectx2.StartContext(seg, __scopectx3);
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 4:
                    if (!PreProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Insert scope end event (location 17), then its Finally. The scope object
                    // stays in slot 3 with its leaveHistory, empUtil and insertToken, which
                    // segment4 reads if compensation runs later. segment0 clears those references
                    // at the end of the service.
                    Tracker.FireEvent(__eventLocations[17], __eventData[7], _stateMgrs[2].TrackDataStream);
                    __scopectx3.Finally();
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!PreProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[18], __eventData[2], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // The update scope goes into slot 4. Its initial segment is segment5, because
                    // segment4 is already the insert scope's compensation.
                    __scopectx4 = new global::Compensation.Compensate.__txUpdateScope_4(this);
                    _stateMgrs[4] = __scopectx4;
                    if (!PostProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Starts the update scope and returns Blocked with progress 8; segment5's last
                    // step calls _segments[2].PredecessorDone to resume here.
                    __scopectx2.StartContext(seg, __scopectx4);
                    if (!PostProgressInc(seg, ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!PreProgressInc(seg, ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Update scope end event and Finally. Its DBLib references are dropped right
                    // away, since this scope's CompensationSegment is -1 and no later step reads
                    // them.
                    Tracker.FireEvent(__eventLocations[23], __eventData[7], _stateMgrs[2].TrackDataStream);
                    __scopectx4.Finally();
                    if (__scopectx4 != null) __scopectx4.__empUtil = null;
                    if (__scopectx4 != null) __scopectx4.__leaveHistory = null;
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // If txLR's commit preparation is not ready, progress stays at 9 and the
                    // method returns Blocked, so the check runs again on the next call.
                    if (!__scopectx2.CleanupAndPrepareToCommit(seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!PreProgressInc(seg, ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __scopectx2.OnCommit();
                    goto case 11;
                case 11:
                    // Marks this segment done and wakes segment1, which resumes at case 11 to
                    // close txLR.
                    seg.SegmentDone();
                    _segments[1].PredecessorDone(this);
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body of the atomic insert scope, run in context slot 3. It takes four locks, takes the
        // service scope's leaveHistory and empUtil through SaveObject and copies insertToken, then
        // writes an event-log entry. Next it fills the leave record from LeaveAppIn's promoted
        // properties and calls InsertLeaveHistoryRecord, keeping the returned token in this scope.
        // It then prepares, commits and wakes segment2.
        public global::Microsoft.XLANGs.Core.StopConditions segment3(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[3];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
            global::Compensation.Compensate.__txInsertScope_3 __scopectx3 = (global::Compensation.Compensate.__txInsertScope_3)_stateMgrs[3];
            global::Compensation.Compensate.__txLR_2 __scopectx2 = (global::Compensation.Compensate.__txLR_2)_stateMgrs[2];
            global::Compensation.Compensate.__Compensate_1 __scopectx1 = (global::Compensation.Compensate.__Compensate_1)_stateMgrs[1];
            switch (seg.Progress)
            {
                case 0:
                    // Locks are taken in index order, one per step: read lock 0, then write locks
                    // 1 to 3. When a lock is not granted, the method returns Blocked with progress
                    // unchanged, so only that lock is requested again on the next call.
                    if (!__scopectx3.LockRead(0, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!__scopectx3.LockWrite(1, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!__scopectx3.LockWrite(2, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!__scopectx3.LockWrite(3, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // SaveObject gets slot numbers 0 and 1 for the two objects, and all later
                    // steps use this scope's fields. insertToken is an int and is assigned
                    // directly.
                    __scopectx3.__leaveHistory = (DBLib.LeaveHistoryData)ctx.SaveObject(__scopectx1.__leaveHistory, 0);
                    __scopectx3.__empUtil = (DBLib.EmployeeUtil)ctx.SaveObject(__scopectx1.__empUtil, 1);
                    __scopectx3.__insertToken = __scopectx1.__insertToken;
                    // The prologue is marked complete only after the scope's variables are set, so
                    // later steps always find them filled.
                    ctx.PrologueCompleted = true;
                    if (!PostProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!PreProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[8], __eventData[3], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Writes an entry to the Windows event log with the given source and message;
                    // this runs before the record fields are filled and before the insert call.
                    System.Diagnostics.EventLog.WriteEntry("Insert -> Leave History", "Leave record history has been inserted.");
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!PreProgressInc(seg, ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[9], __eventData[4], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Each of the five fields is read from LeaveAppIn's promoted properties in its
                    // own step: EmpID as int, the two dates as DateTime, Reason and LeaveType as
                    // string. The unboxing casts need the promoted values to have exactly these
                    // types, and a mismatch throws InvalidCastException at that step.
                    __scopectx3.__leaveHistory.EmployeeID = (int)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.EmpID));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    // Start date of the leave, unboxed as DateTime from the LeaveStartDate
                    // property.
                    __scopectx3.__leaveHistory.LeaveStartDate = (System.DateTime)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveStartDate));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    // End date, read the same way from the LeaveEndDate property.
                    __scopectx3.__leaveHistory.LeaveEndDate = (System.DateTime)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveEndDate));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    // Reason and LeaveType are cast to string, so a null value passes through as
                    // null instead of throwing.
                    __scopectx3.__leaveHistory.LeaveReason = (string)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.Reason));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 12))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    __scopectx3.__leaveHistory.LeaveType = (string)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveType));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 13))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    // Inserts the record and stores the returned int in this scope's
                    // __insertToken. segment4 passes that value to DeleteEmployeeLeaveHistory, so
                    // it is what ties the insert to its compensation. The service scope's
                    // __insertToken is not changed by this step.
                    __scopectx3.__insertToken = __scopectx3.__empUtil.InsertLeaveHistoryRecord(__scopectx3.__leaveHistory);
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 14))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    // If commit preparation is not ready, progress stays at 14 and the method
                    // returns Blocked, so the check runs again on the next call.
                    if (!__scopectx3.CleanupAndPrepareToCommit(seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 15))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!PreProgressInc(seg, ctx, 16))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Commits the atomic scope; progress is already 16, so a resumed call goes
                    // straight to the final step.
                    __scopectx3.OnCommit();
                    goto case 16;
                case 16:
                    // Marks this segment done and wakes segment2 at case 4.
                    seg.SegmentDone();
                    _segments[2].PredecessorDone(this);
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Compensation of the insert scope: __txInsertScope_3.CompensationSegment returns 4, and
        // this method runs in that scope's context, slot 3. It opens the compensation with
        // OnBeginCompensation(3) and writes an event-log entry. Then it deletes the inserted
        // record by calling DeleteEmployeeLeaveHistory with the scope's leaveHistory and the token
        // returned by the insert, and closes with OnEndCompensation(3, seg). Because it reads the
        // slot-3 fields, they must still be set when compensation runs.
        public global::Microsoft.XLANGs.Core.StopConditions segment4(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[4];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
            global::Compensation.Compensate.__txInsertScope_3 __scopectx3 = (global::Compensation.Compensate.__txInsertScope_3)_stateMgrs[3];
            switch (seg.Progress)
            {
                case 0:
                    // Called once at progress 0, before any tracking event of the compensation.
                    OnBeginCompensation(3);
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Compensation start event at location 11, followed by the delete expression's
                    // start at 13.
                    Tracker.FireEvent(__eventLocations[11], __eventData[5], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[13], __eventData[3], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Event-log entry written before the delete is called.
                    System.Diagnostics.EventLog.WriteEntry("Delete(Rollback) -> Leave History", "Executing Compensation for Insertion Transaction");
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[14], __eventData[4], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Uses the values saved in slot 3 when the insert ran, not the service scope's
                    // variables. For example, if InsertLeaveHistoryRecord returned 42, this call
                    // receives 42 together with the same leaveHistory object.
                    __scopectx3.__empUtil.DeleteEmployeeLeaveHistory(__scopectx3.__leaveHistory, __scopectx3.__insertToken);
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!PreProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Compensation end event at location 12, fired after the delete has returned.
                    Tracker.FireEvent(__eventLocations[12], __eventData[6], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    // If OnEndCompensation returns true, the method returns StopConditions value 0
                    // instead of Completed.
                    if (OnEndCompensation(3, seg))
                    {
                        return (global::Microsoft.XLANGs.Core.StopConditions)0;
                    }
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body of the atomic update scope, run in context slot 4. It follows the same shape as
        // segment3 but takes three locks and carries no token. It takes the shared objects, writes
        // an event-log entry, fills the five leave fields from LeaveAppIn and calls
        // UpdateLeaveRecord. Then it prepares, commits and wakes segment2 at case 8. No
        // compensation segment is registered for this scope.
        public global::Microsoft.XLANGs.Core.StopConditions segment5(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[5];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
            Compensate.__txUpdateScope_4 __scopectx4 = (Compensate.__txUpdateScope_4)_stateMgrs[4];
            global::Compensation.Compensate.__txLR_2 __scopectx2 = (global::Compensation.Compensate.__txLR_2)_stateMgrs[2];
            global::Compensation.Compensate.__Compensate_1 __scopectx1 = (global::Compensation.Compensate.__Compensate_1)_stateMgrs[1];
            switch (seg.Progress)
            {
                case 0:
                    // Read lock 0, then write locks 1 and 2, one per step. When a lock is not
                    // granted, the method returns Blocked with progress unchanged.
                    if (!__scopectx4.LockRead(0, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!__scopectx4.LockWrite(1, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!__scopectx4.LockWrite(2, seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // Takes the service scope's leaveHistory and empUtil through SaveObject with
                    // slot numbers 0 and 1, as segment3 does. There is no insertToken to copy in
                    // this scope.
                    __scopectx4.__leaveHistory = (DBLib.LeaveHistoryData)ctx.SaveObject(__scopectx1.__leaveHistory, 0);
                    __scopectx4.__empUtil = (DBLib.EmployeeUtil)ctx.SaveObject(__scopectx1.__empUtil, 1);
                    ctx.PrologueCompleted = true;
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[20], __eventData[3], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // The logged EmployeeID is read before the fields below are set, so it shows
                    // the value the object held when this scope took it. System.Convert.ToString
                    // turns the int into text.
                    System.Diagnostics.EventLog.WriteEntry("Update -> Employee Data", "Leave record has been updated \n for EmployeeID" + System.Convert.ToString(__scopectx4.__leaveHistory.EmployeeID));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!PreProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[21], __eventData[4], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    // The same five properties are read again from LeaveAppIn, with the same
                    // exact-type casts as in segment3, so a type mismatch throws here too.
                    __scopectx4.__leaveHistory.EmployeeID = (int)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.EmpID));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    __scopectx4.__leaveHistory.LeaveStartDate = (System.DateTime)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveStartDate));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    __scopectx4.__leaveHistory.LeaveEndDate = (System.DateTime)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveEndDate));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    __scopectx4.__leaveHistory.LeaveReason = (string)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.Reason));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    __scopectx4.__leaveHistory.LeaveType = (string)__scopectx1.__LeaveAppIn.GetPropertyValueThrows(typeof(global::Compensation.PropertySchema.LeaveType));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 12))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    // Updates the leave record with the filled object. No value is kept, and an
                    // exception from this call ends the step without advancing progress.
                    __scopectx4.__empUtil.UpdateLeaveRecord(__scopectx4.__leaveHistory);
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!PostProgressInc(seg, ctx, 13))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    // If commit preparation is not ready, progress stays at 13 and the method
                    // returns Blocked, so the check runs again on the next call.
                    if (!__scopectx4.CleanupAndPrepareToCommit(seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(seg, ctx, 14))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    if (!PreProgressInc(seg, ctx, 15))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __scopectx4.OnCommit();
                    goto case 15;
                case 15:
                    // Marks this segment done and wakes segment2 at case 8.
                    seg.SegmentDone();
                    _segments[2].PredecessorDone(this);
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Catch handler for txLR, run in context slot 2 and started by __txLR_2.OnError. It opens
        // the handler and fires the catch and compensate start events. If the insert scope is
        // marked succeeded, it runs that scope's compensation (segment4) as a child compensation
        // and blocks until it ends. It then fires the end events and closes the handler with
        // OnEndCatchHandler(2, seg). Unlike the other child segments, it calls no PredecessorDone.
        public global::Microsoft.XLANGs.Core.StopConditions segment6(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment seg = _segments[6];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            global::Compensation.Compensate.__txInsertScope_3 __scopectx3 = (global::Compensation.Compensate.__txInsertScope_3)_stateMgrs[3];
            global::Compensation.Compensate.__txLR_2 __scopectx2 = (global::Compensation.Compensate.__txLR_2)_stateMgrs[2];
            switch (seg.Progress)
            {
                case 0:
                    // Opens the handler for context 2 before any event of the catch block is
                    // fired.
                    OnBeginCatchHandler(2);
                    if (!PostProgressInc(seg, ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(seg, ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[24], __eventData[8], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(seg, ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[25], __eventData[9], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // _stateSucceeded[3] is the insert scope's success flag. When it is false,
                    // progress jumps from 3 straight to 7 and the compensation and its delete do
                    // not run.
                    if (!_stateSucceeded[3])
                    {
                        if (!PostProgressInc(seg, ctx, 7))
                        {
                            return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 7;
                    }
                    if (!PostProgressInc(seg, ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(seg, ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[26], __eventData[10], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                // Runs the compensation registered for slot 3 through txLR's context and returns
                // Blocked with progress 6; the next call fires the child-compensation end event.
                case 5:
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[2]).RunChildCompensation(seg, 3, false, null);
                    if (!PostProgressInc(seg, ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 6:
                    // Reached only after the child compensation returns. Here the event fires
                    // before PostProgressInc instead of after a PreProgressInc, so the event can
                    // fire again if that increment fails.
                    Tracker.FireEvent(__eventLocations[27], __eventData[11], _stateMgrs[2].TrackDataStream);
                    if (!PostProgressInc(seg, ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!PreProgressInc(seg, ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Compensate end and then catch end, at locations 28 and 29; both steps are
                    // reached whether or not the compensation ran.
                    Tracker.FireEvent(__eventLocations[28], __eventData[12], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(seg, ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[29], __eventData[13], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Closes the handler for context 2, then marks this segment done.
                    OnEndCatchHandler(2, seg);
                    seg.SegmentDone();
                    break;
                default:
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        #endregion

   
        // Root context in slot 0. segment0 is both its initial and its final segment, and its
        // CompensationSegment is -1, which is not a segment index. It holds the activation
        // subscription wrapper created in segment0 and used by segment1. On error it runs Finally
        // and returns false.
        [global::System.Serializable]
        public class __Compensate_root_0 : Microsoft.XLANGs.Core.ServiceContext
        {
            public __Compensate_root_0(global::Microsoft.XLANGs.Core.Service svc)
            : base(svc, "Compensate")
            {
            }

            /// <summary>
            /// Must equal this context's slot in _stateMgrs; each context class below does the same
            /// for its own slot.
            /// </summary>
            public override int Index
            {
                get { return 0; }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[0]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[0]; }
            }

            public override int CompensationSegment
            {
                get { return -1; }
            }

            /// <summary>
            /// Set in segment0 case 0 from ActivationSubGuids[0]. segment1 calls getSubscription on
            /// it to receive the activating message, so it must be set before segment1 reaches its
            /// receive step.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
    
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }

        // Service-level long-running transaction in slot 1, owning the orchestration variables and
        // the received message. segment1 is both its initial and final segment, and
        // CombineParentCommit is true. OnError runs Finally and returns false, unlike txLR, which
        // sends errors to its catch segment.
        [global::System.Serializable]
        public class __Compensate_1 : Microsoft.XLANGs.Core.LongRunningTransaction
        {
            public __Compensate_1(global::Microsoft.XLANGs.Core.Service svc)
            : base(svc, "Compensate")
            {
            }

            public override int Index
            {
                get { return 1; }
            }

            /// <summary>
            /// Received LeaveApp message. segment1 references it with RefMessage, and segment0
            /// releases it with UnrefMessage at the end of the service.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("LeaveAppIn")]
            public global::Compensation.__messagetype_Compensation_LeaveApp __LeaveAppIn;

            /// <summary>
            /// Service-scope record object. Both atomic scopes take their own through SaveObject,
            /// and segment0 nulls this field at the end.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("leaveHistory")]
            internal DBLib.LeaveHistoryData __leaveHistory;

            /// <summary>
            /// Service-scope DBLib helper, taken by the atomic scopes in the same way as
            /// leaveHistory.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("empUtil")]
            internal DBLib.EmployeeUtil __empUtil;

            /// <summary>
            /// Set to 0 in segment1 and copied into the insert scope when that scope starts.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("insertToken")]
            internal int __insertToken;

            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[1]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[1]; }
            }

            public override int CompensationSegment
            {
                get { return -1; }
            }

            public override bool OnError()
            {
                Finally();
                return false;
            }

            /// <summary>
            /// Defers entirely to base.Finally. segment0 calls it at the end of the service, and
            /// OnError calls it on failure.
            /// </summary>
            public override void Finally()
            {
                base.Finally();
            }
        }

        // Long-running scope txLR in slot 2, with segment2 as its initial and final segment and
        // CombineParentCommit true. Its OnError does not run Finally. Instead it resets segment6,
        // hands control to it, and returns true, where the other contexts return false.
        [global::System.Serializable]
        public class __txLR_2 : Microsoft.XLANGs.Core.LongRunningTransaction
        {
            public __txLR_2(global::Microsoft.XLANGs.Core.Service svc)
            : base(svc, "txLR")
            {
            }

            public override int Index
            {
                get { return 2; }
            }

            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[2]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[2]; }
            }

            public override int CompensationSegment
            {
                get { return -1; }
            }

            public override bool OnError()
            {
                // Resets segment6 with argument 1, then calls PredecessorDone on it, the same call
                // child segments use to resume their parent.
                Microsoft.XLANGs.Core.Segment compensateSegment = _service._segments[6];
                compensateSegment.Reset(1);
                compensateSegment.PredecessorDone(this._service);
                return true;
            }
        }

        // Atomic scope in slot 3 with segment3 as its initial and final segment and segment4 as
        // its compensation segment. The constructor sets Retry, Batch, a Timeout of 60 and
        // Serializable isolation, the same values as the TransactionAttribute stored in _symODXML.
        // It keeps its own leaveHistory, empUtil and insertToken, which segment4 reads during
        // compensation.
        [global::System.Serializable]
        public class __txInsertScope_3 : Microsoft.XLANGs.Core.AtomicTransaction
        {
            public __txInsertScope_3(global::Microsoft.XLANGs.Core.Service svc)
            : base(svc, "txInsertScope")
            {
            
                this.Retry = true;
                // Unlike __txUpdateScope_4's constructor, this one also raises UserCodeCalled on
                // the root service's commit state manager.
                Microsoft.XLANGs.Core.Context.RootService.CommitStateManager.UserCodeCalled = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }

            public override int Index
            {
                get { return 3; }
            }

            /// <summary>
            /// Object returned by SaveObject in segment3, filled from the message and passed to
            /// both the insert and the delete.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("leaveHistory")]
            internal DBLib.LeaveHistoryData __leaveHistory;

            [Microsoft.XLANGs.Core.UserVariableAttribute("empUtil")]
            internal DBLib.EmployeeUtil __empUtil;

            /// <summary>
            /// Receives the return value of InsertLeaveHistoryRecord in segment3 and is passed
            /// unchanged to DeleteEmployeeLeaveHistory in segment4.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("insertToken")]
            internal int __insertToken;


            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[3]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[3]; }
            }

            /// <summary>
            /// Points at segment4, the method that deletes the inserted record; it is the only
            /// context here with a compensation segment.
            /// </summary>
            public override int CompensationSegment
            {
                get { return 4; }
            }

            public override bool OnError()
            {
                Finally();
                return false;
            }
        }

        // Atomic scope in slot 4 with segment5 as its initial and final segment, the same
        // transaction settings as the insert scope, and CompensationSegment -1. It has no
        // insertToken field, so nothing from the update is kept for later use.
        [global::System.Serializable]
        public class __txUpdateScope_4 : Microsoft.XLANGs.Core.AtomicTransaction
        {
            public __txUpdateScope_4(global::Microsoft.XLANGs.Core.Service svc)
            : base(svc, "txUpdateScope")
            {
            
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }

            public override int Index
            {
                get { return 4; }
            }

            [Microsoft.XLANGs.Core.UserVariableAttribute("leaveHistory")]
            internal DBLib.LeaveHistoryData __leaveHistory;

            [Microsoft.XLANGs.Core.UserVariableAttribute("empUtil")]
            internal DBLib.EmployeeUtil __empUtil;


            /// <summary>
            /// Segment 5, not 4, because index 4 is already the insert scope's compensation.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[5]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[5]; }
            }

            public override int CompensationSegment
            {
                get { return -1; }
            }

            public override bool OnError()
            {
                Finally();
                return false;
            }
        }

        // Predicate group built with base(1) and one Add: Status NotEquals "APPROVED", using the
        // shared _prop_Compensation_PropertySchema_Status instance.
        private sealed class PredicateSet0_0 : global::Microsoft.XLANGs.Core.PredicateGroup
        {
        public PredicateSet0_0() : base(1)
        {
        Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(global::Compensation.Compensate._prop_Compensation_PropertySchema_Status, global::Microsoft.XLANGs.Core.PredicateBase.Operators.NotEquals, "APPROVED"));
        }
        }

        // Second predicate group, built the same way: Status NotEquals "REJECTED" on the same
        // shared property instance.
        private sealed class PredicateSet0_1 : global::Microsoft.XLANGs.Core.PredicateGroup
        {
        public PredicateSet0_1() : base(1)
        {
        Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(global::Compensation.Compensate._prop_Compensation_PropertySchema_Status, global::Microsoft.XLANGs.Core.PredicateBase.Operators.NotEquals, "REJECTED"));
        }
        }
    }
}
