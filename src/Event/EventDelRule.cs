/*
 * Pairs a DelEntry with an AddOrEdit code, both taken from the constructor, so a handler can act
 * on that entry.
 */
using System;
using LanteNix.SQLHelper.Entry;

namespace LanteNix.Event
{
	public class EventDelRule : EventArgs
	{
		public EventDelRule(int opFlg, DelEntry del)
		{
			this.AddOrEdit = opFlg;
			this.Del = del;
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

		public DelEntry Del
		{
			get
			{
				return this._del;
			}
			set
			{
				this._del = value;
			}
		}

		private int _addOrEdit;

		private DelEntry _del;
	}
}
