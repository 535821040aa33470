/*
 * Hands a list of strings, SelectList, to the handlers of this event.
 */
using System;
using System.Collections.Generic;

namespace LanteNix.Event
{
	public class EventSelectFriend : EventArgs
	{
		public EventSelectFriend(List<string> list)
		{
			// The argument on the next line replaces this new empty list, so a null argument
			// leaves SelectList null.
			this.selectList = new List<string>();
			this.SelectList = list;
		}

		public List<string> SelectList
		{
			get
			{
				return this.selectList;
			}
			set
			{
				this.selectList = value;
			}
		}

		private List<string> selectList;
	}
}
