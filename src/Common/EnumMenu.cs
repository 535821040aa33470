/*
 * The pages of the main window's left bar, in the bar's order.
 */
namespace LanteNix.Common
{
    public enum EnumMenu
    {
        Tuoguan = 0,
        MainPage,
        MassSend,
        GroupManage,
        AtuoRespond,
        AddGroupFriend,
        MsgManger
    }
}
