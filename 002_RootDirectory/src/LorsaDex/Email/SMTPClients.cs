/*
 * Four SMTP client choices labeled via EnumDescription: .NET in plain and SSL/TLS forms, plus a
 * second client in standard and Persist forms.
 */
using LorsaDex.Constants;

namespace LorsaDex.Email
{
    public enum SMTPClients
    {
        [EnumDescription(@".NET Client")]
        DOTNET_CLIENT,
        
        [EnumDescription(@".NET Client (SSL/TLS)")]
        DOTNET_CLIENT_SSL,
        
        [EnumDescription(@"Telrino Client")]
        TELRINO_CLIENT,
        
        [EnumDescription(@"Telrino Client (Persist)")]
        TELRINO_CLIENT_PERSIST
    }
}
