/*
 * Serializable email transfer encodings, with Unknown as the last value.
 */
using System;

namespace LorsaDex.Email
{
    [Serializable()]
    public enum TransferEncoding
    {
        Base64,
        QuotedPrintable,
        SevenBit,
        Unknown
    }
}
