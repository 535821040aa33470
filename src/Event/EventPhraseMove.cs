/*
 * Carries one Done flag, given at construction, to the handlers of this event.
 */
using System;

namespace LanteNix.Event
{
	public class EventPhraseMove : EventArgs
	{
		public EventPhraseMove(bool done)
		{
			this.Done = done;
		}

		public bool Done
		{
			get
			{
				return this._done;
			}
			set
			{
				this._done = value;
			}
		}

		private bool _done;
	}
}
