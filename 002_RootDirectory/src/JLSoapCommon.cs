/*
 * Defines a one-operation contract, marked for both ASMX and WCF use, that accepts sTermID and
 * sRespMsg strings and returns a bool.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Services;

namespace JLSoapCommon
{
	[WebServiceAttribute(Namespace = "http://SolmeZaConsulting.com")]
	[ServiceContract(Namespace = "http://SolmeZaConsulting.com")]
	public interface IJLSoapResponse
	{
		[OperationContract]
		bool ResponseMessage(string sTermID, string sRespMsg);
	}
}
