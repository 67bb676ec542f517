/*
 * Turns processed template objects into a readable, seekable byte buffer whose commands fire as
 * events during reading. The constructor encodes all text with Encoding.Default and files each
 * command under the byte offset where it sits in that text. Read copies bytes forward from
 * Position and raises TemplateEvent for the commands at an offset when reading reaches it.
 * Serialization stores the encoding's code page, the position, the text, the command map and the
 * printer type.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;

using LorsaDex.Constants;
using LorsaDex.TemplateEngine.TemplateObjects;
using LorsaDex.TemplateEngine.Plugins;

namespace LorsaDex.TemplateEngine {
	
	/// <summary>
	/// Implements a Stream archetecture on top of Template System.
	/// </summary>
	[Serializable]
	public class TemplateOutput : ISerializable {
		public class TemplateEventArgs : EventArgs {
			private string command;
			private Dictionary<string,string> parameters;
			/// <summary>
			/// Copies the command name and parameters into a new dictionary, so handlers work on
			/// their own copy.
			/// </summary>
			internal TemplateEventArgs(TemplateCommand command) {
				this.command = command.Command;
				this.parameters = new Dictionary<string, string>();
				foreach(string key in command.ParameterKeys)
					this.parameters.Add(key, command[key]);
			}
			
			public string Command {
				get { return command; }
			}
			
			public Dictionary<string, string> Parameters {
				get { return parameters; }
			}
		}
		
		private long position;
		private byte[] data;
		private Encoding encoding;
		/// <summary>
		/// Maps a byte offset in data to the commands placed there, in template order; commands at
		/// the same offset share one list.
		/// </summary>
		private Dictionary<long, List<TemplateCommand>> commands = new Dictionary<long, List<TemplateCommand>>();
		private PrinterTypes printer_type;
		
		public event EventHandler<TemplateEventArgs> TemplateEvent;
		
		private void OnTemplateEvent(long current_position) {
			// Nothing marks commands as fired, so reading an offset again after a Seek raises its
			// commands again; with no subscribers they are skipped.
			if(TemplateEvent != null) {	
				foreach(TemplateCommand command in commands[current_position]) {
					TemplateEventArgs args = new TemplateEventArgs(command);
					TemplateEvent(this, args);
				}
            }
		}
		
		internal TemplateOutput(ITemplateObject[] objects, PrinterTypes printer_type) {
			this.encoding = Encoding.Default;
			this.printer_type = printer_type;
			StringBuilder data = new StringBuilder();
			
			foreach(ITemplateObject obj in objects) {
				if(obj is TemplateText) {
					data.Append(((TemplateText)obj).Text);
				} else if(obj is TemplateCommand) {
					TemplateCommand cmd = (TemplateCommand)obj;
					// The offset is the byte count of the text so far, so with a multi-byte
					// encoding it can differ from the character count.
					long cmd_position = encoding.GetByteCount(data.ToString());
					if(!commands.ContainsKey(cmd_position))
						commands.Add(cmd_position, new List<TemplateCommand>());
					commands[cmd_position].Add(cmd);
                } else {
                    // Only text and command objects are accepted, so every other object must
                    // already have been processed into these.
                    throw new InvalidCastException("Unsupported Template Object Type");
				}
			}
			
			this.data = encoding.GetBytes(data.ToString());
		}

		#region Serialization
		private string SERIALIZE_ENCODING = "encoding";
		private string SERIALIZE_POSITION = "position";
		private string SERIALIZE_DATA = "data";
		private string SERIALIZE_COMMANDS = "commands";
		private string SERIALIZE_PRINTERTYPE = "printertype";

		protected TemplateOutput(SerializationInfo info, StreamingContext context) {
			encoding = Encoding.GetEncoding(info.GetInt32(SERIALIZE_ENCODING));
			position = info.GetInt64(SERIALIZE_POSITION);
			// The data was saved as a string decoded with the same encoding, and is re-encoded
			// here.
			data = encoding.GetBytes(info.GetString(SERIALIZE_DATA));
			commands = (Dictionary<long, List<TemplateCommand>>)info.GetValue(SERIALIZE_COMMANDS, typeof(Dictionary<long, List<TemplateCommand>>));
			printer_type = (PrinterTypes)info.GetInt32(SERIALIZE_PRINTERTYPE);
		}
		#endregion
		
		#region System.IO.Stream Properties
		public Encoding Encoding {
			get { return encoding; }
		}

		public PrinterTypes PrinterType {
			get {
				return printer_type;
			}
		}
		
		public bool CanRead {
			get { return true; }
		}
		
		public bool CanSeek {
			get { return true; }
		}
		
		public bool CanWrite {
			get { return false; }
		}
		
		public void Flush() { }
		
		public long Length {
			get { return data.Length; }
		}
		
		public long Position {
			get { return position; }
			set { position = value; }
		}
		#endregion
		
		#region System.IO.Stream methods
		public int Read(byte[] buffer, int offset, int count) {
			long initial_position = position;
			//a command after the last text fires when the reader reaches the end
			if(position == data.Length && commands.ContainsKey(position))
				OnTemplateEvent(position);
			// Example: with data "AB" and a command at offset 1, reading 10 bytes from 0 copies
			// "A" and returns 1; the next Read fires the command, then copies "B".
			for(int i=0; i < count && position < data.Length; i++) {
				if(commands.ContainsKey(position)) {
                    //if the command is at the start of this read, fire it now;
                    //otherwise stop here and fire it on the next call.
                    if (i != 0) break;
                    OnTemplateEvent(position);
                }
                
				buffer[offset+i] = data[position];
				position++;
			}
			
			// Can return fewer bytes than count before the end because of a command stop, and
			// returns 0 at or past the end.
			return (int)(position-initial_position);
		}
		
		public long Seek(long offset, SeekOrigin origin) {
			switch(origin) {
				case SeekOrigin.Begin:
					position = offset;
					break;
				case SeekOrigin.Current:
					position += offset;
					break;
				case SeekOrigin.End:
					// No bounds are checked; a position past Length makes Read return 0.
					position = Length+offset;
					break;
			}
			
			return position;
		}
		
		public void SetLength(long value) {
			throw new NotSupportedException();
		}
		
		public void Write (byte[] buffer, int offset, int count) {
			throw new NotSupportedException();
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue(SERIALIZE_ENCODING, encoding.CodePage);
			info.AddValue(SERIALIZE_POSITION, position);
			info.AddValue(SERIALIZE_DATA, encoding.GetString(data));
			info.AddValue(SERIALIZE_COMMANDS, commands, typeof(Dictionary<long, List<TemplateCommand>>));
			info.AddValue(SERIALIZE_PRINTERTYPE, (int)printer_type);
		}
		#endregion
	}
}
