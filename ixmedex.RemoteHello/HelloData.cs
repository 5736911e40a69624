/*
 * Serves a greeting; as a MarshalByRefObject, callers in other application domains reach it
 * through a proxy.
 */
using System;
namespace ixmedex.RemoteHello

{
    public class HelloData : MarshalByRefObject
    {
        public static string ObjectURI
        {
            get { return "HellURI";}
        }
        public string Greeting(string name)
        {
            // A null name concatenates as empty, so only the fixed prefix is returned.
            return "您好!" + name;
        }
    }

}
