using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace ZENBERA.Utils.IO
{
	/// <summary>
	/// All readers should derive from this.
	/// </summary>
	public class BaseTextFileReader : IDisposable
	{
		public const int TRIAL_ROW_COUNT = 100;

		#region Private Fields

		private string _filename;
		private StreamReader _streamReader;
		private string _line;
		private DataTable _data;
		private bool _headers;
		private List<string> _warnings;
		private long _lineCounter;
		private bool _trialMode;
		private bool _ignoreLastLine;
		private string[] _ignorables;
		private bool _imported;

		#endregion
		#region Constructor / Destructor

		public BaseTextFileReader(string filename, bool headers)
			: this( filename, headers, false, false, null) { }

		public BaseTextFileReader(string filename, bool headers, bool trialMode, 
			bool ignoreLastline, string[] ignorables)
		{
			_filename = filename;
			_headers = headers;
			_data = new DataTable();
			_trialMode = trialMode;
			_ignoreLastLine = ignoreLastline;
			_ignorables = ignorables;
		}

		~BaseTextFileReader()
		{
			this.Dispose();
		}

		#endregion
		#region Public Properties

		public DataTable ImportedData
		{
			get 
			{
				return GetImportedData();	
			}
		}

		public string[] Warnings
		{
			get 
			{
				// Stays null, not an empty array, until the first warning is added.
				if (_warnings != null)
				{
					return _warnings.ToArray();
				}
				else
				{
					return null;
				}
			}
		}

		public bool HasWarnings
		{
			get { return (_warnings != null && _warnings.Count > 0); }
		}

		#endregion
		#region Protected Properties

		protected DataTable Data
		{
			get{return _data;}
		}

		#endregion
		#region Protected Methods

		protected virtual void OpenFile()
		{
			if (!File.Exists(_filename)) { throw new FileNotFoundException(); }
			_streamReader = new StreamReader(_filename);
			_lineCounter = 0;
		}

		protected virtual void ReadHeader()
		{

		}

		protected virtual void CloseFile()
		{
			if (_streamReader != null)
			{
				_streamReader.Close();
				_streamReader.Dispose();
				_streamReader = null;
			}
		}

		protected virtual DataTable GetImportedData()
		{
			if (_imported) { return _data; }
			OpenFile();
			if (_headers) { ReadHeader(); }
			while (ReadNextLine())
			{
				if (_trialMode && _lineCounter >= TRIAL_ROW_COUNT) { break; }
				
				if (_line == null) { break; }
				_streamReader.Peek();

				if (_ignoreLastLine && _streamReader.Peek() == -1) { break; }

				string[] fields = ParseLine();
				if (fields != null)
				{
					CheckColumnCount(fields.Length);
					_data.Rows.Add(fields);
				}
			}
			_imported = true;
			return _data;
		}

		protected void CheckColumnCount(int requiredCount)
		{
			bool warned = false;
			// DataRowCollection.Add throws when given more values than there are columns, so the
			// missing columns are added first.
			while (_data.Columns.Count < requiredCount) 
			{ 
				_data.Columns.Add(GetUniqueColumnName("Column", true)); 
				warned = true;
			}
			// Without headers every column is made here, so only files with headers get the
			// warning.
			if (warned && _headers)
			{
				AddWarning ("The number of data fields was greater than the number of corresponding headers. Additional headers added.");
			}
		}

		protected string GetUniqueColumnName(string columnName, bool alwaysAddNumber)
		{
			int i = 0;
			// With alwaysAddNumber the names run Column0, Column1; without it they run Column,
			// then Column1.
			string name = columnName + (alwaysAddNumber ? i.ToString() : "");
			while (_data.Columns.IndexOf(name) >= 0) { i++; name = columnName + i.ToString(); }
			return name;
		}

		protected virtual void ResetPosition()
		{
			_streamReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
			_lineCounter = 0;
		}

		protected virtual string ReadLine()
		{
			if (_streamReader.EndOfStream) { return null; }
			string line = _streamReader.ReadLine();

			if (_ignoreLastLine)
			{
				// Nothing left after this read means it was the final line; returning null drops
				// it and ends the loop.
				if (_streamReader.EndOfStream || _streamReader.Peek() == -1) { return null; }
			}

			if (_ignorables != null)
			{

				foreach (string ignorable in _ignorables)
				{
					// A line holding any marker is skipped and the next line is read instead.
					if (line.Contains(ignorable)) 
					{
						return ReadLine();
					}
				}
			}

			// Only lines handed back are counted, and warnings and the trial limit use this count.
			_lineCounter++;

			return (line == null) ? string.Empty : line;
		}

		protected virtual bool ReadNextLine()
		{
			_line = ReadLine();
			return (_line != null);
		}

		protected virtual string[] ParseLine()
		{
			return Parse(_line);
		}

		protected virtual string[] Parse(string line)
		{
			// By default the whole line becomes a single field.
			return new string[] {line};
		}
		
		protected virtual void AddWarning(string warning)
		{
			if (_warnings == null)
			{
				_warnings = new List<string>();
			}
			_warnings.Add(string.Format("{0}, line {1}", warning, _lineCounter));
		}

		#endregion
		#region Public Methods

		public void Dispose()
		{
			this.CloseFile();
		}

		#endregion
	}
}
