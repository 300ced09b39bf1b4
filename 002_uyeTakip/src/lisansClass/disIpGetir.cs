/*
 * Walks the network interfaces in the order the system reports them and returns the first IPv4
 * unicast address.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using uyeTakip.Classlar;

namespace uyeTakip.lisansClass
{
    /// <summary>
    /// Bu bilgisayarın kendi ağ arabirimlerindeki IPv4 adresini verir; bulamazsa boş döner.
    /// </summary>
    class disIpGetir
    {
        public static string ipVer()
        {
            try
            {
                foreach (NetworkInterface arabirim in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (arabirim.OperationalStatus != OperationalStatus.Up || arabirim.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                    foreach (UnicastIPAddressInformation adres in arabirim.GetIPProperties().UnicastAddresses)
                    {
                        // IPv6 addresses are passed over; the first IPv4 address on the first
                        // interface that qualifies wins.
                        if (adres.Address.AddressFamily == AddressFamily.InterNetwork) return adres.Address.ToString();
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Only the message is logged, without a stack trace, and the caller gets the same
                // empty string as when nothing is found.
                hataKayitla.hataKabul(ex.Message, "disIpGetir", DateTime.Now.ToString());
                return string.Empty;
            }
        }
    }
}
