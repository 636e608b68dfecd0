/*
 * Builds the WCF binding and endpoint address for a mail sender, chosen by the configured
 * transport.
 */
using System.ServiceModel.Channels;

namespace Rendario.Mail
{
    public static class SenderBinding
    {
        public static Binding Create(SenderServerSettings settings, out string address)
        {
            switch (settings.Transport)
            {
                case ServerTransport.TCP:
                    address = string.Format("net.tcp://{0}:{1}", settings.Address, settings.TcpPort);
                    return new System.ServiceModel.NetTcpBinding();
                case ServerTransport.NamedPipes:
                    // The pipe address puts the service name and version in its path instead of
                    // using a port, and this binding turns security off.
                    address = string.Format("net.pipe://{0}/{1}", settings.Address,
                        SenderGlobalsCommon.ServiceNameAndVersion);
                    return new System.ServiceModel.NetNamedPipeBinding(System.ServiceModel.NetNamedPipeSecurityMode.None);
            }

            // Any other transport value yields a null binding and a null address, which callers
            // must check.
            address = null;
            return null;
        }
    }
}
