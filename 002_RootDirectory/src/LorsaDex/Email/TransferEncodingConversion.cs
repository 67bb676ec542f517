/*
 * Maps between the library's TransferEncoding and System.Net.Mime.TransferEncoding, member by
 * member, in both directions, so that the two enumerations can be used interchangeably at the
 * boundary with System.Net.Mail.
 */
using System;
using System.Net.Mime;

namespace LorsaDex.Email
{
    public class TransferEncodingConversion
    {
        public static TransferEncoding Convert(System.Net.Mime.TransferEncoding te)
        {
            switch (te)
            {
                case System.Net.Mime.TransferEncoding.Base64:
                    return TransferEncoding.Base64;
                case System.Net.Mime.TransferEncoding.QuotedPrintable:
                    return TransferEncoding.QuotedPrintable;
                case System.Net.Mime.TransferEncoding.SevenBit:
                    return TransferEncoding.SevenBit;
                // The default label shares the Unknown case, so any value without its own case,
                // including undefined numeric values, maps to Unknown.
                default:
                case System.Net.Mime.TransferEncoding.Unknown:
                    return TransferEncoding.Unknown;
            }
        }

        public static System.Net.Mime.TransferEncoding Convert(TransferEncoding te)
        {
            switch (te)
            {
                case TransferEncoding.Base64:
                    return System.Net.Mime.TransferEncoding.Base64;
                case TransferEncoding.QuotedPrintable:
                    return System.Net.Mime.TransferEncoding.QuotedPrintable;
                case TransferEncoding.SevenBit:
                    return System.Net.Mime.TransferEncoding.SevenBit;
                // Same fallback in the other direction: any value not listed above returns
                // Unknown.
                default:
                case TransferEncoding.Unknown:
                    return System.Net.Mime.TransferEncoding.Unknown;
            }
        }
    }
}
