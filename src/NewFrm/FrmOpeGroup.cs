/*
 * PLACEHOLDER
 */
using System.Collections.Generic;
using LanteNix.Event;

namespace LanteNix.NewFrm
{
    public class FrmOpeGroup : BaseFrm
    {
        public delegate void DelSeleFri(object sender, EventSelectFriend e);
        public event DelSeleFri EventSeleFri;
        public FrmOpeGroup(string userName, List<string> selected) { }
    }
}
