using System.Net.NetworkInformation;

namespace BusinessAssistant
{
    class clsInternet
    {
        /// <summary>
        /// 网络是否可用
        /// </summary>
        public static bool getCenectIntenet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
