/*
 * One row of tb_deletehelp as text: the account, the groups, the whitelisted friends, the rule
 * switch and the rule's own status.
 */
namespace LanteNix.SQLHelper.Entry
{
    public class DelHelper
    {
        public string Id { get; set; }

        public string User { get; set; }

        public string Groups { get; set; }

        public string Friends { get; set; }

        public string Del { get; set; }

        public string Status { get; set; }
    }
}
