namespace HelloServer
{
    using System;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using ixmedex.RemoteHello;
    using CommonService = ixmedex.RemoteObjects.CommonService;

    public class HelloServer
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Listens on the port the client calls, secured where the runtime has security (Mono's
            // TCP channel has none).
            ChannelServices.RegisterChannel(new TcpServerChannel(8086), Type.GetType("Mono.Runtime") == null);
            // Each object is reached under its own ObjectURI, the name its clients ask for.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(HelloData), HelloData.ObjectURI, WellKnownObjectMode.SingleCall);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(CommonService), CommonService.ObjectURI, WellKnownObjectMode.SingleCall);
            Console.WriteLine("Server started on tcp port 8086; press Enter to stop it.");
            Console.ReadLine();
        }
    }
}
