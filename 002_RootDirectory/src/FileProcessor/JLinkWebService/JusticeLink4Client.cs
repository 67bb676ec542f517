#pragma warning disable 1591

namespace JusticeLink_File_Processor_4.JLinkWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class JusticeLink4Client : System.ServiceModel.ClientBase<IJusticeLink4>, IJusticeLink4 {
        
        public JusticeLink4Client() {
        }
        
        public JusticeLink4Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public JusticeLink4Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JusticeLink4Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JusticeLink4Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Connect(string sServerID, string sAgency, string sUserID, string sPassword, string sRespUrl) {
            base.Channel.Connect(sServerID, sAgency, sUserID, sPassword, sRespUrl);
        }
        
        public void DisConnect(string sServerID) {
            base.Channel.DisConnect(sServerID);
        }
        
        public string Logon(string sTermID, string sOperator, string sPassword, string sNewPassword) {
            return base.Channel.Logon(sTermID, sOperator, sPassword, sNewPassword);
        }
        
        public string LogonAsync(string sTermID, string sOperator, string sPassword, string sNewPassword) {
            return base.Channel.LogonAsync(sTermID, sOperator, sPassword, sNewPassword);
        }
        
        public string Logoff(string sTermID, string sOperator) {
            return base.Channel.Logoff(sTermID, sOperator);
        }
        
        public string LogoffAsync(string sTermID, string sOperator) {
            return base.Channel.LogoffAsync(sTermID, sOperator);
        }
        
        public string Send(string sSendDoc) {
            return base.Channel.Send(sSendDoc);
        }
        
        public string SendAsync(string sSendDoc) {
            return base.Channel.SendAsync(sSendDoc);
        }
        
        public string Send2(string sTermID, string sORI, string sSendText) {
            return base.Channel.Send2(sTermID, sORI, sSendText);
        }
        
        public string Send2Async(string sTermID, string sORI, string sSendText) {
            return base.Channel.Send2Async(sTermID, sORI, sSendText);
        }
    }
}
#pragma warning restore 1591
