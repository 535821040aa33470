/* Only the type of a CommonSysPara slot that nothing constructs or touches; an empty form. */
using System.Windows.Forms;

namespace LanteNix.NewFrm
{
    public class FrmFMFlagGroup : Form
    {
    }
}
