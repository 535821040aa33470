/*
 * Passes a MassEntry together with an AddOrEditFlg code to whoever handles the event.
 */
using System;
using LanteNix.SQLHelper.Entry;

namespace LanteNix.Event
{
	public class EventMass : EventArgs
	{
		public EventMass(int flg, MassEntry ms)
		{
			// The flg argument on the next line overwrites this -1 default.
			this._addOrEditFlg = -1;
			this.AddOrEditFlg = flg;
			this.MsEntry = ms;
		}

		public int AddOrEditFlg
		{
			get
			{
				return this._addOrEditFlg;
			}
			set
			{
				this._addOrEditFlg = value;
			}
		}

		public MassEntry MsEntry
		{
			get
			{
				return this._msEntry;
			}
			set
			{
				this._msEntry = value;
			}
		}

		private int _addOrEditFlg;

		private MassEntry _msEntry;
	}
}
