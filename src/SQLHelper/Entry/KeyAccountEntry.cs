/*
 * One row of tb_keyass: a key stored for an account under a type and a rule, with its time.
 */
namespace LanteNix.SQLHelper.Entry
{
    public class KeyAccountEntry
    {
        public string User { get; set; }

        public string Type { get; set; }

        public string Rule { get; set; }

        public string Key { get; set; }

        public string Time { get; set; }
    }
}
