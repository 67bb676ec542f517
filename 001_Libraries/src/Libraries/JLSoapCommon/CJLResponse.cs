/*
 * Remotable IJLSoapResponse implementation that ignores its arguments and always returns true.
 */
using System;

namespace JLSoapCommon
{
    public class CJLResponse : MarshalByRefObject, IJLSoapResponse
	{
        public bool ResponseMessage(string sTermID, string sRespMsg) 
        {
            return true;
        }
	}
}
