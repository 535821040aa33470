/*
 * Carries a single Single flag, set at construction, to the handlers of this event.
 */
using System;

namespace LanteNix.Event
{
	public class EventTuoGuan : EventArgs
	{
		public EventTuoGuan(bool single)
		{
			this.Single = single;
		}

		public bool Single
		{
			get
			{
				return this._single;
			}
			set
			{
				this._single = value;
			}
		}

		private bool _single;
	}
}
