/*
 * Carries one key/value entry between screens, together with a Type code, a Path string and the
 * RowID of its stored row. The constructor sets all five values, and the setters can change them
 * later.
 */
using System;

namespace LanteNix.Event
{
	public class AddEditKeyValueEvent : EventArgs
	{
		public AddEditKeyValueEvent(int type, string key, string value, string path, int rowid)
		{
			this.Type = type;
			this.Key = key;
			this.Value = value;
			this.Path = path;
			this._rowID = rowid;
		}

		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		public string Key
		{
			get
			{
				return this._key;
			}
			set
			{
				this._key = value;
			}
		}

		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}

		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}

		public int RowID
		{
			get
			{
				return this._rowID;
			}
			set
			{
				this._rowID = value;
			}
		}

		private int _type;

		private string _key;

		private string _value;

		private string _path;

		private int _rowID;
	}
}
