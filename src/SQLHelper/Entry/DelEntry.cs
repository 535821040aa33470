/*
 * One banned-word rule as hosting applies it: the rule's name, the groups it watches (a '|' list of
 * group names), its words (a '|' list) and whether it is on.
 */
namespace LanteNix.SQLHelper.Entry
{
    public class DelEntry
    {
        public int Id { get; set; }

        public string DelRuleName { get; set; }

        public string Groups { get; set; }

        public bool Start { get; set; }

        public string DelSensiKey { get; set; }
    }
}
