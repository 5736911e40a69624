/*
 * Exposes a remotable object whose method returns a fixed one-column table of user IDs, with its
 * URI name given by a constant.
 */
using System;
using System.Data;

namespace PelsaTec.RemoteObjects
{
	public class CommonService:MarshalByRefObject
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
            DataTable dt = new DataTable();
            // Each call builds a new table holding three hard-coded string rows.
            dt.Columns.Add("UserID",typeof(System.String));
            dt.Rows.Add(new object[] { "演示站点" });
            dt.Rows.Add(new object[] { "用户甲" });
            dt.Rows.Add(new object[] { "用户乙" });
            return dt;
        }
    }
}
