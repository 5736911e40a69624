/*
 * Serves a fixed list of online users from an object passed by reference across remoting
 * boundaries; callers get a one-column table holding three hard-coded user IDs.
 */
using System;
using System.Data;

namespace ixmedex.RemoteObjects
{
    public class CommonService :MarshalByRefObject
    {

        public static string ObjectURI
        {
            get
            {
                return "CommonServiceURI";
            }
        }

        public DataTable GetOnlineList()
        {

            DataTable table = new DataTable();
            table.Columns.Add("UserID",typeof(string));
            // Each row takes one value, which fills the single UserID column.
            table.Rows.Add("张三");
            table.Rows.Add("李四");
            table.Rows.Add("王五");
            return table;
        }
    }
}
