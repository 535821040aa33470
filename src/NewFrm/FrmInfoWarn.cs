/*
 * PLACEHOLDER
 */
using System.Windows.Forms;
using LanteNix.Event;

namespace LanteNix.NewFrm
{
    public class FrmInfoWarn : Form
    {
        public enum InfoType { ChoiceBtn = 2 }
        public enum ResultType { Cancel = 1, Choice = 2 }
        public delegate void DelBtnClick(object sender, EventBtnClick e);
        public event DelBtnClick EventClick;
        public FrmInfoWarn(string title, string text, int type) { }
        public FrmInfoWarn(string title, string text, InfoType type) : this(title, text, (int)type) { }
    }
}
