/*
 * Base class of the program's dialog forms (FrmOperate*, FrmOpeFriend, FrmOpeGroup). The derived
 * forms use only what Form offers, so it adds nothing to Form.
 */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class BaseFrm : Form
    {
    }
}
