/*
 * Returns a remoting proxy for a client type registered as well-known in the application's
 * configuration file. Registration is loaded lazily: GetObject configures remoting from the app
 * config only when nothing is registered yet. Later calls reuse that registration. InitTypeCache
 * configures remoting and builds a Hashtable keyed by registered type.
 */
using System;
using System.Runtime.Remoting;
using System.Collections;

namespace JLSoapCommon
{
	public class CJLSoapCommon
    {
        private static IDictionary m_wellKnownTypes;

        public static Object GetObject(Type objType)
		{
			WellKnownClientTypeEntry[] entries = RemotingConfiguration.GetRegisteredWellKnownClientTypes();
            // An empty list means the config file has not been applied yet, so it is loaded once
            // and the list is read again.
            if (entries.Length == 0)
            {
                string sAppConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                RemotingConfiguration.Configure(sAppConfig, false);
                entries = RemotingConfiguration.GetRegisteredWellKnownClientTypes();
            }

			foreach(WellKnownClientTypeEntry entry in entries) 
			{
				// Matching uses exact type equality, so a subclass of a registered type finds no
				// entry.
				if(objType == entry.ObjectType)
				{
					return Activator.GetObject( entry.ObjectType, entry.ObjectUrl );
				}
			}

			throw new RemotingException("Type not found!");
		}

		private static void InitTypeCache()
		{
			string sAppConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			RemotingConfiguration.Configure(sAppConfig, false);

			m_wellKnownTypes = new Hashtable();

			foreach(WellKnownClientTypeEntry entry in RemotingConfiguration.GetRegisteredWellKnownClientTypes()) 
			{
				// Hashtable.Add throws if the same type appears twice among the entries.
				m_wellKnownTypes.Add(entry.ObjectType, entry);
			}
		}
	}
}
