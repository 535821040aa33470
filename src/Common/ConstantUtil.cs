/*
 * Fixed texts that the account form matches and builds messages with: switch and weekday tokens,
 * the markers of the web chat service's message texts, the placeholders of greeting templates and
 * the INI suffix of an account's settings file.
 */
namespace LanteNix.Common
{
    public class ConstantUtil
    {
        /// <summary>
        /// A switch that is on; also Monday's token in a schedule's weekdays.
        /// </summary>
        public static string OPEN = "1";
        /// <summary>
        /// The weekday tokens from Tuesday to Sunday.
        /// </summary>
        public static string CLOSE = "2";
        public static string MAYBE = "3";
        public static string PLATFORM_IOS = "4";
        public static string PLATFORM_AN = "5";
        public static string PLATFORM_WX = "6";
        public static string PLATFORM_WB = "7";
        /// <summary>
        /// Parts a group message into its sender and its text, and a join notice into the inviter
        /// and the quoted newcomer.
        /// </summary>
        public static string JOIN = ":<br/>";
        /// <summary>
        /// Follows the quoted name of a member who left a group.
        /// </summary>
        public static string EXIT = "退出了群聊";
        /// <summary>
        /// Joins stored names.
        /// </summary>
        public static string JB = "#";
        /// <summary>
        /// The inviter written as this account.
        /// </summary>
        public static string RES_ME = "你";
        /// <summary>
        /// Greeting placeholders: the inviter, the inviter mentioned, the member, the member
        /// mentioned.
        /// </summary>
        public static string PATH_AJ = "[邀请人]";
        public static string PATH_AD = "[@邀请人]";
        public static string PATH_AK = "[成员]";
        public static string AM = "[@成员]";
        /// <summary>
        /// Marks a reply or a sent message that carries a file or a picture.
        /// </summary>
        public static string PATH_AF = "links";
        public static string MSG_WAIT_UPLOAD = "正在上传，请稍候...";
        public static string INI_SUFFIX = ".ini";
    }
}
