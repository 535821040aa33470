/*
 * Passes a Rules object as AddRule, together with an AddOrEdit code, to the handlers of this
 * event.
 */
using System;
using LanteNix.SQLHelper.Entry;

namespace LanteNix.Event
{
	public class EventRules : EventArgs
	{
		public EventRules(int flg, Rules rule)
		{
			// The flg argument replaces this -1 start value straight after.
			this.addOrEdit = -1;
			this.addOrEdit = flg;
			this.AddRule = rule;
		}

		public Rules AddRule
		{
			get
			{
				return this._addRule;
			}
			set
			{
				this._addRule = value;
			}
		}

		public int AddOrEdit
		{
			get
			{
				return this.addOrEdit;
			}
			set
			{
				this.addOrEdit = value;
			}
		}

		private Rules _addRule;

		private int addOrEdit;
	}
}
