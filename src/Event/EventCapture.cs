/*
 * Wraps one IsCapture flag, taken from the constructor argument, for handlers of this event.
 */
using System;

namespace LanteNix.Event
{
	public class EventCapture : EventArgs
	{
		public EventCapture(bool isCaped)
		{
			this.IsCapture = isCaped;
		}

		public bool IsCapture
		{
			get
			{
				return this._isCapture;
			}
			set
			{
				this._isCapture = value;
			}
		}

		private bool _isCapture;
	}
}
