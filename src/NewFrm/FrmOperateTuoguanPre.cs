/*
 * PLACEHOLDER
 */
namespace LanteNix.NewFrm
{
    public class FrmOperateTuoguanPre : BaseFrm
    {
        public FrmOperateTuoguanPre(string userName, int index) { }
    }
}
