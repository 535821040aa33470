/*
 * One chat message: sender, receiver, type, text and when it was sent or received.
 */
using System;

namespace LanteNix.Objects
{
    public class WXMsg
    {
        public string From { get; set; }

        public string To { get; set; }

        public bool Readed { get; set; }

        public DateTime Time { get; set; }

        public int Type { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// The JSON of a friend request (type 37), kept so the request can be accepted.
        /// </summary>
        public string RecommendInfo { get; set; }

        /// <summary>
        /// The stored time text of a logged message.
        /// </summary>
        public string MsgTime { get; set; }
    }
}
