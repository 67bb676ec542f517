/*
 * Declares the front-end service contract for both WCF and ASMX. Logon and Logoff work per
 * terminal and operator, and Send and Send2 return a string reply. AsyncSend takes credentials
 * with the text and returns nothing.
 */
using System.ServiceModel;
using System.Web.Services;

namespace JLSoapCommon
{
    [ServiceContract(Namespace = "http://JLINKFE.SolmeZaConsulting.com/")]
    [WebService(Namespace = "http://JLINKFE.SolmeZaConsulting.com/")]
    public interface IJusticeLink
    {
        [OperationContract]
        string Logon(string sTermID, string sOperator, string sPassword, string sNewPassword, string sRespURL);

        [OperationContract]
        string Logoff(string sTermID, string sOperator);

        [OperationContract]
        string Send(string sSendDoc);

        [OperationContract]
        string Send2(string sLDI, string sORI, string sSendText);

        [OperationContract]
        void AsyncSend(string sTermID, string sOperator, string sPassword, string sSendText);
    }
}
