/*
 * PLACEHOLDER
 */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class FrmFMRecord : Form
    {
        public FrmFMRecord(string user, string nickName) { }
    }
}
