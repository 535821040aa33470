/*
 * Carries one string, SensitiveKey, taken from the constructor, to the handlers of this event.
 */
using System;

namespace LanteNix.Event
{
	public class AddSensitiveWordEvent : EventArgs
	{
		public AddSensitiveWordEvent(string str)
		{
			this.SensitiveKey = str;
		}

		public string SensitiveKey
		{
			get
			{
				return this._sensitiveKey;
			}
			set
			{
				this._sensitiveKey = value;
			}
		}

		private string _sensitiveKey;
	}
}
