using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LorsaDex
{
	/// <summary>  The running program: its entry assembly, its memory use, and whether it is shutting down. </summary>
	public static class AppInfo
	{
		private static volatile bool shutting_down = false;

		/// <summary>  Set by the program when it stops; every worker loop ends when it is true. </summary>
		public static bool ShuttingDown
		{
			get { return shutting_down; }
			set { shutting_down = value; }
		}

		public static AssemblyInfo EntryAssembly
		{
			get { return new AssemblyInfo(Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly); }
		}

		/// <summary>  The program's working set, in bytes. </summary>
		public static long CurrentMemoryUsage
		{
			get
			{
				using (Process process = Process.GetCurrentProcess())
				{
					return process.WorkingSet64;
				}
			}
		}
	}

	public class AssemblyInfo
	{
		private readonly Assembly assembly;

		public AssemblyInfo(Assembly assembly)
		{
			this.assembly = assembly;
		}

		public string Name
		{
			get { return this.assembly.GetName().Name; }
		}

		public Version AssemblyVersion
		{
			get { return this.assembly.GetName().Version; }
		}

		public Guid AssemblyGUID
		{
			get
			{
				GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(this.assembly, typeof(GuidAttribute));
				return guid == null ? Guid.Empty : new Guid(guid.Value);
			}
		}
	}
}
