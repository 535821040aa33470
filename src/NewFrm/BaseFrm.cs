/*
 * PLACEHOLDER: the base of the program's dialog forms.
 */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class BaseFrm : Form
    {
    }
}
