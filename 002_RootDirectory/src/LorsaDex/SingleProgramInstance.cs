/*
 * Holds a named system mutex, named after the entry assembly, to detect a second running copy.
 * Construction throws AlreadyRunningException when that mutex already existed, and Dispose
 * releases the handle.
 */
using System;
using System.Threading;

namespace LorsaDex {
	public class SingleProgramInstance : IDisposable {
		private Mutex programinstance;

		public SingleProgramInstance() {
			bool result = false;
			string identifier = AppInfo.EntryAssembly.Name;
			programinstance = new Mutex(false, identifier, out result);
			if(result == false) { programinstance.Dispose(); throw new AlreadyRunningException(); }
		}

		public void Dispose() {
			if(programinstance != null) { programinstance.Dispose(); }
			programinstance = null;
		}

		[Serializable]
		public class AlreadyRunningException : Exception {
			public AlreadyRunningException() : base() {
			}
		}
	}
}
