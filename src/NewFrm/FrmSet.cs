/*
 * PLACEHOLDER
 */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class FrmSet : Form
    {
        public FrmSet(int page) { }
    }
}
