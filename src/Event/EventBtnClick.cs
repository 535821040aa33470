/*
 * Hands a single integer Result, given at construction, to whoever handles the event.
 */
using System;

namespace LanteNix.Event
{
	public class EventBtnClick : EventArgs
	{
		public EventBtnClick(int resu)
		{
			this.Result = resu;
		}

		public int Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		private int _result;
	}
}
