/*
 * Declares the handler signature used to report a mass send from this form.
 */
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public partial class FrmOperateMass : BaseFrm
    {
        /// <summary>
        /// Handlers receive the raising object and its EventMass argument.
        /// </summary>
        public delegate void DelMass(object sender, EventMass e);
    }
}
