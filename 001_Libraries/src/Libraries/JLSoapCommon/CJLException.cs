/*
 * Holds error details as a WCF data contract so they can travel as the detail of a
 * FaultException<CJLException>. Each constructor fills the same five string fields from a
 * different source: plain strings, a .NET exception, a single CJLError, a CJLErrors collection,
 * another instance or a received fault. Fields a constructor does not set stay null. The one
 * exception is the parameterless constructor, which sets Message to an empty string. The five
 * DataMember properties expose the fields for serialization.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using SolmeZa.JusticeLink;
using SolmeZa.JusticeLink.JLErrors;

namespace JLSoapCommon
{
    [DataContract(Namespace = "http://SolmeZaConsulting.com")]
    public class CJLException
    {
        private string m_sMsg = null;
        private string m_sReason = null;
        private string m_sReasonCode = null;
        private string m_sDescription = null;
        private string m_sInformation = null;

        public CJLException()
        {
            m_sMsg = "";
        }

        public CJLException(string sMessage)
        {
            m_sMsg = sMessage;
        }

        public CJLException(string sReason, string sMessage)
        {
            m_sReason = sReason;
            m_sMsg = sMessage;
        }

        public CJLException(string sReason, string sDesc, string sMessage)
        {
            m_sReason = sReason;
            m_sDescription = sDesc;
            m_sMsg = sMessage;
        }

        /// <summary>
        /// Reason gets the exception's full type name and Information its raw message, while
        /// Message is whatever CJLErrors builds from the exception.
        /// </summary>
        public CJLException(Exception ex)
        {
            m_sReason = ex.GetType().ToString();
            m_sInformation = ex.Message;
            m_sMsg = new CJLErrors(ex).Message;
        }

        public CJLException(CJLError jle)
        {
            m_sInformation = jle.INFORMATION;
            m_sDescription = jle.DESCRIPTION;
            m_sReasonCode = jle.REASONCODE;
            m_sReason = jle.REASON;
            m_sMsg = new CJLErrors(jle).Message;
        }

        /// <summary>
        /// Only the first error in the collection fills the detail fields. With an empty
        /// collection, Information falls back to the collection's Program value, and Message comes
        /// from the collection in both cases.
        /// </summary>
        public CJLException(CJLErrors jls)
        {
            if (jls.Count > 0)
            {
                m_sDescription = jls[0].DESCRIPTION;
                m_sReasonCode = jls[0].REASONCODE;
                m_sReason = jls[0].REASON;
                m_sInformation = jls[0].INFORMATION;
            }
            else
            {
                m_sInformation = jls.Program;
            }
            m_sMsg = jls.Message;
        }

        public CJLException(CJLException jlex)
        {
            m_sReason = jlex.Reason;
            m_sReasonCode = jlex.ReasonCode;
            m_sMsg = jlex.Message;
            m_sDescription = jlex.Description;
            m_sInformation = jlex.Information;
        }

        /// <summary>
        /// Unwraps a typed fault by copying all five values from its Detail.
        /// </summary>
        public CJLException(FaultException<CJLException> fex)
        {
            m_sReason = fex.Detail.Reason;
            m_sReasonCode = fex.Detail.ReasonCode;
            m_sMsg = fex.Detail.Message;
            m_sDescription = fex.Detail.Description;
            m_sInformation = fex.Detail.Information;
        }

        [DataMember]
        public string Message
        {
            get { return m_sMsg; }
            set { m_sMsg = value; }
        }

        [DataMember]
        public string Reason
        {
            get { return m_sReason; }
            set { m_sReason = value; }
        }

        [DataMember]
        public string ReasonCode
        {
            get { return m_sReasonCode; }
            set { m_sReasonCode = value; }
        }

        [DataMember]
        public string Description
        {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }

        [DataMember]
        public string Information
        {
            get { return m_sInformation; }
            set { m_sInformation = value; }
        }
    }
}
