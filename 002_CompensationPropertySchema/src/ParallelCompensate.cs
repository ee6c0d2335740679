using System;
using System.Xml.Serialization;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using System.Resources;
using System.Reflection;
using Microsoft.XLANGs.RuntimeTypes;
using System.Web.Services;
using System.Diagnostics;
namespace Compensation
{
	#pragma warning disable 0169, 0183, 0219, 0414, 0660, 0661, 0659
	/// <summary>
	/// The orchestration service. Its attributes declare one implemented port, LeavePortIn of
	/// LeavePortInType, and one static subscription on that port's In operation. The class holds
	/// the nine segment methods, the static tracking tables and the nested context types the
	/// segments run in. The BTXService base drives an instance segment by segment after either
	/// constructor has set it up.
	/// </summary>
	[Serializable]
	[Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
	[Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new Type[]{}, new Type[]{}, new Type[]{})]
	[Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort|Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements}, 
		new Type[] {typeof(Compensation.LeavePortInType)}, 
		new string[] {"LeavePortIn"},
		new Type[] {null})]
	[Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "LeavePortIn", "In", -1, -1, true)]
	[Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
	internal sealed class ParallelCompensate: Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		#region Constructors and shared data
		// Static flags shown beside the attributes; __access repeats the eInternal access that
		// ServiceAttribute gives the class, and __execable is false.
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.eInternal;
		public static readonly bool __execable = false;
		
		// The implemented receive port. segment0 creates it and binds the activation subscription
		// to it. segment1 closes it and sets it to null right after the one message is received,
		// so it is null for the rest of the instance. _portInfo finds this field by its name
		// through reflection.
		[Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute]
		[Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.Core.UserVariableAttribute("LeavePortIn")]
		internal LeavePortInType LeavePortIn;
        		
		// The service identity is a hash of this type, computed once per AppDomain. UUID and
		// ServiceId both return it, and the static constructor caches static state under it.
		private static System.Guid _serviceId = HashHelper.HashServiceType(typeof(ParallelCompensate));
		public static System.Guid UUID { get { return _serviceId; } }
        // Returns the same hashed id as the static UUID, so per-instance and per-type lookups
        // agree.
        public override System.Guid ServiceId { get { return UUID; } }
        
		// Activation subscription ids are shared by all instances of this type. The base class
		// stores them through ActivationSubGuids, and segment0 reads element 0 to build the
		// activation subscription wrapper. volatile makes a value written on one thread visible to
		// instances reading it on another.
		private  static volatile System.Guid[] _activationSubIds = null;
		protected override System.Guid[] ActivationSubGuids 
		{	
			get { return _activationSubIds; }
			set { _activationSubIds = value; }
		}
		
		// Returns one lock object that every instance shares, so any locking the base class does
		// on it is serialized across the whole type rather than per instance.
		protected override object StaleStateLock 
		{
			get { return _lockIdentity; }
		}
		
		static private object _lockIdentity = new object();
		
        internal bool IsExeced;
		// True because the orchestration starts from an activating receive, as Activate='True' on
		// the Receive element in _symODXML also states.
		protected override bool HasActivation { get { return true; } }
		
		// No correlation types or convoy sets are declared, so both arrays start null; only the
		// convoy set ids can be replaced, through the ConvoySetGuids setter.
		private static CorrelationType[] _correlationTypes = null;
		private static System.Guid[] _convoySetIds = null;
		#endregion
		
		#region Accessors
			  
		// Hands the runtime the designer object model XML held in _symODXML.
		public override string odXml
		{
			get { return _symODXML; }
		}		
		
		
		public override CorrelationType[] CorrelationTypes
		{
			get { return _correlationTypes; }
		}		
		

		public override System.Guid[] ConvoySetGuids
		{
			get { return _convoySetIds; }
            set { _convoySetIds = value; }
		}		
		
		// Returns null, in line with the convoy set arrays above that are never filled in this
		// class.
		public static object[] StaticConvoySetInformation { get { return null; } }		

		// Returns the shared static _portInfo array rather than a copy, so its single entry is the
		// same object that PortsInformation and StaticSubscriptionsInformation expose.
		public override PortInfo[] PortInformation
		{
			get { return _portInfo; }
		}
		
        // Describes the one port. Its only operation is LeavePortInType.In, its field is found by
        // reflection as the non-public instance field named LeavePortIn, and its id is a hash of
        // this type and the port name. If the field is renamed and this string is not, GetField
        // returns null here.
        public static PortInfo[] _portInfo = new PortInfo[] {
    		new PortInfo(new OperationInfo[]{LeavePortInType.In }, typeof(Compensation.ParallelCompensate).GetField("LeavePortIn", BindingFlags.Instance | BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, HashHelper.HashPort(typeof(Compensation.ParallelCompensate), "LeavePortIn"), null)};
		// Builds a new Hashtable on each read, keyed by the port's Name and holding the single
		// _portInfo entry. Callers may add to or remove from the table without touching
		// _portInfo's array.
		public static System.Collections.Hashtable PortsInformation 
		{
			get
			{
				System.Collections.Hashtable portsInformation = new System.Collections.Hashtable();
				portsInformation[_portInfo[0].Name] = _portInfo[0];
				return portsInformation;
			}
		}
		
		// This orchestration invokes, calls and starts no other services, so all three lists are
		// empty, just like the three empty arrays given to ServiceCallTreeAttribute.
		public static System.Type[] InvokedServicesTypes { get { return new System.Type[] {}; } }
		
		public static System.Type[] CalledServicesTypes { get { return new System.Type[] {}; } }
		
		public static System.Type[] ExecedServicesTypes { get { return new System.Type[] {}; } }
		
		// Has an empty body; its CallCompensationAttribute states eNone with empty name lists.
		[CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string []{}, new string []{})]
		public static void __bodyProxy()
		{
		}
		
		// One entry per static subscription. It holds the port info, then a 0, a null, a -1 and a
		// true; the 0, -1 and true also appear in StaticSubscriptionAttribute on the class.
		public static object[] StaticSubscriptionsInformation
		{
			get
			{
				return new object[] { 
					new object[] {ParallelCompensate._portInfo[0] , 0, null, -1, true}
				};
			}
		}
		#endregion
		
		#region Constructors
		
		// Shared by both constructors. It builds the nine segments, sets the lock count, creates
		// the root context and the five-slot context table, and calls FinalConstruct only after
		// all of these are assigned.
		private void ConstructorHelper()
		{
			// Each Segment wraps one segmentN method. The third value equals the segment's own
			// position in this array. The second value equals the _stateMgrs index of the context
			// that the method uses as __currentContext: segment7 runs in context 4,
			// __txUpdation_4, and segment8, the catch handler, runs in context 2, the main scope.
			_segments = new Segment[] {
				new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0),
				new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1),
				new Segment(new Segment.SegmentCode(this.segment2), 1, 2, 2),
				new Segment(new Segment.SegmentCode(this.segment3), 1, 2, 3),
				new Segment(new Segment.SegmentCode(this.segment4), 1, 3, 4),
				new Segment(new Segment.SegmentCode(this.segment5), 1, 3, 5),
				new Segment(new Segment.SegmentCode(this.segment6), 1, 2, 6),
				new Segment(new Segment.SegmentCode(this.segment7), 1, 4, 7),
				new Segment(new Segment.SegmentCode(this.segment8), 1, 2, 8)};
				// The LockRead and LockWrite calls in segment4 use lock numbers 0 to 3, and those
				// in segment7 use 0 to 2.
				_Locks = 4;
				_rootContext = new __ParallelCompensate_root_0(this);
				// Only the root context exists after construction. Slots 1 to 4 stay null until
				// segment0, segment1, segment3 and segment6 create the body, scope, insertion and
				// update contexts. Each context's Index property returns the slot it is stored in,
				// and the segments find contexts by casting these slots.
				_stateMgrs = new IStateManager[5];
				_stateMgrs[0]=_rootContext;
			FinalConstruct();
		}
		// Builds an instance for a session with a tracker; the base receives the instance id, the
		// session, the service name and the tracker, and ConstructorHelper then builds the
		// segments and contexts.
		public ParallelCompensate(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker)
		: base(instanceId, session, "ParallelCompensate", tracker)
		{
				ConstructorHelper();
		}
		// Builds an instance under a parent service with a call index. After the base constructor,
		// setup is the same as in the session form.
		public ParallelCompensate(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent)
		: base(callIndex, instanceId, parent, "ParallelCompensate")
		{
				ConstructorHelper();
		}
		#endregion
		
		// Shape tree of the orchestration with the text of each shape, followed by tracking
		// metadata that ties shape ids to action names, atomic flags and the messages they carry.
		// Its shape ids are the ones used in __eventLocations and _symODXML.
		private const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>a93af29c-a0f0-41bc-b671-0a6ff37a25d0</ShapeID>      
