using System;

namespace PelsaTec.RemoteObjects
{
	/// <summary>
	/// 远程调用对象：HelloData
	/// </summary>
	public class HelloData : System.MarshalByRefObject
	{
		/// <summary>
		/// 获取对象的URI名称。
		/// </summary>
        public static string ObjectURI
        {
            get
            {
                // Clients must use this same name to reach the object.
                return "HellURI";
            }
        }

		/// <summary>
		/// 问候。
		/// </summary>
        public string Greeting(string name)
        {
            // A null name yields just the greeting prefix, since string concatenation treats null
            // as empty.
            return "您好!" + name;
        }
	}
}
