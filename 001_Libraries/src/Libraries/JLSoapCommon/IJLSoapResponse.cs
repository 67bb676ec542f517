/*
 * Declares the response contract, exposed both as a WCF service contract and an ASMX web service.
 * It delivers response text for a terminal ID and returns a success flag.
 */
using System.ServiceModel;
using System.Web.Services;

namespace JLSoapCommon
{
    [WebService(Namespace = "http://SolmeZaConsulting.com")]
    [ServiceContract(Namespace = "http://SolmeZaConsulting.com")]
    public interface IJLSoapResponse
    {
        [OperationContract]
        bool ResponseMessage(string sTermID, string sRespMsg);
    }
}
