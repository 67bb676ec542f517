using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorsaDex.TemplateEngine {
	
	/// <summary>
	/// This class implements a Dictionary as a Template Array. This means to access key/value pairs nested
	/// inside TemplateArray you would use "array_variable.child_variable". Setting follows the same syntax
	/// and raises an exception if the path does not exist.
	/// </summary>
	[Serializable]
	public class TemplateArray : Dictionary<string, object> {
		/// <summary>
		/// Default constructor
		/// </summary>
		public TemplateArray () { }

		/// <summary>
		/// Pre-populates from an existing Dictionary
		/// </summary>
		/// <param name="dictionary"><see cref="IDictionary"/> to populate <see cref="TemplateArray"/> with</param>
		public TemplateArray(IDictionary<string, object> dictionary) : base(dictionary) { }

		/// <summary>
		/// Pre-populates with an existing comparer
		/// </summary>
		/// <param name="comparer"><see cref="IEqualityComparer"/> to populate <see cref="TemplateArray"/> with</param>
		public TemplateArray(IEqualityComparer<string> comparer) : base(comparer) { }

		/// <summary>
		/// Pre-allocates the capacity of the <see cref="TemplateArray"/>
		/// </summary>
		/// <param name="capacity">capacity of <see cref="TemplateArray"/> to allocate</param>
		public TemplateArray(int capacity) : base(capacity) { }

		/// <summary>
		/// Pre-populates from an existing <see cref="Dictionary"/> with a comparator
		/// </summary>
		/// <param name="dictionary"><see cref="IDictionary"/> to populate <see cref="TemplateArray"/> with</param>
		/// <param name="comparer"><see cref="IEqualityComarer"/> to populate <see cref="TemplateArray"/> with</param>
		public TemplateArray(IDictionary<string, object> dictionary, IEqualityComparer<string> comparer) : base(dictionary, comparer) { }

		/// <summary>
		/// Pre-populates with an existing comparer and allocates a capacity
		/// </summary>
		/// <param name="capacity">capacity of <see cref="TemplateArray"/> to allocate</param>
		/// <param name="comparer">comparer to populate <see cref="TemplateArray"/> with</param>
		public TemplateArray(int capacity, IEqualityComparer<string> comparer) : base(capacity, comparer) { }

		/// <summary>
        /// Deserialization constructor for the TemplateArray
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> of the <see cref="TemplateArray"/></param>
		/// <param name="context">The <see cref="StreamingContext"/> of the <see cref="TemplateArray"/></param>
		protected TemplateArray(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Whether TemplateArray contains a path
		/// </summary>
		/// <param name="path">Path to test</param>
		/// <returns>True if exists</returns>
		public bool ContainsKey(string path) {
			// Takes the leading word of the path. For "a.b.c" this gives "a", and the rest ("b.c")
			// is looked up one level down after skipping one separator character.
			Match m = Regex.Match(path, "^\\w+(?=\\.)?");
			if (m.Success && base.ContainsKey(m.Value)) {
				object obj = base[m.Value];
				// A dotted path counts only when every step before the last is itself a
				// TemplateArray. Any other value in the middle makes the path absent.
				return m.Length == path.Length || (obj is TemplateArray && ((TemplateArray)obj).ContainsKey(path.Substring(m.Length+1)));
			}
			return false;
		}

		/// <summary>
		/// Overriden indexer to work on foot.bar style strings
		/// </summary>
		/// <exception cref="System.IndexOutOfRangeException">Exception is raised when path doesn't exists</exception>
		public new object this[string path] {
			get {
				Match m = Regex.Match(path, "^\\w+(?=\\.)?");
				if (m.Success && base.ContainsKey(m.Value)) {
					object obj = base[m.Value];
					// If a step in the middle is not a TemplateArray, control falls through to the
					// throw, the same as for a missing key.
					if (m.Length != path.Length) {
						if (obj is TemplateArray)
							return ((TemplateArray)obj)[path.Substring(m.Length + 1)];
					} else {
						return obj;
					}
				}
				// Missing paths raise IndexOutOfRangeException rather than KeyNotFoundException,
				// so callers must catch that type.
				throw new IndexOutOfRangeException("Path " + path + " not found");
			}
			// The setter never creates keys. Only an existing leaf at the end of an existing path
			// can be replaced.
			set {
				Match m = Regex.Match(path, "^\\w+(?=\\.)?");
				if (m.Success && base.ContainsKey(m.Value)) {
					if (m.Length != path.Length) {//this means the object is a sub-object
						if (base[m.Value] is TemplateArray) {
							((TemplateArray)base[m.Value])[path.Substring(m.Length + 1)] = value;
						} else {
							throw new IndexOutOfRangeException("Path " + path + " not found");
						}
					} else {
						base[m.Value] = value;
					}
				} else {
					throw new IndexOutOfRangeException("Path " + path + " not found");
				}
			}
		}

		/// <summary>
		/// The key is taken literally, not as a path. "a.b" becomes one top-level key, and nested
		/// values are not touched.
		/// </summary>
		public void Update(string key, object value) {
			if (base.ContainsKey(key)) base[key] = value;
			else Add(key, value);
		}
	}
}
