/*
 * Numbered tips that a form can show by name; each carries its text as its description.
 */
using System.ComponentModel;

namespace LanteNix.Common
{
    public class CommonEnums
    {
        public enum Tips
        {
            [Description("请选择好友！")]
            mp07,
            [Description("请选择群聊！")]
            mp957,
            [Description("拉人入群完成。")]
            mp958
        }
    }
}
