/*
 * Keeps one response filter per string key in a process-wide dictionary. CreateFilter makes and
 * registers a filter, and GetFileter later looks it up by the same key. Both calls lock the shared
 * dictionary, so they can run from different threads.
 */
using System;
using System.Collections.Generic;

using CefSharp;

namespace LanteNix.Browser
{
    public class MyFilterManager
    {
        static Dictionary<string, IResponseFilter> dataList;

        //静态构造函数只执行一次，创建filter的时候同时使用guid记录数据
        static MyFilterManager()
        {
            dataList = new Dictionary<string, IResponseFilter>();
        }

        //创建filter
        public static IResponseFilter CreateFilter(string guid)
        {
            MyRespondFilter filter;

            lock (dataList)
            {
                filter = new MyRespondFilter();
                if (!dataList.ContainsKey(guid))
                {
                    //使用guid作为key记录内容
                    dataList.Add(guid, filter);
                }
                else
                {
                    // A repeated key replaces the earlier filter, so only the newest filter per
                    // key can be found afterwards.
                    dataList[guid] = filter;
                }
                return filter;
            }
        }

        //从存储中获取filter
        public static IResponseFilter GetFileter(string guid)
        {
            lock (dataList)
            { 
                try
                {
                    if (dataList.ContainsKey(guid))
                    {
                        return dataList[guid];
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // A null key makes ContainsKey throw; here that is caught and turned into
                    // null, whereas CreateFilter lets the same exception out.
                    return null;
                }
            }
        }
    }
}
