/*
 * PLACEHOLDER
 */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class FrmSetRules : Form
    {
    }
}
