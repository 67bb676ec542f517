// Stand-in for JLink, the justice message switch that the JusticeLink File Processor talks to, which cannot be had here.
// It hosts the program's IJusticeLink4 contract over basicHttpBinding at the address of its config and runs until Ctrl+C.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using JusticeLink_File_Processor_4.JLinkWebService;

namespace JLinkServer
{
	internal static class Program
	{
		private static void Main()
		{
			Uri address = new Uri(ConfigurationManager.AppSettings["Address"]);
			ServiceHost host = new ServiceHost(new JLinkService(ConfigurationManager.AppSettings), address);
			host.AddServiceEndpoint(typeof(IJusticeLink4), new BasicHttpBinding(), string.Empty);
			host.Open();
			Console.WriteLine("JLink stand-in listening at " + address);

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			stop.WaitOne();
			host.Close();
		}
	}
}
