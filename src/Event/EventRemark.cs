/*
 * Carries an Index and a NewRemark string, both taken from the constructor, so a handler can apply
 * the remark to that index.
 */
using System;

namespace LanteNix.Event
{
	public class EventRemark : EventArgs
	{
		public EventRemark(int index, string remark)
		{
			this.Index = index;
			this.NewRemark = remark;
		}

		public int Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}

		public string NewRemark
		{
			get
			{
				return this._newRemark;
			}
			set
			{
				this._newRemark = value;
			}
		}

		private int _index;

		private string _newRemark;
	}
}
