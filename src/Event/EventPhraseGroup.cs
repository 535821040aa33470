/*
 * Describes one phrase group by its tag, name and AddOrEdit code, all taken from the constructor.
 * It also has ParentTag and ParentKey, which callers can set afterwards.
 */
using System;

namespace LanteNix.Event
{
	public class EventPhraseGroup : EventArgs
	{
		public EventPhraseGroup(int tag, string groupName, int addOrEdit)
		{
			// The constructor takes neither parent value, so ParentTag stays -1 and ParentKey
			// stays null until a caller assigns them.
			this._parentTag = -1;
			this.Tag = tag;
			this.GroupName = groupName;
			this.AddOrEdit = addOrEdit;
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

		public string ParentKey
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

		public string GroupName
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

		private int _parentTag;

		private string _parentKey;

		private int _tag;

		private string _groupName;

		private int _addOrEdit;
	}
}
