// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.ConnectionMonitor:
// this machine counts as connected while it has a network interface that is up (loopback counts).
using System.Net.NetworkInformation;

namespace Microsoft.Practices.Mobile.ConnectionMonitor
{
    public class ConnectionMonitor
    {
        public bool IsConnected
        {
            get
            {
                foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (network.OperationalStatus == OperationalStatus.Up || network.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }

    public static class ConnectionMonitorFactory
    {
        public static ConnectionMonitor CreateFromConfiguration()
        {
            return new ConnectionMonitor();
        }
    }
}
