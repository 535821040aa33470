/*
 * One accepted friend request (tb_agree_apply): who accepted it, the applier and when it was
 * accepted.
 */
namespace LanteNix.SQLHelper.Entry
{
    public class ApplyEntry
    {
        public string User { get; set; }

        public int Type { get; set; }

        public string AgreeTime { get; set; }

        public string Applier { get; set; }

        public string ApplierUserName { get; set; }

        public string Provence { get; set; }

        public string City { get; set; }

        public string Sex { get; set; }

        public string Signature { get; set; }

        public string TimeStamp { get; set; }
    }
}
