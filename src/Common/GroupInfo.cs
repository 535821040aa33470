/*
 * A plain data holder for one group: its identifiers, member count kept as a string, member lists
 * and gender tallies. Nothing here computes any field or keeps the fields consistent; MaleCount,
 * FemaleCount and GroupMemberCount are not derived from GroupUserList. Both list fields start null
 * until assigned.
 */
using System.Collections.Generic;
using LanteNix.Objects;

namespace LanteNix.Common
{
    public class GroupInfo
    {
        /// <summary>
        /// 群主UserName
        /// </summary>
        private string _groupUserName;
        /// <summary>
        /// 群NickName
        /// </summary>
        private string _groupNickName;
        /// <summary>
        /// 群人数
        /// </summary>
        private string _groupMemberCount;
        /// <summary>
        /// These two lists are independent; nothing here keeps them the same length or order, or
        /// fills either one from the other.
        /// </summary>
        private List<WXUser> _groupUserList;
        private List<string> _groupNickList;
        //定义性别计数器
        private int _MaleCount;
        private int _femaleCount;

        public string GroupUserName
        {
            get { return _groupUserName; }
            set { _groupUserName = value; }
        }

        public string GroupNickName
        {
            get { return _groupNickName; }
            set { _groupNickName = value; }
        }

        public string GroupMemberCount
        {
            get { return _groupMemberCount; }
            set { _groupMemberCount = value; }
        }

        public List<WXUser> GroupUserList
        {
            get { return _groupUserList; }
            set { _groupUserList = value; }
        }

        public List<string> GroupNickList
        {
            get { return _groupNickList; }
            set { _groupNickList = value; }
        }

        public int MaleCount
        {
            get { return _MaleCount; }
            set { _MaleCount = value; }
        }

        public int FemaleCount
        {
            get { return _femaleCount; }
            set { _femaleCount = value; }
        }
    }
}
