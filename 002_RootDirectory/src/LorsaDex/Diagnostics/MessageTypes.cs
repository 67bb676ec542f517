/*
 * Serializable message kinds, each with an EnumDescription label; MESSAGE is 0 and the default.
 */
using System;

using LorsaDex.Constants;

namespace LorsaDex.Diagnostics
{
    [Serializable()]
    public enum MessageTypes
    {
        [EnumDescription("Message")]
        MESSAGE,
        
        [EnumDescription("Warning")]
        WARNING,
        
        [EnumDescription("Error")]
        ERROR
    }
}
