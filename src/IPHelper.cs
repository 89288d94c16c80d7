/*
 * Returns the text form of every address DNS resolves for the local host name, and on any failure
 * returns whatever was collected so far, possibly an empty array.
 */
using System.Collections.Generic;
using System.Linq;

namespace DalleNor.ApplicationOutreachFramework
{
    class IPHelper
    {
        public static string[] GetLocalIPAddresses()
        {
            List<string> list = new List<string>();
            try
            {
                string hostName = System.Net.Dns.GetHostName();
                foreach (System.Net.IPAddress address in System.Net.Dns.GetHostAddresses(hostName))
                {
                    list.Add(address.ToString());
                }
            }
            catch
            {
            }
            return list.ToArray();
        }
    }
}
