/*
 * PLACEHOLDER
 */
using System;
using System.Windows.Forms;

namespace LanteNix.Common
{
    public class FrmWaittingBoxtingBox : Form
    {
        public FrmWaittingBoxtingBox(EventHandler work) { }
    }
}
