/*
 * Keeps settings for one file path as sections of key/value pairs, using private fields for the
 * path, an XmlDocument and its root node. The readers return null for any section and key, and the
 * constructor and IniWriteValue have empty bodies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Runtime.CompilerServices;

namespace QuariNex
{
	/// <summary>
	/// An INI File handling class using XML.
	/// </summary>
	public class IniFile
	{

		/// <summary>
		/// The path the file will be saved to.
		/// </summary>
		private string Path;


		/// <summary>
		/// The XML document describing the Ini file.
		/// </summary>
		private XmlDocument xDoc;
		private XmlNode root;


		/// <summary>
		/// Creates a new IniFile instance and loads the current ini file, if it exists, and if not then it creates a new all root Ini file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public IniFile(string path)
		{
		}


        /// <summary>
        /// Write Data to the INI File
        /// </summary>       
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void IniWriteValue(string section, string key, string value)
		{
		}



		/// <summary> Read Key Value from key and section
		/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string IniReadValue(string section, string key)
		{
			// Returns null for every section and key, so a caller cannot use this result to tell a
			// missing key from a present one.
			return null;
		}

		/// <summary>
		/// Allows to return all key value pairs inside a section.
		/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KeyValuePair<string, string>[] IniReadAllChildValues(string section)
		{
			// Returns null rather than an empty array, even for a section that would have no keys,
			// so callers must null-check before iterating the pairs.
			return null;
		}

	}

}
