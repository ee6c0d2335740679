namespace Compensation {
    
    
    /// <summary>
    ///The port type for port 'WSSReceivePortType'.
    ///</summary>
    [Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal,@"")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperation(@"WSSIn", new System.Type[] {
        typeof(__messagetype_Compensation_LeaveApp)}, new string[] {})]
    [System.Serializable()]
    internal sealed class WSSReceivePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        /// <summary>
        ///The access restriction for this port type, see Microsoft.XLANGs.BaseTypes.EXLangSAccess for more information.
        ///</summary>
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        /// <summary>
        ///Internal constructor. Instantiates a type safe binding instance that can be used in a 'Port' declaration.
        ///</summary>
        /// <param name = "portInfo">Runtime context information for the type safe binding.</param>
        /// <param name = "s">Service proxy the port is constructed for.</param>
        public WSSReceivePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        /// <summary>
        ///Internal constructor. Instantiates a type safe binding instance that can be used in a 'Port' declaration.
        ///</summary>
        /// <param name = "p">Original port the port is cloned from.</param>
        public WSSReceivePortType(WSSReceivePortType p) : 
                base(p) {
        }
        
        /// <summary>
        ///Clones the port, is called by the EXLang/S engine.
        ///</summary>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSSReceivePortType p = new WSSReceivePortType(this);
            return p;
        }
        
        /// <summary>
        ///Contains information about the operation(s) available on this port type.
        ///</summary>
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable ht = new System.Collections.Hashtable (1);
                ht[@"WSSIn"] = WSSIn;
                return ht;
            }
        }
        
        /// <summary>
        ///Operation information for operation 'WSSIn'.
        ///</summary>
        public static Microsoft.XLANGs.Core.OperationInfo WSSIn = new Microsoft.XLANGs.Core.OperationInfo(@"WSSIn", System.Web.Services.Description.OperationFlow.OneWay, typeof(Compensation.WSSReceivePortType), typeof(__messagetype_Compensation_LeaveApp), null, new System.Type[0], new string[0]);
    }
    
    /// <summary>
    ///The port type for port 'LeavePortInType'.
    ///</summary>
    [Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal,@"")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperation(@"In", new System.Type[] {
        typeof(__messagetype_Compensation_LeaveApp)}, new string[] {})]
    [System.Serializable()]
    internal sealed class LeavePortInType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        /// <summary>
        ///The access restriction for this port type, see Microsoft.XLANGs.BaseTypes.EXLangSAccess for more information.
        ///</summary>
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        /// <summary>
        ///Internal constructor. Instantiates a type safe binding instance that can be used in a 'Port' declaration.
        ///</summary>
        /// <param name = "portInfo">Runtime context information for the type safe binding.</param>
        /// <param name = "s">Service proxy the port is constructed for.</param>
        public LeavePortInType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        /// <summary>
        ///Internal constructor. Instantiates a type safe binding instance that can be used in a 'Port' declaration.
        ///</summary>
        /// <param name = "p">Original port the port is cloned from.</param>
        public LeavePortInType(LeavePortInType p) : 
                base(p) {
        }
        
        /// <summary>
        ///Clones the port, is called by the EXLang/S engine.
        ///</summary>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            LeavePortInType p = new LeavePortInType(this);
            return p;
        }
        
        /// <summary>
        ///Contains information about the operation(s) available on this port type.
        ///</summary>
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable ht = new System.Collections.Hashtable (1);
                ht[@"In"] = In;
                return ht;
            }
        }
        
        /// <summary>
        ///Operation information for operation 'In'.
        ///</summary>
        public static Microsoft.XLANGs.Core.OperationInfo In = new Microsoft.XLANGs.Core.OperationInfo(@"In", System.Web.Services.Description.OperationFlow.OneWay, typeof(Compensation.LeavePortInType), typeof(__messagetype_Compensation_LeaveApp), null, new System.Type[0], new string[0]);
    }
}
