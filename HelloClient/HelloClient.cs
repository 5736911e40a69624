namespace HelloClient
{
    using System;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using ixmedex.RemoteHello;

    public class HelloClient
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Registers a client-only TCP channel, secured where the runtime has security (Mono's
            // TCP channel has none); it must be registered before the proxy below is used, or
            // remote calls have no channel to travel over.
            ChannelServices.RegisterChannel(new TcpClientChannel(), Type.GetType("Mono.Runtime") == null);
            // GetObject only builds a proxy and makes no network call, so an unreachable service
            // shows up on the first Greeting call, not here.
            HelloData obj = (HelloData)Activator.GetObject(typeof(HelloData), "tcp://localhost:8086/" + HelloData.ObjectURI);
            if (obj == null)
            {
                Console.WriteLine("could not locate server");
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    Console.WriteLine(obj.Greeting("Jordan"));
                }
            }
        }
    }
}