<children>                          
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>de9a7533-2f16-4841-8d03-b528c9136c48</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive LeaveInfo</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>0d4c5acc-447e-454e-b0e4-72d7838f5ad6</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Main Long Running Transaction Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>LongRunningTransactionShape</shapeType>      <ShapeID>fd4773ce-f3d7-471d-b6af-ff71fb585a42</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txMainScope</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ParallelShape</shapeType>      <ShapeID>bd272fcf-4e8e-445e-8f05-30b41c35bba9</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Parallel Execution</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ParallelBranchShape</shapeType>      <ShapeID>45362695-77f2-4431-8141-505c59e2fc90</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>ParallelBranch_1</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>2affc730-a805-4fe9-a87d-989065f4d28e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>LeaveRecord Insertion Atomic Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>AtomicTransactionShape</shapeType>      <ShapeID>33284f0d-3d3d-4a32-9cf0-8599893a0f23</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txInsertion</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>44c1990a-9cdc-4e67-b627-27bd2112a998</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Insertion</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TransactionAttributeShape</shapeType>      <ShapeID>5a3f07e4-6a02-42b5-9d17-acc2081a3696</ShapeID>      <ParentLink>Statement_CLRAttribute</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CompensationShape</shapeType>      <ShapeID>4d50d280-7daa-444c-b24a-f7109904802f</ShapeID>      <ParentLink>Scope_Compensation</ParentLink>                <shapeText>Compensation</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>c48e90b3-b29a-4ea7-9cd8-091e29c7bec0</ShapeID>      <ParentLink>Compensation_Statement</ParentLink>                <shapeText>Deletion</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ParallelBranchShape</shapeType>      <ShapeID>b0951a1e-99d0-4116-bef2-1027a735ed1b</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>ParallelBranch_2</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>4f334415-4277-466c-94a5-f245c6e9a3b0</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>LeaveRecord Updation Atomic Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>eb91dae5-058a-496b-bba8-c3d8cf2d4765</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Updation</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>AtomicTransactionShape</shapeType>      <ShapeID>ff994921-4cd7-4d10-b3b8-0ebe5fe0da99</ShapeID>      <ParentLink>Scope_Transaction</ParentLink>                <shapeText>txUpdation</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TransactionAttributeShape</shapeType>      <ShapeID>c5f1449a-3fd3-4f1f-854d-c39f1a8ae864</ShapeID>      <ParentLink>Statement_CLRAttribute</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CatchShape</shapeType>      <ShapeID>9446b337-89c1-4eb8-b7a0-f4750f66b825</ShapeID>      <ParentLink>Scope_Catch</ParentLink>                <shapeText>CatchException</shapeText>                      <ExceptionType>General Exception</ExceptionType>            
<children>                          
<ShapeInfo>      <shapeType>CompensateShape</shapeType>      <ShapeID>d1a64b5d-a1dc-49d3-86b2-665a54bfd1b1</ShapeID>      <ParentLink>Catch_Statement</ParentLink>                <shapeText>Compensate</shapeText>                  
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
<ActionName>'ParallelCompensate'</ActionName><IsAtomic>0</IsAtomic><Line>219</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>

<TrkMetadata>
<Line>230</Line><Position>22</Position><ShapeID>'de9a7533-2f16-4841-8d03-b528c9136c48'</ShapeID>
<Messages>
	<MsgInfo><name>LeaveInfo</name><part>part</part><schema>Compensation.LeaveApp</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txMainScope'</ActionName><IsAtomic>0</IsAtomic><Line>234</Line><Position>13</Position><ShapeID>'0d4c5acc-447e-454e-b0e4-72d7838f5ad6'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>239</Line><Position>21</Position><ShapeID>'bd272fcf-4e8e-445e-8f05-30b41c35bba9'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txInsertion'</ActionName><IsAtomic>1</IsAtomic><Line>245</Line><Position>29</Position><ShapeID>'2affc730-a805-4fe9-a87d-989065f4d28e'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>250</Line><Position>75</Position><ShapeID>'44c1990a-9cdc-4e67-b627-27bd2112a998'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>262</Line><Position>33</Position><ShapeID>'4d50d280-7daa-444c-b24a-f7109904802f'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>265</Line><Position>75</Position><ShapeID>'c48e90b3-b29a-4ea7-9cd8-091e29c7bec0'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'txUpdation'</ActionName><IsAtomic>1</IsAtomic><Line>274</Line><Position>29</Position><ShapeID>'4f334415-4277-466c-94a5-f245c6e9a3b0'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>279</Line><Position>75</Position><ShapeID>'eb91dae5-058a-496b-bba8-c3d8cf2d4765'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>297</Line><Position>21</Position><ShapeID>'9446b337-89c1-4eb8-b7a0-f4750f66b825'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>300</Line><Position>25</Position><ShapeID>'d1a64b5d-a1dc-49d3-86b2-665a54bfd1b1'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>
