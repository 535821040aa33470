/*
 * Describes one phrase item: an AddOrEdit code, the parent's tag and name, and the item's own tag,
 * title and value, all taken from the constructor.
 */
using System;

namespace LanteNix.Event
{
	public class EventPhrase : EventArgs
	{
		public EventPhrase(int flg, int parentTag, string parentName, int tag, string title, string value)
		{
			// The arguments below replace these 0 and -1 defaults at once, so every field ends up
			// holding a constructor value.
			this._addOrEdit = 0;
			this._parentTag = -1;
			this.AddOrEdit = flg;
			this.ParentTag = parentTag;
			this.ParentValue = parentName;
			this.Tag = tag;
			this.Value = value;
			this.Title = title;
		}

		public int AddOrEdit
		{
			get
			{
				return this._addOrEdit;
			}
			set
			{
				this._addOrEdit = value;
			}
		}

		public int ParentTag
		{
			get
			{
				return this._parentTag;
			}
			set
			{
				this._parentTag = value;
			}
		}

		/// <summary>
		/// ParentValue reads and writes the _parentKey field.
		/// </summary>
		public string ParentValue
		{
			get
			{
				return this._parentKey;
			}
			set
			{
				this._parentKey = value;
			}
		}

		public int Tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				this._tag = value;
			}
		}

		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		/// <summary>
		/// Value reads and writes the _groupName field.
		/// </summary>
		public string Value
		{
			get
			{
				return this._groupName;
			}
			set
			{
				this._groupName = value;
			}
		}

		private int _addOrEdit;

		private int _parentTag;

		private string _parentKey;

		private int _tag;

		private string _title;

		private string _groupName;
	}
}
