/*
 * Checks whether the configured server answers a ping: the ping host when UseWebApi is set,
 * otherwise the database server.
 */
namespace Barcode_Printer
{
    public static class NetworkFunction
    {
        public static bool Ping()
        {
            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
            {
                return Ping(GlobalVariable.PingHost);
            }
            return Ping(GlobalVariable.Settings.ConnectionSettings.Server);
        }

        public static bool Ping(string ipAddress)
        {
            try
            {
                using (System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping())
                {
                    // Waits up to 5000 ms, and any status other than Success, including a timeout,
                    // gives false.
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(ipAddress, 5000);

                    return (reply.Status == System.Net.NetworkInformation.IPStatus.Success);
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from Send, such as an unresolvable host, are logged and treated as
                // unreachable.
                LogsHelper.Print("Failed to ping the network.\n" + ex.ToString());
                return false;
            }
        }
    }
}
