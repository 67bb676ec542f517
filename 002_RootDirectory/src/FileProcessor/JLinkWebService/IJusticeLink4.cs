namespace JusticeLink_File_Processor_4.JLinkWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SolmeZaConsulting.com/JLSoapSvc", ConfigurationName="JLinkWebService.IJusticeLink4")]
    public interface IJusticeLink4 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Connect", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/ConnectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/ConnectFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        void Connect(string sServerID, string sAgency, string sUserID, string sPassword, string sRespUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/DisConnect", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/DisConnectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/DisConnectFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        void DisConnect(string sServerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Logon", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogonFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string Logon(string sTermID, string sOperator, string sPassword, string sNewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogonAsync", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogonAsyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogonAsyncFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string LogonAsync(string sTermID, string sOperator, string sPassword, string sNewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Logoff", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogoffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogoffFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string Logoff(string sTermID, string sOperator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogoffAsync", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogoffAsyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/LogoffAsyncFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string LogoffAsync(string sTermID, string sOperator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/SendResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/SendFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string Send(string sSendDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/SendAsync", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/SendAsyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/SendAsyncFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string SendAsync(string sSendDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2FaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string Send2(string sTermID, string sORI, string sSendText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2Async", ReplyAction="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2AsyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://SolmeZaConsulting.com/JLSoapSvc/IJusticeLink4/Send2AsyncFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        string Send2Async(string sTermID, string sORI, string sSendText);
    }
}
