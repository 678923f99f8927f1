// Stand-in for the maker's AbMessages library (can't be had): publishes a MarshalByRefObject type through .NET
// Remoting on a local IPC channel named after the application, so another process can call it.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace AbMessages
{
    public class ObjectPublisher
    {
        private readonly string application, name;
        private readonly Type type;

        public ObjectPublisher(string application, string name, Type type)
        {
            this.application = application;
            this.name = name;
            this.type = type;
        }

        public void Publish()
        {
            ChannelServices.RegisterChannel(new IpcServerChannel(application + "." + name, application + "." + name), false);
            RemotingConfiguration.RegisterWellKnownServiceType(type, name, WellKnownObjectMode.Singleton);
        }
    }
}
