/*
 * One contact of a web chat account: a friend, a group, a group member or the account itself, as
 * the service describes it. ShowName is the remark when one is set, else the nickname. SendMsg
 * sends a message through the web chat service of the account named in the message's From.
 */
using LanteNix.Http;
using Newtonsoft.Json.Linq;

namespace LanteNix.Objects
{
    public class WXUser
    {
        public string UserName { get; set; }

        public string NickName { get; set; }

        public string RemarkName { get; set; }

        /// <summary>
        /// The name shown for the contact: its remark, or its nickname when no remark is set.
        /// </summary>
        public string ShowName
        {
            get { return string.IsNullOrEmpty(this.RemarkName) ? this.NickName : this.RemarkName; }
        }

        public string City { get; set; }

        public string Province { get; set; }

        public string Sex { get; set; }

        public string Signature { get; set; }

        /// <summary>
        /// The account that this contact belongs to.
        /// </summary>
        public string WxUserName { get; set; }

        public int VerifyFlag { get; set; }

        public string Ticket { get; set; }

        public string Statues { get; set; }

        public int IsOwer { get; set; }

        public string MemberCount { get; set; }

        /// <summary>
        /// The contact's alias; for a group member, the group's display name.
        /// </summary>
        public string KeyWord { get; set; }

        /// <summary>
        /// For a group member, the group's user name.
        /// </summary>
        public string HeadImgUrl { get; set; }

        public string Remark
        {
            get { return this.RemarkName; }
        }

        public string _Province
        {
            get { return this.Province; }
        }

        public string Wxid
        {
            get { return this.KeyWord; }
        }

        public string AutoId
        {
            get { return this.UserName; }
        }

        /// <summary>
        /// The contact's sex as the service's JSON gives it.
        /// </summary>
        public string strJsonData
        {
            get
            {
                int sex;
                int.TryParse(this.Sex, out sex);
                return new JObject(new JProperty("Sex", sex)).ToString();
            }
        }

        /// <summary>
        /// Sends msg from the account msg.From to msg.To; with showOnly nothing is sent.
        /// </summary>
        public void SendMsg(WXMsg msg, bool showOnly)
        {
            if (!showOnly)
            {
                new WXService(msg.From).SendMsg(msg.Msg, msg.From, msg.To, msg.Type);
            }
        }
    }
}