</Metadata>
</XsymFile>";
		
		// Designer object model of the module: the port type with its one-way In operation, the
		// service's variables and message, the transaction settings and each shape's expression
		// text. segment4, segment5 and segment7 carry out those expressions one statement per
		// case. The TransactionAttribute values match those set in the atomic contexts'
		// constructors, and the Compensate element names txInsertion, the context that segment8
		// compensates.
		private const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='3a4e846b-482d-41e4-968a-05a6ec62f5bd' LowerBound='1.1' HigherBound='103.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='Compensation' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='PortType' OID='01764c12-e5df-45b5-a192-dbf7966ad678' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='LeavePortInType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='f817bda4-2ff3-4593-b597-6b8cf02f4ef6' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='In' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='ab2ca9c1-125a-48fa-b5e2-2cd0594b3eaa' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.21'>
                    <om:Property Name='Ref' Value='Compensation.LeaveApp' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='ServiceDeclaration' OID='80cb7cb0-4f4b-40cc-a609-d11d93ad13ee' ParentLink='Module_ServiceDeclaration' LowerBound='11.1' HigherBound='102.1'>
            <om:Property Name='InitializedTransactionType' Value='True' />
            <om:Property Name='IsInvokable' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='ParallelCompensate' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='VariableDeclaration' OID='a46ed13b-667d-4b88-8c78-6e9e24417717' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='17.1' HigherBound='18.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='DBLib.LeaveHistoryData' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='leaveHistory' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='2c11d7a0-f292-49c2-9ea3-f2ad3e570e79' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='18.1' HigherBound='19.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='DBLib.EmployeeUtil' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='empUtil' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='4118b1ad-f876-4f78-966a-f6d5c4a9e4d2' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='19.1' HigherBound='20.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.Int32' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='insertToken' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='LongRunningTransaction' OID='23089da9-dc9e-4c3d-8c31-6b49ba2ecfde' ParentLink='ServiceDeclaration_Transaction' LowerBound='12.21' HigherBound='12.64'>
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='txLROrchestration' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='25521a66-49e4-4196-bc95-c785b37a23c5' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='16.1' HigherBound='17.1'>
                <om:Property Name='Type' Value='Compensation.LeaveApp' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='LeaveInfo' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='ServiceBody' OID='a93af29c-a0f0-41bc-b671-0a6ff37a25d0' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='Receive' OID='de9a7533-2f16-4841-8d03-b528c9136c48' ParentLink='ServiceBody_Statement' LowerBound='22.1' HigherBound='26.1'>
                    <om:Property Name='Activate' Value='True' />
                    <om:Property Name='PortName' Value='LeavePortIn' />
                    <om:Property Name='MessageName' Value='LeaveInfo' />
                    <om:Property Name='OperationName' Value='In' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Receive LeaveInfo' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='Scope' OID='0d4c5acc-447e-454e-b0e4-72d7838f5ad6' ParentLink='ServiceBody_Statement' LowerBound='26.1' HigherBound='100.1'>
                    <om:Property Name='InitializedTransactionType' Value='True' />
                    <om:Property Name='IsSynchronized' Value='False' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Main Long Running Transaction Scope' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='LongRunningTransaction' OID='fd4773ce-f3d7-471d-b6af-ff71fb585a42' ParentLink='Scope_Transaction' LowerBound='27.18' HigherBound='27.54'>
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='txMainScope' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                    <om:Element Type='Parallel' OID='bd272fcf-4e8e-445e-8f05-30b41c35bba9' ParentLink='ComplexStatement_Statement' LowerBound='31.1' HigherBound='86.1'>
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Parallel Execution' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='ParallelBranch' OID='45362695-77f2-4431-8141-505c59e2fc90' ParentLink='ReallyComplexStatement_Branch' LowerBound='36.1' HigherBound='62.1'>
                            <om:Property Name='IsGhostBranch' Value='True' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='ParallelBranch_1' />
                            <om:Property Name='Signal' Value='False' />
                            <om:Element Type='Scope' OID='2affc730-a805-4fe9-a87d-989065f4d28e' ParentLink='ComplexStatement_Statement' LowerBound='36.1' HigherBound='62.1'>
                                <om:Property Name='InitializedTransactionType' Value='True' />
                                <om:Property Name='IsSynchronized' Value='False' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='LeaveRecord Insertion Atomic Scope' />
                                <om:Property Name='Signal' Value='True' />
                                <om:Element Type='AtomicTransaction' OID='33284f0d-3d3d-4a32-9cf0-8599893a0f23' ParentLink='Scope_Transaction' LowerBound='38.34' HigherBound='38.65'>
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='txInsertion' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='VariableAssignment' OID='44c1990a-9cdc-4e67-b627-27bd2112a998' ParentLink='ComplexStatement_Statement' LowerBound='42.1' HigherBound='53.1'>
                                    <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Insert -&gt; Leave History&quot;,&quot;Leave record history has been inserted.&quot;);&#xD;&#xA;&#xD;&#xA;leaveHistory.EmployeeID = LeaveInfo(Compensation.PropertySchema.EmpID);&#xD;&#xA;leaveHistory.LeaveStartDate = LeaveInfo(Compensation.PropertySchema.LeaveStartDate);&#xD;&#xA;leaveHistory.LeaveEndDate = LeaveInfo(Compensation.PropertySchema.LeaveEndDate);&#xD;&#xA;leaveHistory.LeaveReason = LeaveInfo(Compensation.PropertySchema.Reason);&#xD;&#xA;leaveHistory.LeaveType = LeaveInfo(Compensation.PropertySchema.LeaveType);&#xD;&#xA;&#xD;&#xA;// Inserts a Leave History Record in the database.&#xD;&#xA;insertToken =  empUtil.InsertLeaveHistoryRecord(leaveHistory);&#xD;&#xA;' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='Insertion' />
                                    <om:Property Name='Signal' Value='True' />
                                </om:Element>
                                <om:Element Type='TransactionAttribute' OID='5a3f07e4-6a02-42b5-9d17-acc2081a3696' ParentLink='Statement_CLRAttribute' LowerBound='37.1' HigherBound='38.1'>
                                    <om:Property Name='Batch' Value='True' />
                                    <om:Property Name='Retry' Value='True' />
                                    <om:Property Name='Timeout' Value='60' />
                                    <om:Property Name='Isolation' Value='Serializable' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='Compensation' OID='4d50d280-7daa-444c-b24a-f7109904802f' ParentLink='Scope_Compensation' LowerBound='54.1' HigherBound='61.1'>
                                    <om:Property Name='IsCustom' Value='True' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='Compensation' />
                                    <om:Property Name='Signal' Value='True' />
                                    <om:Element Type='VariableAssignment' OID='c48e90b3-b29a-4ea7-9cd8-091e29c7bec0' ParentLink='Compensation_Statement' LowerBound='57.1' HigherBound='60.1'>
                                        <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Executing Compensation for Insertion Transaction&quot;,&quot;test&quot;);&#xD;&#xA;empUtil.DeleteEmployeeLeaveHistory(leaveHistory, insertToken);' />
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='Deletion' />
                                        <om:Property Name='Signal' Value='True' />
                                    </om:Element>
                                </om:Element>
                            </om:Element>
                        </om:Element>
                        <om:Element Type='ParallelBranch' OID='b0951a1e-99d0-4116-bef2-1027a735ed1b' ParentLink='ReallyComplexStatement_Branch' LowerBound='65.1' HigherBound='84.1'>
                            <om:Property Name='IsGhostBranch' Value='True' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='ParallelBranch_2' />
                            <om:Property Name='Signal' Value='False' />
                            <om:Element Type='Scope' OID='4f334415-4277-466c-94a5-f245c6e9a3b0' ParentLink='ComplexStatement_Statement' LowerBound='65.1' HigherBound='84.1'>
                                <om:Property Name='InitializedTransactionType' Value='True' />
                                <om:Property Name='IsSynchronized' Value='False' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='LeaveRecord Updation Atomic Scope' />
                                <om:Property Name='Signal' Value='True' />
                                <om:Element Type='VariableAssignment' OID='eb91dae5-058a-496b-bba8-c3d8cf2d4765' ParentLink='ComplexStatement_Statement' LowerBound='71.1' HigherBound='82.1'>
                                    <om:Property Name='Expression' Value='System.Diagnostics.EventLog.WriteEntry(&quot;Update -&gt; Employee Data&quot;,&quot;Leave record has been updated \n for EmployeeID&quot; + System.Convert.ToString(leaveHistory.EmployeeID) );&#xD;&#xA;&#xD;&#xA;leaveHistory.EmployeeID = LeaveInfo(Compensation.PropertySchema.EmpID);&#xD;&#xA;leaveHistory.LeaveStartDate = LeaveInfo(Compensation.PropertySchema.LeaveStartDate);&#xD;&#xA;leaveHistory.LeaveEndDate = LeaveInfo(Compensation.PropertySchema.LeaveEndDate);&#xD;&#xA;leaveHistory.LeaveReason = LeaveInfo(Compensation.PropertySchema.Reason);&#xD;&#xA;leaveHistory.LeaveType = LeaveInfo(Compensation.PropertySchema.LeaveType);&#xD;&#xA;&#xD;&#xA;// Check to see if there are adequate leaves available&#xD;&#xA;empUtil.UpdateLeaveRecord(leaveHistory);' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='Updation' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='AtomicTransaction' OID='ff994921-4cd7-4d10-b3b8-0ebe5fe0da99' ParentLink='Scope_Transaction' LowerBound='67.34' HigherBound='67.64'>
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='txUpdation' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='TransactionAttribute' OID='c5f1449a-3fd3-4f1f-854d-c39f1a8ae864' ParentLink='Statement_CLRAttribute' LowerBound='66.1' HigherBound='67.1'>
                                    <om:Property Name='Batch' Value='True' />
                                    <om:Property Name='Retry' Value='True' />
                                    <om:Property Name='Timeout' Value='60' />
                                    <om:Property Name='Isolation' Value='Serializable' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                            </om:Element>
                        </om:Element>
                    </om:Element>
                    <om:Element Type='Catch' OID='9446b337-89c1-4eb8-b7a0-f4750f66b825' ParentLink='Scope_Catch' LowerBound='89.1' HigherBound='98.1'>
                        <om:Property Name='ExceptionType' Value='General Exception' />
                        <om:Property Name='IsFaultMessage' Value='False' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='CatchException' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='Compensate' OID='d1a64b5d-a1dc-49d3-86b2-665a54bfd1b1' ParentLink='Catch_Statement' LowerBound='92.1' HigherBound='97.1'>
                            <om:Property Name='Invokee' Value='txInsertion' />
                            <om:Property Name='ReportToAnalyst' Value='False' />
                            <om:Property Name='Name' Value='Compensate' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                    </om:Element>
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='039a4586-4a07-45dd-932a-1dca64f349e2' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='14.1' HigherBound='16.1'>
                <om:Property Name='PortModifier' Value='Implements' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='-1' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='Compensation.LeavePortInType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='LeavePortIn' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='LogicalBindingAttribute' OID='121f797b-ed37-4603-8768-c9006a26b483' ParentLink='PortDeclaration_CLRAttribute' LowerBound='14.1' HigherBound='15.1'>
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";
		
		#region Orchestration data accessors
		// The runtime reads event locations and progress locations through these two overrides.
		// Both return the static tables below, which every instance shares.
		public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
		{
			get
			{
				return __eventLocations;
			}
		}
		
		public override int[][] ProgressLocations
		{
			get
			{
				return __progressLocations;
			}
		}
		
		// __progressLocationN has one entry per case of segmentN's switch, and entry k is an index
		// into __eventLocations for Progress k. For example, segment8 at Progress 5, the child
		// compensation call, maps to 27, the Compensate shape. segment1 at Progress 10, just after
		// the main scope returns, maps to 32, the exit of that scope.
		public static int[] __progressLocation0 = new int[]{0,0,0,3,3};
		public static int[] __progressLocation1 = new int[]{0,0,1,1,2,2,2,4,4,4,32,3,3,3,3};
		public static int[] __progressLocation2 = new int[]{6,6,7,7,7,7,7};
		public static int[] __progressLocation3 = new int[]{8,8,8,19,7};
		public static int[] __progressLocation4 = new int[]{10,10,10,10,10,10,10,11,11,11,11,11,11,11,11,11,11};
		public static int[] __progressLocation5 = new int[]{13,13,15,15,16,16,14,14};
		public static int[] __progressLocation6 = new int[]{20,20,20,25,7};
		public static int[] __progressLocation7 = new int[]{22,22,22,22,22,22,23,23,23,23,23,23,23,23,23,23};
		public static int[] __progressLocation8 = new int[]{26,26,27,27,27,27,27,30,31,31};

		// Indexed by segment number, so element n belongs to segmentN; this order has to match
		// _segments.
		public static int[][] __progressLocations = new int[][]{__progressLocation0,__progressLocation1,__progressLocation2,__progressLocation3,__progressLocation4,__progressLocation5,__progressLocation6,__progressLocation7,__progressLocation8};
		
		// Each Location holds its own index, a shape id, a segment number and a flag. For each
		// entry that a segment fires, the third value is that segment's number. The flag is true
		// on an entry event and false on the matching exit, as the pairs 1 and 2 (receive), 6 and
		// 7 (parallel) and 4 and 32 (main scope) show. Segments fire these entries by array index,
		// so reordering them would break every FireEvent call and progress table.
		public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[]{
new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
new Microsoft.XLANGs.RuntimeTypes.Location(1, "de9a7533-2f16-4841-8d03-b528c9136c48", 1, true),
new Microsoft.XLANGs.RuntimeTypes.Location(2, "de9a7533-2f16-4841-8d03-b528c9136c48", 1, false),
new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
new Microsoft.XLANGs.RuntimeTypes.Location(4, "0d4c5acc-447e-454e-b0e4-72d7838f5ad6", 1, true),
new Microsoft.XLANGs.RuntimeTypes.Location(5, "00000000-0000-0000-0000-000000000000", 2, true),
new Microsoft.XLANGs.RuntimeTypes.Location(6, "bd272fcf-4e8e-445e-8f05-30b41c35bba9", 2, true),
new Microsoft.XLANGs.RuntimeTypes.Location(7, "bd272fcf-4e8e-445e-8f05-30b41c35bba9", 2, false),
new Microsoft.XLANGs.RuntimeTypes.Location(8, "2affc730-a805-4fe9-a87d-989065f4d28e", 3, true),
new Microsoft.XLANGs.RuntimeTypes.Location(9, "00000000-0000-0000-0000-000000000000", 4, true),
new Microsoft.XLANGs.RuntimeTypes.Location(10, "44c1990a-9cdc-4e67-b627-27bd2112a998", 4, true),
new Microsoft.XLANGs.RuntimeTypes.Location(11, "44c1990a-9cdc-4e67-b627-27bd2112a998", 4, false),
new Microsoft.XLANGs.RuntimeTypes.Location(12, "00000000-0000-0000-0000-000000000000", 4, false),
new Microsoft.XLANGs.RuntimeTypes.Location(13, "4d50d280-7daa-444c-b24a-f7109904802f", 5, true),
new Microsoft.XLANGs.RuntimeTypes.Location(14, "4d50d280-7daa-444c-b24a-f7109904802f", 5, false),
new Microsoft.XLANGs.RuntimeTypes.Location(15, "c48e90b3-b29a-4ea7-9cd8-091e29c7bec0", 5, true),
new Microsoft.XLANGs.RuntimeTypes.Location(16, "c48e90b3-b29a-4ea7-9cd8-091e29c7bec0", 5, false),
new Microsoft.XLANGs.RuntimeTypes.Location(17, "00000000-0000-0000-0000-000000000000", 5, true),
new Microsoft.XLANGs.RuntimeTypes.Location(18, "00000000-0000-0000-0000-000000000000", 5, false),
new Microsoft.XLANGs.RuntimeTypes.Location(19, "2affc730-a805-4fe9-a87d-989065f4d28e", 3, false),
new Microsoft.XLANGs.RuntimeTypes.Location(20, "4f334415-4277-466c-94a5-f245c6e9a3b0", 6, true),
new Microsoft.XLANGs.RuntimeTypes.Location(21, "00000000-0000-0000-0000-000000000000", 7, true),
new Microsoft.XLANGs.RuntimeTypes.Location(22, "eb91dae5-058a-496b-bba8-c3d8cf2d4765", 7, true),
new Microsoft.XLANGs.RuntimeTypes.Location(23, "eb91dae5-058a-496b-bba8-c3d8cf2d4765", 7, false),
new Microsoft.XLANGs.RuntimeTypes.Location(24, "00000000-0000-0000-0000-000000000000", 7, false),
new Microsoft.XLANGs.RuntimeTypes.Location(25, "4f334415-4277-466c-94a5-f245c6e9a3b0", 6, false),
new Microsoft.XLANGs.RuntimeTypes.Location(26, "9446b337-89c1-4eb8-b7a0-f4750f66b825", 8, true),
new Microsoft.XLANGs.RuntimeTypes.Location(27, "d1a64b5d-a1dc-49d3-86b2-665a54bfd1b1", 8, true),
new Microsoft.XLANGs.RuntimeTypes.Location(28, "00000000-0000-0000-0000-000000000000", 8, true),
new Microsoft.XLANGs.RuntimeTypes.Location(29, "00000000-0000-0000-0000-000000000000", 8, false),
new Microsoft.XLANGs.RuntimeTypes.Location(30, "d1a64b5d-a1dc-49d3-86b2-665a54bfd1b1", 8, false),
new Microsoft.XLANGs.RuntimeTypes.Location(31, "9446b337-89c1-4eb8-b7a0-f4750f66b825", 8, false),
new Microsoft.XLANGs.RuntimeTypes.Location(32, "0d4c5acc-447e-454e-b0e4-72d7838f5ad6", 1, false)};

		// Shared EventData values by kind. Index 0 starts the body and 16 ends it; 2 and 8 start
		// and end a scope, 3 and 9 a parallel, 4 and 5 an expression, 6 and 7 a compensation
		// handler, 10 and 15 a catch, 11 and 14 a compensate and 12 and 13 a child compensation.
		// The end-of-receive event is missing from this list because segment1 builds it per
		// instance to attach the message.
		public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[]{
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Parallel),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Compensation),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Compensation),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Parallel),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Compensate),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.ChildCompensation),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ChildCompensation),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Compensate),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};

		// Runs once per AppDomain after the static field initializers, so _serviceId has already
		// been computed when CacheStaticState receives it.
		static ParallelCompensate()
		{
			Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
		}

		// Root segment. It creates the port and the activation subscription, creates and starts
		// the body context, and then blocks until segment1 reports back. Afterwards it releases
		// the variables, commits and ends the service. Each case records the next Progress before
		// moving on. A false result from PostProgressInc stops the segment as Paused, and the next
		// call re-enters the switch at the recorded case.
		public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[0];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
            __ParallelCompensate_root_0 rootContext = (__ParallelCompensate_root_0)_stateMgrs[0];
			__ParallelCompensate_1 __ParallelCompensate_1_ctx = (__ParallelCompensate_1)_stateMgrs[1];
			__txInsertion_3 __txInsertion_3_ctx = (__txInsertion_3)_stateMgrs[3];	
			switch (__segment.Progress)
			{					
				case 0: 
			// The activation subscription uses the first id in ActivationSubGuids and is kept on
			// the root context, where segment1 fetches it to wait for the message.
			// PrologueCompleted is set before the first progress step.
			LeavePortIn = new LeavePortInType(0, this);											__currentContext.PrologueCompleted = true;				rootContext.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], LeavePortIn, this);													if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// A caller that asks to stop at Initialized gets control back here. At that
					// point the port and subscription exist but the body context has not been
					// created.
					if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) != 0) return Microsoft.XLANGs.Core.StopConditions.Initialized;
					goto case 1;					
				case 1: 
			// The body context goes into slot 1, where every other segment that needs the message
			// or the shared variables looks for it.
			__ParallelCompensate_1_ctx = new __ParallelCompensate_1(this);
						_stateMgrs[1] = __ParallelCompensate_1_ctx;					if (!PostProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;					
				case 2: 
			// Starting the body context runs its InitialSegment, segment1. This segment then
			// returns Blocked with Progress 3 and resumes there when segment1 calls
			// _segments[0].PredecessorDone.
			rootContext.StartContext(__segment, __ParallelCompensate_1_ctx);					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 3: 
			// Deallocate stuff we don't need anymore

						if(__txInsertion_3_ctx != null)
			{
				// The insertion context's objects are kept until this point instead of being
				// dropped when its scope ends, as segment6 does for the update context. segment5,
				// its compensation, reads leaveHistory, empUtil and insertToken from that context.
				// The null checks cover a branch that never created its context.
				__txInsertion_3_ctx.__empUtil = null;
			}
			if(__txInsertion_3_ctx != null)
			{
				__txInsertion_3_ctx.__leaveHistory = null;
			}
			if(__ParallelCompensate_1_ctx != null)
			{
				__ParallelCompensate_1_ctx.__empUtil = null;
			}
			if(__ParallelCompensate_1_ctx != null)
			{
				__ParallelCompensate_1_ctx.__leaveHistory = null;
			}

			// The message is unreferenced once before the field is cleared, balancing the
			// RefMessage call in segment1. The check skips a body context or message that was
			// never created.
			if(__ParallelCompensate_1_ctx != null && __ParallelCompensate_1_ctx.__LeaveInfo != null)
			{
				__ParallelCompensate_1_ctx.UnrefMessage(__ParallelCompensate_1_ctx.__LeaveInfo);
				__ParallelCompensate_1_ctx.__LeaveInfo = null;
			}

			// If the root context is not ready to commit, the segment returns Blocked without
			// advancing Progress, so the next run repeats this case.
			if(!rootContext.CleanupAndPrepareToCommit(__segment))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			// The body context's Finally runs before ServiceDone ends the service, and the root
			// commit comes last.
			__ParallelCompensate_1_ctx.Finally();
				base.ServiceDone(__segment, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
				rootContext.OnCommit();
			break;
			}
			// Reached after case 4's break. A Progress outside 0 to 4 matches no case and also
			// lands here, returning Completed without doing any work.
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Body of the orchestration in context 1. It resets the variables, waits for and receives
		// the activating message, builds leaveHistory and empUtil, then starts the main scope and
		// blocks until segment2 reports back. When resumed it fires the closing events, commits
		// the body context and wakes segment0.
		public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Envelope __InboundEnvelope = null;
			Microsoft.XLANGs.Core.Segment __segment = _segments[1];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            __ParallelCompensate_root_0 rootContext = (__ParallelCompensate_root_0)_stateMgrs[0];
			__ParallelCompensate_1 __ParallelCompensate_1_ctx = (__ParallelCompensate_1)_stateMgrs[1];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];	
			switch (__segment.Progress)
			{					
				case 0: 
			// The variables start at null and 0, so their state is defined before the receive; the
			// real helper objects are created only after the message has arrived.
			__ParallelCompensate_1_ctx.__leaveHistory =  null ; __ParallelCompensate_1_ctx.__empUtil =  null ;__ParallelCompensate_1_ctx.__insertToken =  0 ;						__currentContext.PrologueCompleted = true;					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if (!PreProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the body start event, location 0. PreProgressInc is given the next case number
			// before the event fires. Under a debugger the segment returns InBreakpoint right
			// after the event, and the switch then picks up at the recorded case.
			this.Tracker.FireEvent( __eventLocations[0] , __eventData[0] , _stateMgrs[1].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 2;					
				case 2: 
			if (!PreProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the receive start event, location 1, before the segment waits for the message.
			this.Tracker.FireEvent( __eventLocations[1] , __eventData[1] , _stateMgrs[1].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 3;					
				case 3: 
			// GetMessageId returns false while no message matches the activation subscription. The
			// segment then returns Blocked at Progress 3 and repeats the lookup when it runs
			// again.
			if(!LeavePortIn.GetMessageId(rootContext.__subWrapper0.getSubscription(this), __segment, __ParallelCompensate_1_ctx, out __InboundEnvelope)) 
				return Microsoft.XLANGs.Core.StopConditions.Blocked;

			// If this case runs a second time, the message from the earlier run is unreferenced
			// before the field is replaced, so the earlier object does not keep this context's
			// reference.
			if(__ParallelCompensate_1_ctx.__LeaveInfo != null)
			{
				__ParallelCompensate_1_ctx.UnrefMessage(__ParallelCompensate_1_ctx.__LeaveInfo);
			}
						// A new LeaveApp message named LeaveInfo is created on the body context
						// and referenced once; segment0 releases that reference when the service
						// ends.
						__ParallelCompensate_1_ctx.__LeaveInfo = new __messagetype_Compensation_LeaveApp ("LeaveInfo", __ParallelCompensate_1_ctx);
						__ParallelCompensate_1_ctx.RefMessage(__ParallelCompensate_1_ctx.__LeaveInfo);
			// ReceiveMessage fills the new message from the envelope. The port is then closed and
			// set to null because the orchestration receives only this one message.
			LeavePortIn.ReceiveMessage( 0, __InboundEnvelope, __ParallelCompensate_1_ctx.__LeaveInfo, null, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], __segment );			if(LeavePortIn != null) { 
			LeavePortIn.Close(__ParallelCompensate_1_ctx, __segment ); 
			LeavePortIn = null; }					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			if (!PreProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// The end-of-receive event is built here rather than taken from __eventData, so it can
			// carry the received message and the port name.
			Microsoft.XLANGs.RuntimeTypes.EventData __eventData0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
			__eventData0.Messages.Add(__ParallelCompensate_1_ctx.__LeaveInfo);
			__eventData0.PortName = "LeavePortIn";
			this.Tracker.FireEvent( __eventLocations[2] , __eventData0 , _stateMgrs[1].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 5;					
				case 5: 
			// Both helper objects are created with their default constructors, as
			// UseDefaultConstructor states in _symODXML. UserCodeCalled is set on the root
			// service's commit state manager after each piece of user code, here and in every
			// expression step below.
			__ParallelCompensate_1_ctx.__leaveHistory =  new DBLib.LeaveHistoryData() ;				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;					
				case 6: 
			__ParallelCompensate_1_ctx.__empUtil =  new DBLib.EmployeeUtil() ;				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;					
				case 7: 
			if (!PreProgressInc(__segment, __currentContext, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the main scope's start event, location 4 with Start|Scope data.
			this.Tracker.FireEvent( __eventLocations[4] , __eventData[2] , _stateMgrs[1].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 8;					
				case 8: 
			// The main scope context takes slot 2, where segment2, segment3, segment6 and segment8
			// look for it.
			__txMainScope_2_ctx = new __txMainScope_2(this);
						_stateMgrs[2] = __txMainScope_2_ctx;					if (!PostProgressInc(__segment, __currentContext, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 9;					
				case 9: 
			// Starting the scope runs segment2. This segment returns Blocked with Progress 10 and
			// resumes when segment2 calls _segments[1].PredecessorDone.
			__ParallelCompensate_1_ctx.StartContext(__segment, __txMainScope_2_ctx);					if (!PostProgressInc(__segment, __currentContext, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 10: 
			if (!PreProgressInc(__segment, __currentContext, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the main scope's exit event, location 32, and then runs that context's
			// Finally, before any debugger stop.
			this.Tracker.FireEvent( __eventLocations[32] , __eventData[8] , _stateMgrs[1].TrackDataStream);
							__txMainScope_2_ctx.Finally();
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 11;					
				case 11: 
			if (!PreProgressInc(__segment, __currentContext, 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the body end event, location 3 with End|Body data.
			this.Tracker.FireEvent( __eventLocations[3] , __eventData[16] , _stateMgrs[1].TrackDataStream);
							if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 12;					
				case 12: 
			
			
			// A false result leaves Progress at 12 and returns Blocked, so commit preparation is
			// retried on the next run.
			if(!__ParallelCompensate_1_ctx.CleanupAndPrepareToCommit(__segment))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 13)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 13;					
				case 13: 
			if (!PreProgressInc(__segment, __currentContext, 14)) return Microsoft.XLANGs.Core.StopConditions.Paused;
						// Commits the body context; case 14 then falls through without recording a
						// new Progress.
						__ParallelCompensate_1_ctx.OnCommit();
					goto case 14;
				case 14: 
						// Marks this segment done and resumes segment0 at its Progress 3, where
						// the variables are released and the service ends.
						__segment.SegmentDone(); _segments[0].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Main long-running scope in context 2. It fires the parallel start, runs both branch
		// segments, and blocks until it is resumed. It then fires the parallel end, commits the
		// scope and wakes segment1. An error in this scope goes to __txMainScope_2.OnError, which
		// schedules segment8.
		public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[2];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
			__ParallelCompensate_1 __ParallelCompensate_1_ctx = (__ParallelCompensate_1)_stateMgrs[1];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];	
						// The scope declares no variables of its own, so its prologue completes at
						// once.
						switch (__segment.Progress)				{					case 0: 					__currentContext.PrologueCompleted = true;					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if (!PreProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the parallel start event, location 6 with Start|Parallel data.
			this.Tracker.FireEvent( __eventLocations[6] , __eventData[3] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 2;					
				case 2: 
			// RunSegments starts segment3, the insertion branch, and segment6, the update branch.
			// Each branch calls _segments[2].PredecessorDone when it finishes, and this segment
			// continues from Progress 3 once it is resumed.
			__segment.RunSegments(new Segment[] {_segments[3], _segments[6]}, this);					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 3: 
			if (!PreProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the parallel end event, location 7 with End|Parallel data.
			this.Tracker.FireEvent( __eventLocations[7] , __eventData[9] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 4;					
				case 4: 
			
			
			// Commit preparation for the scope; if it is not ready, the segment returns Blocked
			// and repeats this case later.
			if(!__txMainScope_2_ctx.CleanupAndPrepareToCommit(__segment))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 5;					
				case 5: 
			if (!PreProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
						__txMainScope_2_ctx.OnCommit();
					goto case 6;
				case 6: 
						// Resumes segment1 at Progress 10, where the scope's exit event fires.
						__segment.SegmentDone(); _segments[1].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Insertion branch, running with the main scope as its current context. It fires the scope
		// start, creates __txInsertion_3 in slot 3 and starts it, which runs that context's
		// InitialSegment, segment4. It then blocks; once resumed it fires the scope end, runs the
		// context's Finally and reports to segment2.
		public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[3];
			// This segment has no context of its own. Progress and events are recorded against the
			// main scope context, and its track data stream is used.
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];
			__txInsertion_3 __txInsertion_3_ctx = (__txInsertion_3)_stateMgrs[3];	
			switch (__segment.Progress)
			{					
				case 0: 
			if (!PreProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			this.Tracker.FireEvent( __eventLocations[8] , __eventData[2] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 1;					
				case 1: 
			// Slot 3 is filled only here. segment0, segment5 and segment8 read it later, and
			// segment0 checks it for null.
			__txInsertion_3_ctx = new __txInsertion_3(this);
						_stateMgrs[3] = __txInsertion_3_ctx;					if (!PostProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;					
				case 2: 
			// Returns Blocked with Progress 3; segment4 resumes this segment through
			// _segments[3].PredecessorDone.
			__txMainScope_2_ctx.StartContext(__segment, __txInsertion_3_ctx);					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 3: 
			if (!PreProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires location 19, the insertion scope's exit, and then runs the atomic context's
			// Finally.
			this.Tracker.FireEvent( __eventLocations[19] , __eventData[8] , _stateMgrs[2].TrackDataStream);
							__txInsertion_3_ctx.Finally();
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 4;					
				case 4: 
						// Resumes segment2 at its Progress 3, after this branch's part of the
						// parallel work is done.
						__segment.SegmentDone(); _segments[2].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Atomic insertion body in context 3. It takes locks and passes the body context's
		// variables into this context. It writes an event log entry, copies five promoted
		// properties of LeaveInfo into leaveHistory, and calls InsertLeaveHistoryRecord, keeping
		// the returned token here for compensation. Then it commits and reports to segment3.
		public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[4];
			// The current context is the atomic context 3, so progress, locks and events for this
			// body are recorded against it.
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
			__ParallelCompensate_1 __ParallelCompensate_1_ctx = (__ParallelCompensate_1)_stateMgrs[1];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];
			__txInsertion_3 __txInsertion_3_ctx = (__txInsertion_3)_stateMgrs[3];	
			switch (__segment.Progress)
			{					
				case 0: 
			// Lock 0 is taken for reading and locks 1 to 3 for writing, one per case. If a lock is
			// not granted, the segment returns Blocked at the same Progress and asks for it again
			// on the next run. Locks already granted are not requested again, because Progress has
			// moved past their cases.
			if(!__txInsertion_3_ctx.LockRead(0, _segments[4]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if(!__txInsertion_3_ctx.LockWrite(1, _segments[4]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;					
				case 2: 
			if(!__txInsertion_3_ctx.LockWrite(2, _segments[4]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 3;					
				case 3: 
			if(!__txInsertion_3_ctx.LockWrite(3, _segments[4]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			// The body context's leaveHistory and empUtil go through SaveObject with slots 0 and
			// 1, and the results are stored in this context's own fields. Every later step here,
			// and the compensation in segment5, uses those fields. insertToken is assigned
			// directly.
			__txInsertion_3_ctx.__leaveHistory =  (DBLib.LeaveHistoryData)__txInsertion_3_ctx.SaveObject(__ParallelCompensate_1_ctx.__leaveHistory, 0); __txInsertion_3_ctx.__empUtil =  (DBLib.EmployeeUtil)__txInsertion_3_ctx.SaveObject(__ParallelCompensate_1_ctx.__empUtil, 1);__txInsertion_3_ctx.__insertToken =  __ParallelCompensate_1_ctx.__insertToken ;						__currentContext.PrologueCompleted = true;					if (!PostProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 5;					
				case 5: 
			if (!PreProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the expression start event, location 10, before the first user statement of
			// the Insertion expression.
			this.Tracker.FireEvent( __eventLocations[10] , __eventData[4] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 6;					
				case 6: 
			System.Diagnostics.EventLog.WriteEntry ( "Insert -> Leave History" , "Leave record history has been inserted." );				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;					
				case 7: 
			if (!PreProgressInc(__segment, __currentContext, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the expression end event, location 11, after the event log entry has been
			// written.
			this.Tracker.FireEvent( __eventLocations[11] , __eventData[5] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 8;					
				case 8: 
			// Each promoted property is read from the body context's message and cast to the
			// field's type: int for EmpID, DateTime for the two dates, and string for Reason and
			// LeaveType. A null value fails the int and DateTime unboxing casts with an exception,
			// while the string casts accept null. Each assignment is its own case, so a resumed
			// segment does not redo earlier ones.
			__txInsertion_3_ctx.__leaveHistory.EmployeeID =  (int)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.EmpID));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 9;					
				case 9: 
			__txInsertion_3_ctx.__leaveHistory.LeaveStartDate =  (System.DateTime)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveStartDate));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;					
				case 10: 
			__txInsertion_3_ctx.__leaveHistory.LeaveEndDate =  (System.DateTime)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveEndDate));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 11;					
				case 11: 
			__txInsertion_3_ctx.__leaveHistory.LeaveReason =  (string)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.Reason));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 12;					
				case 12: 
			__txInsertion_3_ctx.__leaveHistory.LeaveType =  (string)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveType));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 13)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 13;					
				case 13: 
			// The token returned by InsertLeaveHistoryRecord is stored on this atomic context.
			// segment5 reads it from there to pass to DeleteEmployeeLeaveHistory; this method does
			// not write it back to the body context.
			__txInsertion_3_ctx.__insertToken =  __txInsertion_3_ctx.__empUtil.InsertLeaveHistoryRecord(__txInsertion_3_ctx.__leaveHistory) ;				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 14)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 14;					
				case 14: 
			
			
			// Commit preparation for the atomic transaction; a false result returns Blocked and
			// repeats this case.
			if(!__txInsertion_3_ctx.CleanupAndPrepareToCommit(__segment))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 15)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 15;					
				case 15: 
			if (!PreProgressInc(__segment, __currentContext, 16)) return Microsoft.XLANGs.Core.StopConditions.Paused;
						__txInsertion_3_ctx.OnCommit();
					goto case 16;
				case 16: 
						// Resumes segment3 at its Progress 3, where the scope's exit event fires.
						__segment.SegmentDone(); _segments[3].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Compensation for the insertion; it is the segment named by
		// __txInsertion_3.CompensationSegment. It runs in context 3 with the objects and token
		// that segment4 left there. It writes an event log entry and calls
		// DeleteEmployeeLeaveHistory with that record and token. segment8 reaches it through
		// RunChildCompensation for context 3.
		public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[5];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
			__txInsertion_3 __txInsertion_3_ctx = (__txInsertion_3)_stateMgrs[3];	
			switch (__segment.Progress)
			{					
				case 0: 
			// OnBeginCompensation here and OnEndCompensation at the end bracket the handler, both
			// with context index 3.
			OnBeginCompensation(3);					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if (!PreProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the compensation start event, location 13, followed by the expression start
			// event, location 15.
			this.Tracker.FireEvent( __eventLocations[13] , __eventData[6] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 2;					
				case 2: 
			if (!PreProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			this.Tracker.FireEvent( __eventLocations[15] , __eventData[4] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 3;					
				case 3: 
			// Writes the event log entry from the Deletion expression before the delete call, with
			// an expression-end event between them.
			System.Diagnostics.EventLog.WriteEntry ( "Executing Compensation for Insertion Transaction" , "test" );				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			if (!PreProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			this.Tracker.FireEvent( __eventLocations[16] , __eventData[5] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 5;					
				case 5: 
			// Deletes using the record and token on the insertion context. Both were set by
			// segment4 and stay there until segment0 clears them.
			__txInsertion_3_ctx.__empUtil.DeleteEmployeeLeaveHistory ( __txInsertion_3_ctx.__leaveHistory , __txInsertion_3_ctx.__insertToken );				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;					
				case 6: 
			if (!PreProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the compensation end event, location 14, after the delete has run.
			this.Tracker.FireEvent( __eventLocations[14] , __eventData[7] , _stateMgrs[3].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 7;					
				case 7: 
				// If OnEndCompensation returns true, the segment reports Displaced instead of
				// Completed. It never calls PredecessorDone itself.
				if(OnEndCompensation(3, __segment)) return Microsoft.XLANGs.Core.StopConditions.Displaced;					break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Update branch, shaped like segment3 but for __txUpdation_4 in slot 4, whose
		// InitialSegment is segment7. When the atomic scope ends, it clears that context's
		// leaveHistory and empUtil right away, since the update has no compensation segment that
		// would read them later.
		public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[6];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
			__txUpdation_4 __txUpdation_4_ctx = (__txUpdation_4)_stateMgrs[4];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];	
			switch (__segment.Progress)
			{					
				case 0: 
			if (!PreProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			this.Tracker.FireEvent( __eventLocations[20] , __eventData[2] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 1;					
				case 1: 
			// Slot 4 is filled only here; segment7 reads it as its current context.
			__txUpdation_4_ctx = new __txUpdation_4(this);
						_stateMgrs[4] = __txUpdation_4_ctx;					if (!PostProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;					
				case 2: 
			// Returns Blocked with Progress 3; segment7 resumes this segment through
			// _segments[6].PredecessorDone.
			__txMainScope_2_ctx.StartContext(__segment, __txUpdation_4_ctx);					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 3: 
			if (!PreProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires location 25, the update scope's exit, and runs the context's Finally before
			// dropping its two object references.
			this.Tracker.FireEvent( __eventLocations[25] , __eventData[8] , _stateMgrs[2].TrackDataStream);
							__txUpdation_4_ctx.Finally();			if(__txUpdation_4_ctx != null)
			{
				__txUpdation_4_ctx.__empUtil = null;
			}
			if(__txUpdation_4_ctx != null)
			{
				__txUpdation_4_ctx.__leaveHistory = null;
			}
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 4;					
				case 4: 
						// Resumes segment2 at its Progress 3, from the update side of the
						// parallel.
						__segment.SegmentDone(); _segments[2].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Atomic update body in context 4. It takes lock 0 for reading and locks 1 and 2 for
		// writing, and passes leaveHistory and empUtil into this context through SaveObject. It
		// writes an event log entry and sets five fields from LeaveInfo's promoted properties. It
		// then calls UpdateLeaveRecord, commits and reports to segment6. No token is kept, and
		// this context has no insertToken field.
		public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[7];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
			__txUpdation_4 __txUpdation_4_ctx = (__txUpdation_4)_stateMgrs[4];
			__ParallelCompensate_1 __ParallelCompensate_1_ctx = (__ParallelCompensate_1)_stateMgrs[1];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];	
			switch (__segment.Progress)
			{					
				case 0: 
			// Each lock has its own case, so a lock that is not granted returns Blocked at that
			// Progress without asking again for locks already granted.
			if(!__txUpdation_4_ctx.LockRead(0, _segments[7]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if(!__txUpdation_4_ctx.LockWrite(1, _segments[7]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;					
				case 2: 
			if(!__txUpdation_4_ctx.LockWrite(2, _segments[7]))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 3;					
				case 3: 
			// SaveObject slots 0 and 1 hold leaveHistory and empUtil, as in segment4, but they are
			// stored in this update context's own fields.
			__txUpdation_4_ctx.__leaveHistory =  (DBLib.LeaveHistoryData)__txUpdation_4_ctx.SaveObject(__ParallelCompensate_1_ctx.__leaveHistory, 0); __txUpdation_4_ctx.__empUtil =  (DBLib.EmployeeUtil)__txUpdation_4_ctx.SaveObject(__ParallelCompensate_1_ctx.__empUtil, 1);						__currentContext.PrologueCompleted = true;					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			if (!PreProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the expression start event, location 22, before the Updation expression's
			// first statement.
			this.Tracker.FireEvent( __eventLocations[22] , __eventData[4] , _stateMgrs[4].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 5;					
				case 5: 
			System.Diagnostics.EventLog.WriteEntry ( "Update -> Employee Data" , "Leave record has been updated \n for EmployeeID" + System.Convert.ToString ( __txUpdation_4_ctx.__leaveHistory.EmployeeID )  );				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;					
				case 6: 
			if (!PreProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the expression end event, location 23, after the event log entry.
			this.Tracker.FireEvent( __eventLocations[23] , __eventData[5] , _stateMgrs[4].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 7;					
				case 7: 
			// The same five promoted properties as in segment4 are read from the body context's
			// message. They are unboxed to int and DateTime, so a null value fails with an
			// exception, while the string casts accept null.
			__txUpdation_4_ctx.__leaveHistory.EmployeeID =  (int)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.EmpID));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 8;					
				case 8: 
			__txUpdation_4_ctx.__leaveHistory.LeaveStartDate =  (System.DateTime)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveStartDate));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 9;					
				case 9: 
			__txUpdation_4_ctx.__leaveHistory.LeaveEndDate =  (System.DateTime)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveEndDate));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;					
				case 10: 
			__txUpdation_4_ctx.__leaveHistory.LeaveReason =  (string)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.Reason));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 11;					
				case 11: 
			__txUpdation_4_ctx.__leaveHistory.LeaveType =  (string)__ParallelCompensate_1_ctx.__LeaveInfo.GetPropertyValueThrows(typeof(Compensation.PropertySchema.LeaveType));				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 12;					
				case 12: 
			// Updates using this context's objects, once all five fields have been set in the
			// cases above.
			__txUpdation_4_ctx.__empUtil.UpdateLeaveRecord ( __txUpdation_4_ctx.__leaveHistory ) ;				Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;					if (!PostProgressInc(__segment, __currentContext, 13)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 13;					
				case 13: 
			
			
			// Commit preparation for the update transaction; a false result returns Blocked and
			// repeats this case.
			if(!__txUpdation_4_ctx.CleanupAndPrepareToCommit(__segment))
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(__segment, __currentContext, 14)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 14;					
				case 14: 
			if (!PreProgressInc(__segment, __currentContext, 15)) return Microsoft.XLANGs.Core.StopConditions.Paused;
						__txUpdation_4_ctx.OnCommit();
					goto case 15;
				case 15: 
						// Resumes segment6 at its Progress 3, where the update scope's exit event
						// fires.
						__segment.SegmentDone(); _segments[6].PredecessorDone(this);			break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Catch handler of the main scope, run in context 2 after __txMainScope_2.OnError resets
		// and schedules it. It compensates txInsertion only if that atomic transaction succeeded,
		// and then ends the handler. The update branch is not compensated here.
		public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment __segment = _segments[8];
			Microsoft.XLANGs.Core.Context __currentContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
			__txMainScope_2 __txMainScope_2_ctx = (__txMainScope_2)_stateMgrs[2];
			__txInsertion_3 __txInsertion_3_ctx = (__txInsertion_3)_stateMgrs[3];	
			switch (__segment.Progress)
			{					
				case 0: 
			// Opens the catch handler for context 2; OnEndCatchHandler with the same index closes
			// it at the end.
			OnBeginCatchHandler(2);					if (!PostProgressInc(__segment, __currentContext, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;					
				case 1: 
			if (!PreProgressInc(__segment, __currentContext, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the catch start event, location 26, and then the compensate start event,
			// location 27.
			this.Tracker.FireEvent( __eventLocations[26] , __eventData[10] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 2;					
				case 2: 
			if (!PreProgressInc(__segment, __currentContext, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			this.Tracker.FireEvent( __eventLocations[27] , __eventData[11] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 3;					
				case 3: 
			// _stateSucceeded[3] is checked for context 3, the insertion. When it is false,
			// Progress jumps straight to 7, skipping the child compensation events and call; only
			// the compensate and catch exit events fire.
			if (!_stateSucceeded[3])
			{
					if (!PostProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;
			}
					if (!PostProgressInc(__segment, __currentContext, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;					
				case 4: 
			if (!PreProgressInc(__segment, __currentContext, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the child compensation start event, location 28, before the compensation is
			// run.
			this.Tracker.FireEvent( __eventLocations[28] , __eventData[12] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 5;					
				// RunChildCompensation for index 3 runs segment5, the insertion's
				// CompensationSegment. This segment returns Blocked with Progress 6 and, once
				// resumed, fires the child compensation end event, location 29.
				case 5: 
			((Microsoft.XLANGs.Core.Context)_stateMgrs[2]).RunChildCompensation(__segment, 3, false, null );					if (!PostProgressInc(__segment, __currentContext, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;					
				case 6: 
			this.Tracker.FireEvent( __eventLocations[29] , __eventData[13] , _stateMgrs[2].TrackDataStream);					if (!PostProgressInc(__segment, __currentContext, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;					
				case 7: 
			if (!PreProgressInc(__segment, __currentContext, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the compensate end event, location 30, on both paths: after the child
			// compensation, or directly when the insertion had not succeeded.
			this.Tracker.FireEvent( __eventLocations[30] , __eventData[14] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 8;					
				case 8: 
			if (!PreProgressInc(__segment, __currentContext, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
			// Fires the catch end event, location 31.
			this.Tracker.FireEvent( __eventLocations[31] , __eventData[15] , _stateMgrs[2].TrackDataStream);
			if(IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
					goto case 9;					
				case 9: 
				// Closes the handler for context 2. This segment calls SegmentDone without waking
				// a predecessor.
				OnEndCatchHandler(2, __segment);					__segment.SegmentDone();					break;}			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
		// Root context, index 0. Its initial and final segment are both segment0, and it has no
		// compensation segment (-1). It holds the activation subscription wrapper, which segment0
		// creates and segment1 reads.
		[Serializable]
		public class __ParallelCompensate_root_0 : Microsoft.XLANGs.Core.ServiceContext
		{
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
			public override int Index {	get { return 0; } }
			
			public __ParallelCompensate_root_0(Microsoft.XLANGs.Core.Service svc)
			: base(svc, "ParallelCompensate")
			{
			}
			
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[0]; } }
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[0]; } }
			
			public override int CompensationSegment { get { return -1; }}
			/// <summary>
			/// Runs Finally and returns false. Of the five contexts, only __txMainScope_2 returns
			/// true from OnError, after scheduling its catch segment.
			/// </summary>
			public override bool OnError()
			{
                Finally();
				return false;
			}
		}

		
		// Long-running context, index 1, for the orchestration body. It owns the LeaveInfo message
		// and the three user variables, and segment1 is both its initial and final segment.
		// CombineParentCommit returns true here and in __txMainScope_2.
		[Serializable]
		public class __ParallelCompensate_1 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			public override int Index {	get { return 1; } }
			
			/// <summary>
			/// The activating message; segment1 creates and references it, segment4 and segment7
			/// read its promoted properties, and segment0 releases it.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariable("LeaveInfo")]
			public __messagetype_Compensation_LeaveApp __LeaveInfo;
			[Microsoft.XLANGs.Core.UserVariable("leaveHistory")]
			internal DBLib.LeaveHistoryData __leaveHistory;
			[Microsoft.XLANGs.Core.UserVariable("empUtil")]
			internal DBLib.EmployeeUtil __empUtil;
			/// <summary>
			/// Starts at 0 in segment1 and is copied into the insertion context by segment4; the
			/// token from the insert is kept on that context, not here.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariable("insertToken")]
			internal int __insertToken;
			 public override bool CombineParentCommit { get { return true; } } 
			public __ParallelCompensate_1(Microsoft.XLANGs.Core.Service svc)
			: base(svc, "ParallelCompensate")
			{
			}
			
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[1]; } }
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[1]; } }
			
			public override int CompensationSegment { get { return -1; }}
			public override bool OnError()
			{
                Finally();
				return false;
			}
			public override void Finally()
			{
				base.Finally();
			}
		}

		// Long-running scope context, index 2, named txMainScope. segment2 is its initial and
		// final segment, and segment8 handles its errors.
		[Serializable]
		public class __txMainScope_2 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			public override int Index {	get { return 2; } }
			
			 public override bool CombineParentCommit { get { return true; } } 
			public __txMainScope_2(Microsoft.XLANGs.Core.Service svc)
			: base(svc, "txMainScope")
			{
			}
			
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[2]; } }
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[2]; } }
			
			public override int CompensationSegment { get { return -1; }}
			/// <summary>
			/// Handles an error in the scope by calling Reset(1) on segment8, then PredecessorDone
			/// on it, and returning true; the other contexts' OnError run Finally and return false.
			/// </summary>
			public override bool OnError()
			{
				Microsoft.XLANGs.Core.Segment __segment = _service._segments[8];
				__segment.Reset(1);
				__segment.PredecessorDone(_service);
				return true;
			}
		}
		

		// Atomic context, index 3, for the insertion. It keeps its own leaveHistory, empUtil and
		// insertToken, has segment4 as its initial and final segment, and names segment5 as its
		// compensation segment. It is the only context here with a compensation segment.
		[Serializable]
		public class __txInsertion_3 : Microsoft.XLANGs.Core.AtomicTransaction
		{
			public override int Index {	get { return 3; } }
			[Microsoft.XLANGs.Core.UserVariable("leaveHistory")]
			internal DBLib.LeaveHistoryData __leaveHistory;
			[Microsoft.XLANGs.Core.UserVariable("empUtil")]
			internal DBLib.EmployeeUtil __empUtil;
			[Microsoft.XLANGs.Core.UserVariable("insertToken")]
			internal int __insertToken;
			public __txInsertion_3(Microsoft.XLANGs.Core.Service svc)
			: base(svc, "txInsertion")
			{
			// Retry, Batch, the timeout of 60 and Serializable isolation match the
			// TransactionAttribute on the insertion scope in _symODXML.
			Retry = true;
			Microsoft.XLANGs.Core.Context.RootService.CommitStateManager.UserCodeCalled = true;
			Batch = true;
			Timeout = 60;
			TranIsolationLevel = System.Data.IsolationLevel.Serializable;
			}
			
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[4]; } }
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[4]; } }
			
			/// <summary>
			/// Segment 5 is returned here so that RunChildCompensation for index 3 in segment8 runs
			/// the Deletion handler.
			/// </summary>
			public override int CompensationSegment { get { return 5; }}
			public override bool OnError()
			{
				Finally();
				return false;
			}
		}

		// Atomic context, index 4, for the update. It has the same transaction settings as the
		// insertion but no insertToken and no compensation segment (-1). With nothing left to read
		// them afterwards, segment6 clears its variables as soon as the scope ends.
		[Serializable]
		public class __txUpdation_4 : Microsoft.XLANGs.Core.AtomicTransaction
		{
			public override int Index {	get { return 4; } }
			[Microsoft.XLANGs.Core.UserVariable("leaveHistory")]
			internal DBLib.LeaveHistoryData __leaveHistory;
			[Microsoft.XLANGs.Core.UserVariable("empUtil")]
			internal DBLib.EmployeeUtil __empUtil;
			public __txUpdation_4(Microsoft.XLANGs.Core.Service svc)
			: base(svc, "txUpdation")
			{
			// Retry, Batch, the timeout of 60 and Serializable isolation match the
			// TransactionAttribute on the update scope in _symODXML.
			Retry = true;
			Batch = true;
			Timeout = 60;
			TranIsolationLevel = System.Data.IsolationLevel.Serializable;
			}
			
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[7]; } }
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[7]; } }
			
			public override int CompensationSegment { get { return -1; }}
			public override bool OnError()
			{
				Finally();
				return false;
			}
		}
		#endregion
	}
	#pragma warning restore 0169, 0183, 0219, 0414, 0660, 0661, 0659
}
