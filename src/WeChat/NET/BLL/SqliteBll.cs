/*
 * Stores and reads the assistant's local SQLite data through static methods, each of which builds
 * a SQLiteParameter array, creates a fresh SQLliteHelper and runs one text command, so no
 * connection or state is kept between calls. Reads pass the returned DataTableCollection to
 * GetTable, which yields the first table or null. Inserts append select last_insert_rowid() to the
 * same command and hand the result to GetRowID, which yields the new Id or -1. InsertWxMsg alone
 * reads shared state, the account maps in CommonSysPara, to turn sender and receiver keys into
 * display names before saving. Id lists pass through GetIdList before entering SQL text, and the
 * upgrade methods inspect sqlite_master and then create missing tables or columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using WeChat.NET.DAL;
using LanteNix.SQLHelper.Entry;
using System.Data.SQLite;
using LanteNix.Common;
using LanteNix.Objects;
using System.Runtime.CompilerServices;

namespace WeChat.NET.BLL
{
    /// <summary>
    /// The class holds no fields, so its methods can run in any order; the one exception is the
    /// create and alter methods in the upgrade region, which must run only while their table or
    /// columns are still absent. Every method is marked MethodImplOptions.NoInlining, so the JIT
    /// keeps each one as its own call frame.
    /// </summary>
    public class SqliteBll
    {
        #region 聊天记录
        /// <summary>
        /// 插入聊天记录
        /// </summary>
        /// <param name="nickName">微信昵称</param>
        /// <param name="wxmsg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InsertWxMsg(string nickName, WXMsg wxmsg)
        {
            // Messages are stored only for accounts whose nickname is a key in
            // CommonSysPara.dicMulName; any other nickname returns quietly, with nothing written
            // and no exception.
            if (!CommonSysPara.dicMulName.ContainsKey(nickName))
            {
                return;
            }
            // txtContent starts as the raw message text and may be rewritten below before it is
            // saved.
            string txtContent = wxmsg.Msg;
            // Null or empty text is never stored, so media-only messages with no Msg produce no
            // row.
            if (string.IsNullOrEmpty(txtContent))
            {
                return;
            }
            // dicMulName turns the nickname into the account's user name, which is the key of
            // dicMulAccount. The Dictionary indexer throws KeyNotFoundException if the two maps
            // disagree, and this happens before the try block, so that exception reaches the
            // caller.
            string userName = CommonSysPara.dicMulName[nickName];
            MultiAccount mult = CommonSysPara.dicMulAccount[userName];
            #region 转换昵称
            // from and to receive display names rather than raw keys, so the stored history reads
            // the same way the contact list does.
            string from = string.Empty;
            string to = string.Empty;
            try
            {
                // When wxmsg.From equals this account's user name, the message is outgoing: from
                // becomes the logged-in user's ShowName and to becomes the name mapped from
                // wxmsg.To. Otherwise the message is incoming: from is the mapped sender name and
                // to is the account nickname. For example, with userName u1, a message From u1 To
                // c9 is saved with from set to ShowName and to set to dicNameUser[c9].
                if (wxmsg.From == userName)
                {
                    from = mult.LoginUser.ShowName;
                    to = mult.dicNameUser[wxmsg.To];
                }
                else
                {
                    from = mult.dicNameUser[wxmsg.From];
                    to = nickName;
                }
            }
            catch (Exception)
            {
                // A sender or receiver key that is missing from dicNameUser throws inside the try
                // block and lands here. The message is then skipped instead of being saved under a
                // raw key.
                return;
            }
            if (wxmsg.Msg.Contains(ConstantUtil.JOIN))
            {
                // If the text splits into two or more parts on the separator, the first part is
                // used as a key in dicNameUser and replaced by its mapped name, and the second
                // part is joined back after the separator. Any parts after the second are not
                // carried into txtContent.
                string[] arr = wxmsg.Msg.Split(new string[] { ConstantUtil.JOIN }, StringSplitOptions.None);
                if (arr.Length >= 2)
                {
                    try
                    {
                        // If the first part is not a key in dicNameUser, the lookup throws and the
                        // catch below stores the untouched original message.
                        txtContent = mult.dicNameUser[arr[0]] + ConstantUtil.JOIN + arr[1];
                    }
                    catch (Exception)
                    {
                        txtContent = wxmsg.Msg;
                    }
                }
            } 
            #endregion
            // The values go in as parameters, so message text is never spliced into the SQL. The
            // [user] column receives the nickname, not the internal user name, so every query
            // below that filters on [user] must be given that same nickname to find these rows.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",nickName),
                          new SQLiteParameter("@from",from),
                          new SQLiteParameter("@to",to),
                          new SQLiteParameter("@time",wxmsg.Time),
                          new SQLiteParameter("@text",txtContent),
                          new SQLiteParameter("@type",wxmsg.Type)
                                      };
            // Brackets quote the column names because from and to are SQL keywords and could not
            // otherwise be used as column names.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("insert into tb_message([user],[from],[to],[time],[text],[type])"+
                              " values(@user,@from,@to,@time,@text,@type);", pramary);
        }

        /// <summary>
        /// 根据关键字查询聊天记录
        /// </summary>
        /// <param name="userName">当前账户</param>
        /// <param name="searchUser">查询账户</param>
        /// <param name="txtContent">关键词</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable SearchWxMsg(string userName, string searchUser, string txtContent)
        {
            // The keyword is wrapped in % so that LIKE finds it anywhere in the text. Any % or _
            // inside the keyword also acts as a LIKE wildcard, and an empty keyword matches every
            // non-null text. Only rows whose [from] equals searchUser are returned, so messages
            // sent to that contact are not included.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName),
                          new SQLiteParameter("@text","%"+txtContent+"%"),
                          new SQLiteParameter("@search",searchUser)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select  [from],[to],[time],[text],[type] from tb_message where [user]=@user and `text` like @text and [from]=@search;", pramary);
            // GetTable hands back the first result table, or null when the helper returned no
            // table at all.
            return GetTable(tables);
        }
        /// <summary>     
        /// 根据账户查询记录数量      
        /// </summary>
        /// <param name="nickName">账户昵称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTableCollection GetMsgCount(string nickName)
        {
            // Returns the raw collection instead of a table. The count is in tables[0].Rows[0][0]
            // and is 0 when the nickname has no stored messages.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",nickName)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select count(1) from tb_message where [user]=@user;", pramary);
            return tables;
        }
        /// <summary>
        /// 根据账户查询历史聊天记录
        /// </summary>
        /// <param name="userName">当前账户</param>
        /// <param name="searchUser">查询账户</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMsgByUserNameAndTime(string userName, string searchUser, string starttime, string endtime)
        {
            // starttime is inclusive and endtime is exclusive. Both are compared with the stored
            // time values as they are, so they must use the same format that InsertWxMsg wrote for
            // the range to be chronological. As in SearchWxMsg, only messages sent by searchUser
            // are returned.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName),
                          new SQLiteParameter("@search",searchUser),
                          new SQLiteParameter("@starttime",starttime),
                          new SQLiteParameter("@endtime",endtime)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select  [from],[to],[time],[text],[type] from tb_message where user=@user and time>=@starttime and time<@endtime and [from]=@search;", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 根据账户查询聊天记录
        /// </summary>
        /// <param name="userName">当前账户</param>
        /// <param name="fromtoUser">查询账户</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMsgByUserName(string userName, string fromtoUser)
        {
            // Matches both directions of a conversation, returning messages from fromtoUser as
            // well as messages to fromtoUser. SearchWxMsg and GetMsgByUserNameAndTime filter on
            // [from] only.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName),
                          new SQLiteParameter("@fromto",fromtoUser)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select  [from],[to],[time],[text],[type] from tb_message where [user]=@user and ([from]=@fromto or [to]=@fromto);", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 获取聊天记录联系对象
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetDistinctGroup(string userName)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            // One command with two statements returns two tables: the distinct senders in
            // tables[0], then the distinct receivers in tables[1]. Both indexes are read below, so
            // both statements must stay in this order.
            DataTableCollection tables = sqlHelper.GetTableText
                ("select distinct([from]) from tb_message where [user]=@user;"+
                 "select distinct([to]) from tb_message where [user]=@user;", pramary);
            List<string> list = new List<string>();
            // Senders come first and receivers after them. Duplicates and the userName value
            // itself are skipped. For example, senders {A, me} and receivers {B, A} with userName
            // me give [A, B]. list.Contains scans the list each time, so the merge grows with the
            // square of the number of contacts.
            for (int i = 0; i < tables[0].Rows.Count; i++)
            {
                if (!list.Contains(tables[0].Rows[i][0].ToString())&&tables[0].Rows[i][0].ToString()!=userName)
                {
                    list.Add(tables[0].Rows[i][0].ToString());
                }
            }
            for (int i = 0; i < tables[1].Rows.Count; i++)
            {
                if (!list.Contains(tables[1].Rows[i][0].ToString())&&tables[1].Rows[i][0].ToString()!=userName)
                {
                    list.Add(tables[1].Rows[i][0].ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// 获取聊天记录时间
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMsgTime(string userName)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            // Returns each distinct stored time value once for the account. No sort is applied, so
            // the row order is whatever SQLite produces.
            DataTableCollection tables = sqlHelper.GetTableText
                ("select distinct([time]) from tb_message where [user]=@user;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 获取各联系对象的最新聊天时间
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMsgLastTime(string userName)
        {
            // One row per sender and receiver pair, [from], [to] and the pair's latest [time],
            // newest first, so the first row seen for a contact carries its latest time.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select [from],[to],max([time]) from tb_message where [user]=@user group by [from],[to] order by max([time]) desc;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 获取聊天记录联系对象
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetDistinctGroupByTime(string userName, string starttime, string endtime)
        {
            // Unlike GetMsgByUserNameAndTime, both bounds here are inclusive. A message stamped
            // exactly at endtime is therefore counted here as a contact but is not returned by
            // that history query.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName),
                          new SQLiteParameter("@starttime",starttime),
                          new SQLiteParameter("@endtime",endtime)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select distinct([from]) from tb_message where [user]=@user and [time]>=@starttime and [time]<=@endtime;"+
                 "select distinct([to]) from tb_message where [user]=@user and  [time]>=@starttime and [time]<=@endtime;", pramary);
            List<string> list = new List<string>();
            // The merge is the same as in GetDistinctGroup: senders first, then receivers, with
            // duplicates and userName left out.
            for (int i = 0; i < tables[0].Rows.Count; i++)
            {
                if (!list.Contains(tables[0].Rows[i][0].ToString())&&tables[0].Rows[i][0].ToString()!=userName)
                {
                    list.Add(tables[0].Rows[i][0].ToString());
                }
            }
            for (int i = 0; i < tables[1].Rows.Count; i++)
            {
                if (!list.Contains(tables[1].Rows[i][0].ToString())&&tables[1].Rows[i][0].ToString()!=userName)
                {
                    list.Add(tables[1].Rows[i][0].ToString());
                }
            }
            return list;
        }      
        #endregion
        #region 群发助手
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertMassInfo(MassEntry ms)
        {
            // Every MassEntry field is stored as given, and all of them are bound as the values
            // the entry holds. mass_createtime is written only here; updates leave it alone.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",ms.User),
                          new SQLiteParameter("@timeing",ms.Timeing),
                          new SQLiteParameter("@createtime",ms.Createtime),//balabala这是组群发时间              date 
                          new SQLiteParameter("@massreceivers",ms.Massreceivers),//balabala这是组群发接收列表      string 
                          new SQLiteParameter("@masscontent",ms.Masscontent),//balabala这是组群发内容             string 
                          new SQLiteParameter("@masstype",ms.Masstype),//balabala这是组群发类型                îstring 文字 图片 视频 文件
                          new SQLiteParameter("@massmediaid",ms.Massmediaid),//balabala这是组群发媒体id      string 
                          new SQLiteParameter("@massre",ms.MassReType),//balabala这是组群发时的接收类型         int 普通群发 定时群发 重复群发
                          new SQLiteParameter("@timespan",ms.TimeSpan),//balabala这是时间间隔           string
                          new SQLiteParameter("@sendflg",ms.SendFlg),//balabala这是群发开关
                          new SQLiteParameter("@datestart",ms.DateStart),//balabala这是群发日期起始时间
                          new SQLiteParameter("@dateend",ms.DateEnd),//balabala这是群发日期结束时间
                          new SQLiteParameter("@timestart",ms.TimeStart),//balabala这是群发时间起始时间
                          new SQLiteParameter("@timeend",ms.TimeEnd),//balabala这是群发时间结束时间
                          new SQLiteParameter("@timeweek",ms.TimeWeek)//balabala这是群发星期

                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            // The insert and select last_insert_rowid() run in one command, so the returned Id
            // belongs to this row. GetRowID reads it from the first cell, or returns -1 when no
            // row came back.
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_timeMass (mass_user,mass_timeing,mass_createtime,mass_receivers,mass_content,mass_type,mass_mediaid,mass_re_type,mass_timespan,send_flg,mass_date_start,mass_date_end,mass_time_start,mass_time_end,mass_time_week) "+
                             "values (@user,@timeing,@createtime,@massreceivers,@masscontent,@masstype,@massmediaid,@massre,@timespan,@sendflg,@datestart,@dateend,@timestart,@timeend,@timeweek);" +
                             "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateMassInfoByID(int ID,MassEntry ms)
        {
            // Overwrites every column of the row whose Id equals ID, except mass_createtime, which
            // keeps the value from the insert. An ID with no row changes nothing and raises no
            // error here.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@user",ms.User),
                          new SQLiteParameter("@timeing",ms.Timeing),
                          new SQLiteParameter("@massreceivers",ms.Massreceivers),//balabala这是组群发接收列表      string 
                          new SQLiteParameter("@masscontent",ms.Masscontent),//balabala这是组群发内容             string 
                          new SQLiteParameter("@masstype",ms.Masstype),//balabala这是组群发类型                îstring 文字 图片 视频 文件
                          new SQLiteParameter("@massmediaid",ms.Massmediaid),//balabala这是组群发媒体id      string 
                          new SQLiteParameter("@massre",ms.MassReType),//balabala这是组群发时的接收类型         int 普通群发 定时群发 重复群发
                          new SQLiteParameter("@timespan",ms.TimeSpan),//balabala这是时间间隔           string
                          new SQLiteParameter("@sendflg",ms.SendFlg),//balabala这是群发开关
                          new SQLiteParameter("@datestart",ms.DateStart),//balabala这是群发日期起始时间
                          new SQLiteParameter("@dateend",ms.DateEnd),//balabala这是群发日期结束时间
                          new SQLiteParameter("@timestart",ms.TimeStart),//balabala这是群发时间起始时间
                          new SQLiteParameter("@timeend",ms.TimeEnd),//balabala这是群发时间结束时间
                          new SQLiteParameter("@timeweek",ms.TimeWeek)//balabala这是群发星期

                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_timeMass set mass_user=@user,mass_timeing=@timeing,mass_receivers=@massreceivers,mass_content=@masscontent,mass_type=@masstype,mass_mediaid=@massmediaid,"+
                 "mass_re_type=@massre,mass_timespan=@timespan,send_flg=@sendflg,mass_date_start=@datestart,mass_date_end=@dateend,"+
                 "mass_time_start=@timestart,mass_time_end=@timeend,mass_time_week=@timeweek where Id=@id", pramary);
        }

        /// <summary>
        /// 根据账户获取定时群发信息
        /// </summary>
        /// <param name="nickName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMassInfo(string nickName)
        {
            // Lists one account's mass messages with their schedule columns but without receivers,
            // content or time-of-day bounds; GetMassInfoById loads the complete row. mass_user
            // must hold the same value that was passed to InsertMassInfo through MassEntry.User.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",nickName)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select id,mass_timeing,mass_re_type,mass_createtime,mass_timespan,send_flg,mass_date_start,mass_date_end,mass_time_week from tb_timeMass where mass_user=@user;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 根据id获取定时群发时间信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMassTimeInfoById(int id)
        {
            // Returns only the schedule window of one row: the date range, time range, weekdays,
            // repeat type and send flag.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select mass_date_start,mass_date_end,mass_time_start,mass_time_end,mass_time_week,mass_re_type,send_flg from tb_timeMass where Id=@id;", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 获取全部定时群发时间信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMassTimeInfoById()
        {
            // Returns the same schedule columns as the Id overload, but for every row of every
            // account. Because Id is not selected, the rows cannot be matched back to their
            // records.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select mass_date_start,mass_date_end,mass_time_start,mass_time_end,mass_time_week,mass_re_type,send_flg from tb_timeMass;", null);
            return GetTable(tables);
        }
      
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MassEntry GetMassInfoById(int id)
        {
            // Maps the row into a MassEntry by column position, so the order of the select list
            // must stay in step with the indexes read below. Every value is copied through
            // ToString, so NULL columns arrive as text rather than as null.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,mass_user,mass_timeing,mass_createtime,mass_receivers,mass_content,mass_type,mass_mediaid,mass_re_type,mass_timespan,send_flg,mass_date_start,mass_date_end,mass_time_start,mass_time_end,mass_time_week from tb_timeMass where Id=@id;", pramary);
            DataTable table = new DataTable();
            MassEntry mass=new MassEntry();
            // The method returns null both when the helper returns no table and when the table has
            // no row for this id. Callers must check for null before using the result.
            if (tables.Count > 0)
            {
                table = tables[0];
                if (table.Rows.Count > 0)
                {
                    // int.Parse throws FormatException if the Id cell is not integer text.
                    mass.Id=int.Parse(table.Rows[0][0].ToString());
                    mass.User = table.Rows[0][1].ToString();
                    mass.Timeing = table.Rows[0][2].ToString();
                    mass.Createtime = table.Rows[0][3].ToString();
                    mass.Massreceivers = table.Rows[0][4].ToString();
                    mass.Masscontent = table.Rows[0][5].ToString();
                    mass.Masstype = table.Rows[0][6].ToString();
                    mass.Massmediaid = table.Rows[0][7].ToString();
                    mass.MassReType = table.Rows[0][8].ToString();
                    mass.TimeSpan = table.Rows[0][9].ToString();
                    mass.SendFlg = table.Rows[0][10].ToString();
                    mass.DateStart = table.Rows[0][11].ToString();
                    mass.DateEnd = table.Rows[0][12].ToString();
                    mass.TimeStart = table.Rows[0][13].ToString();
                    mass.TimeEnd = table.Rows[0][14].ToString();
                    mass.TimeWeek = table.Rows[0][15].ToString();
                }
                else
                {
                    mass = null;
                }
            }
            else
            {
                mass = null;
            }
            return mass;
        }

        /// <summary>
        /// 获取定时群发信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetTimeMassInfo()
        {
            // Selects rows whose send_flg is the timed flag (ConstantUtil.OPEN, as FrmOperateMass
            // saves a schedule) and whose mass_re_type is anything other than the one-time type,
            // so one-time messages never appear here whatever their flag says. Both checks are
            // exact text comparisons, so the strings saved through InsertMassInfo must match them
            // character for character.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@sendflg",ConstantUtil.OPEN)//balabala这是群发发送状态，自动发送
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select mass_user,mass_timeing,mass_receivers,mass_content,mass_type,mass_mediaid,mass_re_type,mass_timespan,send_flg,mass_createtime,Id from tb_timeMass where send_flg=@sendflg and mass_re_type!='一次性';", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 删除定时群发表所有数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllMassInfo()
        {
            // Removes every scheduled mass message for every account, with no filter.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_timeMass;", null);
        }

        /// <summary>
        /// 删除定时群发表数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteMassInfoByID(string id)
        {
            // id is bound as the given string and compared with Id. An id that matches no row
            // deletes nothing.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_timeMass where Id=@id;", pramary);
        }
        /// <summary>
        /// 删除定时群发表数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteMassInfoByID()
        {
            // Removes every row, for every account, whose mass_time_end is earlier than SQLite's
            // current UTC time moved forward eight hours. The comparison is textual against
            // datetime()'s YYYY-MM-DD HH:MM:SS form, so the result is chronological only when
            // mass_time_end uses that same form. Rows whose mass_time_end is NULL compare as NULL
            // and are never deleted.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_timeMass where mass_time_end<(datetime('now','+8 Hour'));", null);
        }

        /// <summary>
        /// 删除已过期的定时群发
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteExpiredMassInfo()
        {
            // A schedule ends at its end date and end time ("yyyy-MM-dd" and "HH:mm", as
            // FrmOperateMass saves them); rows sent at once have neither and are kept.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@now",DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_timeMass where mass_date_end||' '||mass_time_end<@now;", pramary);
        }
        #endregion
        #region 短语设置
        /// <summary>
        /// 获取全部短语
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllPhrase()
        {
            // Returns the phrases of all groups together. Each row carries its phrase_group, so
            // callers can group them themselves.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,phrase_key,phrase_value,phrase_group from tb_phrases;", null);
            return GetTable(tables);
        }
        /// <summary>
        /// 根据短缩语组获取短语信息
        /// </summary>
        /// <param name="id">短缩语组信息</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetPhraseByGroupID(int id)
        {
            // id is matched against phrase_group, which holds the Id of a tb_phrase_group row.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)//当前短缩语组编号
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,phrase_key,phrase_value,phrase_group from tb_phrases where phrase_group=@id;", pramary);
            return GetTable(tables);
        }


        /// <summary>
        /// 添加短语
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertPhrase(string phraseKey,string phraseValue,int groupID)
        {
            // phrase_key and phrase_group are set only here, because UpdatePhrase changes nothing
            // but the value. The new Id comes back through last_insert_rowid() and GetRowID, or -1
            // if no row was returned.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@key",phraseKey),
                          new SQLiteParameter("@value",phraseValue),
                          new SQLiteParameter("@group",groupID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_phrases (phrase_key,phrase_value,phrase_group) values (@key,@value,@group);"+ 
                             "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改短语
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdatePhrase(int ID,string phraseValue)
        {
            // Only phrase_value changes. Moving a phrase to another group or changing its key
            // takes a delete followed by an insert.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@value",phraseValue)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("update tb_phrases set phrase_value=@value where Id=@id;", pramary);
        }

        /// <summary>
        /// 删除短语
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeletePhraseByID(int ID)
        {
            // Deletes one phrase by Id; an unknown Id deletes nothing.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_phrases where Id = @id;", pramary);
        }

        /// <summary>
        /// 根据短语组删除短语
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeletePhraseByGroupID(int ID)
        {
            // Removes all phrases of one group. DeletePhraseGroupByID removes only the group row,
            // so both calls are needed to clear a group completely.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_phrases where phrase_group = @id;", pramary);
        }

        /// <summary>
        /// 删除所有短语
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllPhrase()
        {
            // Empties the phrase table for every group; the group rows in tb_phrase_group remain.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_phrases;", null);
        }
        #endregion
        #region 短语组设置
        /// <summary>
        /// 获取全部短语组
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllPhraseGroup()
        {
            // Groups are ordered by phrase_group_flg from highest to lowest. SQLite treats NULL as
            // the smallest value, so groups whose flag was never set come last.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,phrase_group,[phrase_group_flg],[phrase_group_parent] from tb_phrase_group order by [phrase_group_flg] desc;", null);
            return GetTable(tables);
        }

        /// <summary>
        /// 根据父组获取短语组信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetPhraseGroupByFlg(int flg)
        {
            // flg is matched against phrase_group_parent, not against phrase_group_flg, so this
            // returns the child groups of one parent, ordered by their flag from highest to
            // lowest.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",flg)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,phrase_group,[phrase_group_flg],[phrase_group_parent] from tb_phrase_group where phrase_group_parent=@id order by [phrase_group_flg] desc;", pramary);
            return GetTable(tables);
        }


        /// <summary>
        /// 添加短语组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertPhraseGroup(string phraseKey,int parent)
        {
            // Only the name and the parent are written. phrase_group_flg stays unset until
            // UpdatePhraseGroup runs, so a new group is listed after every flagged group.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@key",phraseKey),
                          new SQLiteParameter("@parent",parent)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_phrase_group (phrase_group,[phrase_group_parent]) values (@key,@parent);" + 
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改短语组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdatePhraseGroup(int ID,string groupName,int groupFlg)
        {
            // Changes the name and the flag but never the parent, so this cannot move a group
            // under another parent.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@key",groupName),
                          new SQLiteParameter("@flg",groupFlg)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("update tb_phrase_group set phrase_group=@key,[phrase_group_flg]=@flg where Id=@id;", pramary);
        }

      

        /// <summary>
        /// 删除短语组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeletePhraseGroupByID(int ID)
        {
            // Deletes only the group row. Its phrases and any child groups keep the old Id in
            // phrase_group and phrase_group_parent.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_phrase_group where Id = @id;", pramary);
        }

     

        /// <summary>
        /// 删除所有短语组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllPhraseGroup()
        {
            // Empties the group table only; phrases keep their phrase_group values unless
            // DeleteAllPhrase is also called.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_phrase_group;", null);
        }
        #endregion
        #region 规则回复
        /// <summary>
        /// 获取全部规则
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllRuleResp()
        {
            // Returns the rules of every type together; rule_type is included so callers can split
            // them.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,rule_name,rule_key,rule_content,rule_type from tb_ruleResp;", null);
            return GetTable(tables);
        }
        /// <summary>
        /// 根据规则ID获取规则信息
        /// </summary>
        /// <param name="id">规则ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetRuleRespByID(int id)
        {
            // Returns the table holding zero or one rule, not a single row.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,rule_name,rule_key,rule_content,rule_type from tb_ruleResp where Id=@id;", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 图片编号
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetRuleRespByID(string id)
        {
            // Accepts a comma-separated Id list. GetIdList keeps only digits and commas, so only
            // those characters reach the IN clause that is built into the SQL text. For example,
            // the input 4,9 produces the condition Id in (4,9).
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            string strSql = "select Id,rule_name,rule_key,rule_content,rule_type from tb_ruleResp where Id in ("+GetIdList(id)+");";
            DataTableCollection tables = sqlHelper.GetTableText
                (strSql, null);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加规则
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertRuleResp(string name,string key,string content,int type)
        {
            // All four values are written, and type goes into rule_type, the column
            // DeletePicRuleResp filters on. The new Id is returned through GetRowID, or -1.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key),
                          new SQLiteParameter("@content",content),
                          new SQLiteParameter("@type",type)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_ruleResp (rule_name,rule_key,rule_content,rule_type) values (@name,@key,@content,@type);" + 
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改规则
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateRuleResp(int ID,string name, string key, string content,int type)
        {
            // Overwrites name, key, content and type of one rule. An ID with no row changes
            // nothing.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key),
                          new SQLiteParameter("@content",content),
                          new SQLiteParameter("@type",type)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("update tb_ruleResp set rule_name=@name,rule_key=@key,rule_content=@content,rule_type=@type where Id = @id;", pramary);
        }

        /// <summary>
        /// 删除规则
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteRuleRespByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_ruleResp where Id = @id;", pramary);
        }

        /// <summary>
        /// 删除所有规则
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllRuleResp()
        {
            // Removes every rule of every type.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_ruleResp;", null);
        }
        /// <summary>
        /// 根据类型删除规则
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeletePicRuleResp()
        {
            // Removes only the rows whose rule_type is 2 and leaves rules of all other types in
            // place.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_ruleResp where rule_type=2;", null);
        }
        #endregion
        #region 智能群管家
        /// <summary>
        /// 获取所有删除
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllDel()
        {
            // Returns every tb_del entry, each with its name and key, across all accounts; the
            // table has no account column.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,Del_name,Del_key from tb_del;", null);
            return GetTable(tables);
        }
        /// <summary>
        /// 根据ID获取删除对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDelByID(int id)
        {
            // Looks up one entry by Id; the result is an empty table when the Id is unknown.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,Del_name,Del_key from tb_del where Id=@id;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加删除对象
        /// </summary>
        /// <param name="name"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertDel(string name,string key)
        {
            // Inserts one name and key pair and returns its new Id, or -1.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_del (Del_name,Del_key) values (@name,@key);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateDel(int ID, string name, string key)
        {
            // Overwrites both the name and the key of one entry.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("update tb_del set Del_name=@name,Del_key=@key where Id = @id;", pramary);
        }

        /// <summary>
        /// 删除删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteDelByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_del where Id = @id;", pramary);

        }

        /// <summary>
        /// 删除所有删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllDel()
        {
            // Removes every entry in tb_del.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_del;", null);
        }
        #endregion
        #region 智能回复
        /// <summary>
        /// 获取所有策略
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllStrate(int type)
        {
            // Returns the strategies of one strate_type only; strategies of other types are never
            // mixed in.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@type",type)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,strate_name,strate_key from tb_strate where strate_type=@type;", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 获取所有策略
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllStrate(string type)
        {
            // Runs the same query as the int overload, but binds the type as the given string.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@type",type)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,strate_name,strate_key from tb_strate where strate_type=@type;", pramary);
            return GetTable(tables);
        }




        /// <summary>
        /// 根据ID获取策略对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetStrateByID(int id)
        {
            // Looks up one strategy by Id without checking its type.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,strate_name,strate_key from tb_strate where Id=@id;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加策略
        /// </summary>
        /// <param name="name"></param>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertStrate(string name,string key,int type)
        {
            // strate_type is declared NOT NULL in the table that Create2Tb creates, so every
            // strategy is inserted with a type. The new Id comes back through GetRowID, or -1.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key),
                          new SQLiteParameter("@type",type)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_strate (strate_name,strate_key,strate_type) values (@name,@key,@type);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改策略
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateStrate(int ID, string name, string key)
        {
            // Changes the name and the key; strate_type is never changed after the insert.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@name",name),
                          new SQLiteParameter("@key",key)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("update tb_strate set strate_name=@name,strate_key=@key where Id = @id;", pramary);
        }

        /// <summary>
        /// 删除策略
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteStrateByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_strate where Id = @id;", pramary);

        }

        /// <summary>
        /// 删除所有策略
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllStrate()
        {
            // Removes strategies of every type.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_strate;", null);
        }

        /// <summary>
        /// 获取选中的策略
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllSelectStrate(int type,string id)
        {
            // Returns the strategies of one type whose Id appears in the comma-separated id list.
            // type is bound as a parameter, but the list is filtered by GetIdList and placed
            // directly into the text, because one parameter cannot expand into several IN values.
            // For example, type 1 with id 3,7 gives strate_type=1 and Id in (3,7).
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@type",type)
                                      };
            string tablesql = "select Id,strate_name,strate_key from tb_strate where strate_type=@type and Id in ("+GetIdList(id)+");";
            DataTableCollection tables = sqlHelper.GetTableText
               (tablesql, pramary);
            return GetTable(tables);
        }
        #endregion
        #region 微信助手设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetResHelperByFlg(string user,int flg)
        {
            // flg is matched against rule_type, so this returns the helper settings of one type
            // for one account.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",user),
                          new SQLiteParameter("@type",flg)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,rule_user,rule_rules,rule_type,rule_sel,[rule_sel_fri] from tb_automalpha where rule_user=@user and rule_type=@type;", pramary);
            return GetTable(tables);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="resHelper"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertResHelper(ResHelper resHelper)
        {
            // Status is stored in rule_sel and SelectsFri in rule_sel_fri, the same columns that
            // the two narrower UpdateResHelper overloads change later.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",resHelper.User),
                          new SQLiteParameter("@rule",resHelper.Rules),
                          new SQLiteParameter("@type",resHelper.Type),
                          new SQLiteParameter("@sel",resHelper.Status),
                          new SQLiteParameter("@selfri",resHelper.SelectsFri)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_automalpha (rule_user,rule_rules,rule_type,rule_sel,rule_sel_fri) values (@user,@rule,@type,@sel,@selfri);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改助手设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateResHelper(int ID,ResHelper resHelper)
        {
            // Rewrites all five data columns of the row whose Id equals ID, including rule_user
            // and rule_type.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@user",resHelper.User),
                          new SQLiteParameter("@rule",resHelper.Rules),
                          new SQLiteParameter("@type",resHelper.Type),
                          new SQLiteParameter("@sel",resHelper.Status),
                          new SQLiteParameter("@selfri",resHelper.SelectsFri)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_automalpha set rule_user=@user,rule_rules=@rule, rule_type=@type,rule_sel=@sel,rule_sel_fri=@selfri where Id = @id;", pramary);
        }
        /// <summary>
        /// 修改助手选中好友
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateResHelper(int type, string selects)
        {
            // No Id or rule_user condition applies here: every row with this rule_type, for every
            // account, receives the same rule_sel_fri text.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@type",type),
                          new SQLiteParameter("@selfri",selects)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_automalpha set rule_sel_fri=@selfri where rule_type=@type;", pramary);
        }
        /// <summary>
        /// 修改助手状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateResHelper(int id,int status)
        {
            // Changes only rule_sel on one row. With two int arguments, overload resolution picks
            // this method rather than the string version.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",id),
                          new SQLiteParameter("@sta",status)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_automalpha set rule_sel=@sta where Id = @id;", pramary);
        }
        /// <summary>
        /// 删除助手设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteResHelperByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_automalpha where Id = @id;", pramary);

        }
        #endregion
        #region 删好友查询
        /// <summary>
        /// 获取删除好友记录
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDelHelpByUser(string userName)
        {
            // Returns the friend-check records of one account, matched on del_user.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",userName)                                   
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,del_user,del_groups,del_friends,del_sta,del_sta_g from tb_deletehelp where del_user=@user;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="delHelper"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertDelHelp(DelHelper delHelper)
        {
            // Inserts one friend-check record for delHelper.User and returns its new Id, or -1.
            // The statement writes @del to del_sta and @status to del_sta_g, so the two are bound
            // crosswise: del_sta keeps the switch and del_sta_g the rule, as the updates write them.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",delHelper.User),
                          new SQLiteParameter("@groups",delHelper.Groups),
                          new SQLiteParameter("@friends",delHelper.Friends),
                          new SQLiteParameter("@status",delHelper.Del),
                          new SQLiteParameter("@del",delHelper.Status)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_deletehelp (del_user,del_groups,del_friends,del_sta,del_sta_g) values (@user,@groups,@friends,@del,@status);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改删好友记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateDelHelp(int ID, DelHelper delHelper)
        {
            // Rewrites the user, groups, friends and both status columns of the record matched by
            // the bound id.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",delHelper.Id),
                          new SQLiteParameter("@user",delHelper.User),
                          new SQLiteParameter("@del",delHelper.Del),
                          new SQLiteParameter("@groups",delHelper.Groups),
                          new SQLiteParameter("@friends",delHelper.Friends),
                          new SQLiteParameter("@status",delHelper.Status)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_deletehelp set del_user=@user, del_groups=@groups, del_friends=@friends, del_sta=@status, del_sta_g=@del where Id = @id;", pramary);
        }
        /// <summary>
        /// 修改删好友记录的好友
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateDelHelp(string friends)
        {
            // The statement has no where clause, so the del_friends of every record, for every
            // account, is replaced with this text.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@friends",friends)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_deletehelp set del_friends=@friends;", pramary);
        }

        /// <summary>
        /// 修改删好友记录的状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateDelHelp(int ID, int status)
        {
            // Changes only del_sta on the record whose Id equals ID.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@status",status)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_deletehelp set del_sta=@status where Id = @id;", pramary);
        }
        /// <summary>
        /// 删除删好友记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteDelHelpByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_deletehelp where Id = @id;", pramary);

        }
        #endregion
        #region 智能回复
        /// <summary>
        /// 获取某个账户下的策略
        /// </summary>
        /// <param name="user"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetStrateHelpByID(string user,string type)
        {
            // Matches on account and type, not on Id, so the result can hold several strategy
            // settings.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",user),
                          new SQLiteParameter("@type",type)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,strate_user,strate_strate,strate_strate_g,strate_type,strate_sta,strate_sta_mes,strate_sta_at from tb_strate_help where strate_user=@user and strate_type=@type;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="strateHel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertStrateHelp(StrateHelper strateHel)
        {
            // Status goes to strate_sta and MatchType to strate_sta_mes, while strate_sta_at is
            // not written and stays NULL. strate_user, strate_strate and strate_strate_g are NOT
            // NULL in the table that CreateTbStrateHelp creates, so User, Strate and Group must be
            // set.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",strateHel.User),
                          new SQLiteParameter("@strate",strateHel.Strate),
                          new SQLiteParameter("@group",strateHel.Group),
                          new SQLiteParameter("@type",strateHel.Type),
                          new SQLiteParameter("@status",strateHel.Status),
                          new SQLiteParameter("@matchType",strateHel.MatchType)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_strate_help (strate_user,strate_strate,strate_strate_g,strate_type,strate_sta,strate_sta_mes) values (@user,@strate,@group,@type,@status,@matchType);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }

        /// <summary>
        /// 修改策略
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateStrateHelp(int ID, StrateHelper strateHel)
        {
            // Rewrites user, group, type, status and match type of one row. strate_strate and
            // strate_sta_at are left as they are.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@user",strateHel.User),
                          new SQLiteParameter("@group",strateHel.Group),
                          new SQLiteParameter("@type",strateHel.Type),
                          new SQLiteParameter("@status",strateHel.Status),
                          new SQLiteParameter("@matchType",strateHel.MatchType)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_strate_help set strate_user=@user,strate_strate_g=@group,strate_type=@type,strate_sta=@status,strate_sta_mes=@matchType where Id = @id;", pramary);
        }


        /// <summary>
        /// 修改策略状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateStrateHelp(int ID, string status)
        {
            // Changes only strate_sta; the status is bound as the given string.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID),
                          new SQLiteParameter("@status",status)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("update tb_strate_help set strate_sta=@status where Id = @id;", pramary);
        }
        /// <summary>
        /// 删除策略
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteStrateHelpByID(int ID)
        {
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@id",ID)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText("delete from tb_strate_help where Id = @id;", pramary);

        }
        #endregion
        #region 智能同意好友申请
        /// <summary>
        /// 添加好友申请信息
        /// </summary>
        /// <param name="apEntry"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InsertApply(ApplyEntry apEntry)
        {
            // Writes one friend-request record with every field as given. Unlike most inserts
            // here, this one does not return the new Id.
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",apEntry.User),
                          new SQLiteParameter("@type",apEntry.Type),
                          new SQLiteParameter("@agreetime",apEntry.AgreeTime),
                          new SQLiteParameter("@applyer",apEntry.Applier),
                          new SQLiteParameter("@provence",apEntry.Provence),
                          new SQLiteParameter("@city",apEntry.City),
                          new SQLiteParameter("@sex",apEntry.Sex),
                          new SQLiteParameter("@signature",apEntry.Signature),
                          new SQLiteParameter("@timstamp",apEntry.TimeStamp)
                                      };
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("insert into tb_agree_apply (apply_user,apply_type,apply_agreetime,apply_applyer,apply_provence,apply_city,apply_sex,apply_signature,apply_timstamp) values (@user,@type,@agreetime,@applyer,@provence,@city,@sex,@signature,@timstamp);", pramary);
        }

        /// <summary>
        /// 获取好友申请信息
        /// </summary>
        /// <param name="nickName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllApplyInfo(string nickName)
        {
            // Returns every friend-request record of one account, matched on apply_user, with no
            // sort applied.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",nickName)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,apply_user,apply_type,apply_agreetime,apply_applyer,apply_provence,apply_city,apply_sex,apply_signature,apply_timstamp from tb_agree_apply where apply_user=@user;", pramary);
            return GetTable(tables);
      }
        #endregion
        #region 关键词统计
        
        /// <summary>
        /// 获取关键词统计信息
        /// </summary>
        /// <param name="user"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetKeyAccount(string user)
        {
            // Returns the keyword statistics rows of one account, matched on KEY_USER.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",user)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("select Id,KEY_USER,KEY_USER_TYPE,KEY_USER_RULE,KEY_USER_COLU,KEY_USER_TIME from tb_keyass where KEY_USER=@user;", pramary);
            return GetTable(tables);
        }

        /// <summary>
        /// 添加关键词统计信息
        /// </summary>
        /// <param name="keyEntry"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertResHelper(KeyAccountEntry keyEntry)
        {
            // This overload shares the InsertResHelper name with the tb_automalpha insert but
            // writes to tb_keyass; overload resolution on the argument type decides which table
            // receives the row. Key is stored in KEY_USER_COLU and the new Id is returned, or -1.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@user",keyEntry.User),
                          new SQLiteParameter("@type",keyEntry.Type),
                          new SQLiteParameter("@rule",keyEntry.Rule),
                          new SQLiteParameter("@key",keyEntry.Key),
                          new SQLiteParameter("@time",keyEntry.Time)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                ("insert into tb_keyass (KEY_USER,KEY_USER_TYPE,KEY_USER_RULE,KEY_USER_COLU,KEY_USER_TIME) values (@user,@type,@rule,@key,@time);" +
                 "select last_insert_rowid();", pramary);
            return GetRowID(tables);
        }
        #endregion
        #region 升级数据库
        /// <summary>
        /// 获取所有表信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllTables()
        {
            // sqlite_master holds one row for every table, index, view and trigger, with the
            // columns type, name, tbl_name, rootpage and sql, so the result also shows each
            // object's CREATE statement.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            DataTableCollection tables = sqlHelper.GetTableText
                ("select * from sqlite_master;", null);
            return GetTable(tables);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetTbExit(string tbName)
        {
            // Queries sqlite_master for a table entry named tbName. Zero rows mean that the
            // table still has to be created.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@name",tbName)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                (@"select * from Sqlite_master where type = 'table' and name = @name", pramary);
            return GetTable(tables);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetTbInfo(string tbName)
        {
            // Returns the same sqlite_master row for tb_strate_help. Its sql column holds the
            // CREATE statement, which shows the table's current columns.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            SQLiteParameter[] pramary ={ 
                          new SQLiteParameter("@name",tbName)
                                      };
            DataTableCollection tables = sqlHelper.GetTableText
                (@"select * from sqlite_master where type = 'table' and name = 'tb_strate_help'", null);

            return GetTable(tables);
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateTbStrateHelp()
        {
            // A plain CREATE TABLE without IF NOT EXISTS fails when the table already exists, so
            // this runs only after the sqlite_master check finds no tb_strate_help. strate_type
            // and strate_sta default to 1 when an insert leaves them out.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("CREATE TABLE [tb_strate_help] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [strate_user] VARCHAR(20) NOT NULL, [strate_strate] TEXT NOT NULL, [strate_strate_g] INTEGER NOT NULL, [strate_type] INTEGER DEFAULT (1), [strate_sta] INTEGER DEFAULT (1), [strate_sta_mes] TEXT, [strate_sta_at] TEXT);", null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateTbDelHelp()
        {
            // Only Id is NOT NULL here, so every other friend-check column may be left empty on
            // insert.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("CREATE TABLE [tb_deletehelp] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [del_user] VARCHAR, [del_groups] INTEGER, [del_friends] TEXT, [del_sta] INTEGER, [del_sta_g] INTEGER);", null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateTbRuleHelp()
        {
            // rule_type defaults to 0. Rows that get the default are never removed by
            // DeletePicRuleResp, which deletes only type 2.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("CREATE TABLE [tb_ruleResp] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [rule_name] VARCHAR, [rule_key] VARCHAR, [rule_content] TEXT, [rule_type] INTEGER DEFAULT 0);", null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Create2Tb()
        {
            // Creates five tables in one command. tb_agree_apply is among them and is also created
            // by CreateTbApply, so running both on one database makes the second CREATE fail; each
            // table must be absent before this runs.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("CREATE TABLE [tb_keyass] ('Id' INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [KEY_USER] VARCHAR(20), [KEY_USER_TYPE] INTEGER, [KEY_USER_RULE] VARCHAR(20), [KEY_USER_COLU] VARCHAR(20), [KEY_USER_TIME] DATE);" +
                "CREATE TABLE [tb_automalpha] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [rule_user] VARCHAR (20), [rule_rules] TEXT, [rule_type] INTEGER, [rule_sel] INTEGER, [rule_sel_fri] TEXT);" +
                "CREATE TABLE [tb_phrase_group] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [phrase_group] TEXT, [phrase_group_flg] INTEGER, [phrase_group_parent] INTEGER DEFAULT 0);" +
                "CREATE TABLE [tb_strate] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [strate_name] VARCHAR (255), [strate_key] VARCHAR (255), [strate_type] INTEGER NOT NULL);" +
                "CREATE TABLE [tb_agree_apply] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [apply_user] VARCHAR (20), [apply_type] INTEGER NOT NULL, [apply_agreetime] DATE, [apply_applyer] VARCHAR (20), [apply_provence] VARCHAR (20), [apply_city] VARCHAR (20), [apply_sex] VARCHAR, [apply_signature] TEXT, [apply_timstamp] VARCHAR (20));", null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateTbApply()
        {
            // Creates only the friend-request table, with the same definition that Create2Tb uses.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("CREATE TABLE [tb_agree_apply] ([Id] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, [apply_user] VARCHAR (20), [apply_type] INTEGER NOT NULL, [apply_agreetime] DATE, [apply_applyer] VARCHAR (20), [apply_provence] VARCHAR (20), [apply_city] VARCHAR (20), [apply_sex] VARCHAR, [apply_signature] TEXT, [apply_timstamp] VARCHAR (20));", null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddColumnMass()
        {
            // Adds the five TEXT schedule columns that the mass-message methods read and write.
            // Each ALTER fails if its column already exists. Rows that already exist get NULL in
            // the new columns, and the expiry delete never removes rows whose mass_time_end is
            // NULL.
            SQLliteHelper sqlHelper = new SQLliteHelper();
            sqlHelper.ExecteNonQueryText
                ("alter table tb_timeMass add mass_date_start TEXT;"+
                    "alter table tb_timeMass add mass_date_end TEXT;"+
                    "alter table tb_timeMass add mass_time_start TEXT;"+
                    "alter table tb_timeMass add mass_time_end TEXT;"+
                    "alter table tb_timeMass add mass_time_week TEXT;" , null);
        }
        
        #endregion

        /// <summary>
        /// Reads the first cell of the first table as an int; for the insert methods, this cell is
        /// the value of last_insert_rowid().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int GetRowID(DataTableCollection tables)
        {
            DataTable table = new DataTable();
            int fansID = -1;

            // The result stays -1 when no table or no row came back, which callers can tell apart
            // from a real Id because SQLite rowids here start at 1.
            if (tables.Count > 0)
            {
                table = tables[0];
                if (table.Rows.Count > 0)
                {
                    // int.Parse throws FormatException for a cell that is not integer text, and
                    // OverflowException for an Id above 2147483647.
                    fansID = int.Parse(table.Rows[0][0].ToString());
                }
            }
            return fansID;
        }

        /// <summary>
        /// Later tables from multi-statement commands are ignored here, which is why
        /// GetDistinctGroup reads its collection directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DataTable GetTable(DataTableCollection tables)
        {
            DataTable table = new DataTable();

            // An empty first table is still returned, so a query with no matches yields a table
            // with zero rows, not null.
            if (tables.Count > 0)
            {
                table = tables[0];
            }
            else
            {
                // null is returned only when the helper produced no table at all; callers that
                // index into the result must check for it.
                table = null;
            }
            return table;
        }

        /// <summary>
        /// 只保留编号列表中的数字和逗号
        /// </summary>
        private static string GetIdList(string ids)
        {
            // Null or empty input returns an empty string, so the IN clause that is built from it
            // holds no values.
            if (string.IsNullOrEmpty(ids))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // Characters are copied in their original order, and everything other than digits and
            // commas is dropped without a replacement.
            foreach (char c in ids)
            {
                // Spaces, minus signs and other separators are removed, so digits on either side
                // of them run together: 1, 2;3 becomes 1,23. Repeated or trailing commas are kept
                // unchanged.
                if ((c >= '0' && c <= '9') || c == ',')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
