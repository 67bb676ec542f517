using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Tests.FileProcessor
{
	/// <summary>  The JLink stand-in and the File Processor, started as their users start them (mono, the built exes and
	/// their shipped configs, so the ports are the configs'), the program in a new working folder of its own. </summary>
	internal sealed class ProgramRun : IDisposable
	{
		private static readonly string BinDir = AppDomain.CurrentDomain.BaseDirectory;

		/// <summary>
		/// Each run gets a new folder, so runs share no input or backup files.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "jlfp-" + Guid.NewGuid().ToString("N"));
		private readonly StringBuilder stub_output = new StringBuilder();
		private readonly StringBuilder program_output = new StringBuilder();
		private readonly Process stub;
		private readonly Process program;

		/// <param name="stub_password">  The logon password the stand-in accepts, when not the shipped one. </param>
		/// <param name="in_terminal">  Run the program in a terminal (script's), where Ctrl+C reaches it. </param>
		public ProgramRun(string stub_password = null, bool in_terminal = false)
		{
			Directory.CreateDirectory(Folder);
			string stub_dir = BinDir;
			if (stub_password != null)
			{
				stub_dir = Directory.CreateDirectory(Path.Combine(Folder, "jlink")).FullName;
				foreach (string file in new[] { "JLinkServer.exe", "JLSoapCommon.dll", "JusticeLink_File_Processor_4.exe", "vehicles.csv" })
				{
					File.Copy(Path.Combine(BinDir, file), Path.Combine(stub_dir, file));
				}
				XDocument config = XDocument.Load(Path.Combine(BinDir, "JLinkServer.exe.config"));
				config.Descendants("add").Single(a => (string)a.Attribute("key") == "Password").SetAttributeValue("value", stub_password);
				config.Save(Path.Combine(stub_dir, "JLinkServer.exe.config"));
			}

			stub = Start(Path.Combine(stub_dir, "JLinkServer.exe"), stub_dir, stub_output, false);
			WaitFor(() => StubOutput.Contains("listening"));
			program = Start(Path.Combine(BinDir, "JusticeLink_File_Processor_4.exe"), Folder, program_output, in_terminal);
			// Tests drop files only after the monitor has started.
			WaitFor(() => ProgramOutput.Contains("File monitor started"));
		}

		/// <summary>
		/// The output handlers append on other threads, hence the lock.
		/// </summary>
		public string StubOutput { get { lock (stub_output) return stub_output.ToString(); } }
		public string ProgramOutput { get { lock (program_output) return program_output.ToString(); } }

		public string Input(string name)
		{
			return Path.Combine(Folder, "Input", name);
		}

		public string[] Backups(string pattern)
		{
			string dir = Input("Backups");
			return Directory.Exists(dir) ? Directory.GetFiles(dir, pattern) : new string[0];
		}

		/// <summary>  Put an input file in place at once, as a finished file. </summary>
		public void Drop(string name, params string[] lines)
		{
			// The file is written under another name and then renamed in the same folder, so the
			// input file appears whole at once.
			File.WriteAllLines(Input(name) + ".part", lines);
			File.Move(Input(name) + ".part", Input(name));
		}

		public string[] WaitForLines(string name, int count)
		{
			WaitFor(() => File.Exists(Input(name)) && File.ReadAllLines(Input(name)).Length >= count);
			return File.ReadAllLines(Input(name));
		}

		public void WaitFor(Func<bool> condition)
		{
			// This polls every 100 ms for up to 60 s. A timeout reports both outputs.
			for (DateTime end = DateTime.Now.AddSeconds(60); !condition(); Thread.Sleep(100))
			{
				if (DateTime.Now > end) throw new TimeoutException("Program:\n" + ProgramOutput + "\nJLink stand-in:\n" + StubOutput);
			}
		}

		/// <summary>  Press Ctrl+C in the program's terminal and wait for it to end; its exit code. </summary>
		public int PressCtrlC()
		{
			// Character 3 typed into script's terminal is turned by that terminal into an
			// interrupt for mono.
			program.StandardInput.Write('\u0003');
			program.StandardInput.Flush();
			if (!program.WaitForExit(30000)) throw new TimeoutException("Program:\n" + ProgramOutput);
			// The parameterless wait also waits until the redirected output has been read to its
			// end.
			program.WaitForExit();
			return program.ExitCode;
		}

		private static Process Start(string exe, string folder, StringBuilder output, bool in_terminal)
		{
			Process process = new Process();
			// script with -q, -f, -e and -c runs the command in a new terminal. It flushes output,
			// returns the command's exit code, and writes its transcript to /dev/null. exec leaves
			// mono itself as the process that gets Ctrl+C.
			process.StartInfo = new ProcessStartInfo(in_terminal ? "script" : "mono", in_terminal ? "-qfec \"exec mono '" + exe + "'\" /dev/null" : "\"" + exe + "\"")
			{
				WorkingDirectory = folder,
				UseShellExecute = false,
				RedirectStandardInput = in_terminal,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			if (in_terminal) process.StartInfo.EnvironmentVariables["TERM"] = "xterm";	// Mono's console ignores Ctrl+C under TERM=dumb
			DataReceivedEventHandler append = (sender, e) => { lock (output) output.AppendLine(e.Data); };
			process.OutputDataReceived += append;
			process.ErrorDataReceived += append;
			process.Start();
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			return process;
		}

		public void Dispose()
		{
			foreach (Process process in new[] { program, stub })
			{
				if (process != null && !process.HasExited)
				{
					process.Kill();
					process.WaitForExit();
				}
			}
			// The folder is deleted only after both processes have ended, so neither still has a
			// file in it open.
			Directory.Delete(Folder, true);
		}
	}
}
