using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace ZalleVia.QExport.Utils
{
	/// <summary>
	/// An INI file of [Section] blocks holding Key=Value lines. Every change is written to the
	/// file at once; names are compared without regard to case.
	/// </summary>
	public class CIniFile
	{
		private string _fileName;
		// Section name -> ordered Key -> Value list; both keep the order of the file.
		private OrderedDictionary _sections = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);

		public CIniFile(string FileName)
		{
			_fileName = FileName;
			if (!File.Exists(FileName)) return;
			OrderedDictionary section = null;
			foreach (string raw in File.ReadAllLines(FileName, Encoding.UTF8))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line[0] == ';') continue;
				if (line[0] == '[' && line.EndsWith("]"))
				{
					section = GetSection(line.Substring(1, line.Length - 2).Trim(), true);
				}
				else if (section != null && line.IndexOf('=') > 0)
				{
					int p = raw.IndexOf('=');
					section[raw.Substring(0, p).Trim()] = raw.Substring(p + 1);
				}
			}
		}

		public string FileName
		{
			get { return _fileName; }
		}

		private OrderedDictionary GetSection(string Section, bool Create)
		{
			OrderedDictionary section = _sections[Section] as OrderedDictionary;
			if (section == null && Create)
			{
				section = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
				_sections[Section] = section;
			}
			return section;
		}

		public string ReadValue(string Section, string Key, string Default)
		{
			OrderedDictionary section = GetSection(Section, false);
			if (section == null || !section.Contains(Key)) return Default;
			return (string)section[Key];
		}

		public void WriteValue(string Section, string Key, string Value)
		{
			GetSection(Section, true)[Key] = Value == null ? string.Empty : Value;
			UpdateFile();
		}

		/// <summary>
		/// Returns the key names of a section in file order, or null when there is no such section.
		/// </summary>
		public void ReadValues(string Section, ref Array Keys)
		{
			OrderedDictionary section = GetSection(Section, false);
			if (section == null)
			{
				Keys = null;
				return;
			}
			string[] keys = new string[section.Count];
			section.Keys.CopyTo(keys, 0);
			Keys = keys;
		}

		public void RemoveSection(string Section)
		{
			_sections.Remove(Section);
			UpdateFile();
		}

		private void UpdateFile()
		{
			StringBuilder sb = new StringBuilder();
			foreach (DictionaryEntry s in _sections)
			{
				sb.Append('[').Append(s.Key).Append("]\r\n");
				foreach (DictionaryEntry kv in (OrderedDictionary)s.Value)
					sb.Append(kv.Key).Append('=').Append(kv.Value).Append("\r\n");
				sb.Append("\r\n");
			}
			File.WriteAllText(_fileName, sb.ToString(), Encoding.UTF8);
		}
	}
}
