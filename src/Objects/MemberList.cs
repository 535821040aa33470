/*
 * One member entry of a create-chatroom request.
 */
namespace LanteNix.Objects
{
    public class MemberList
    {
        public string UserName { get; set; }
    }
}
