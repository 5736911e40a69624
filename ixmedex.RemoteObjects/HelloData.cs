/*
 * Remotable greeting object whose only method prefixes a name with a fixed greeting.
 */
using System;

namespace ixmedex.RemoteObjects
{
    public class HelloData:MarshalByRefObject
    {
        public static string ObjectURI
        {
            get
            {
                return "HellURI";
            }
        }


        public string Greeting(string name)
        {
            // A null name yields only the greeting text.
            return "您好!"+name;
        }
    }
}
