using System.Data;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void FirstStartCreatesEveryTable()
        {
            DataTable tables = SqliteBll.GetAllTables();
            foreach (string name in new[] { "tb_message", "tb_phrases", "tb_timeMass", "tb_del", "tb_strate_help", "tb_deletehelp", "tb_ruleResp", "tb_keyass", "tb_automalpha", "tb_phrase_group", "tb_strate", "tb_agree_apply" })
            {
                Assert.Single(tables.Select("type = 'table' and name = '" + name + "'"));
            }
        }
    }
}
