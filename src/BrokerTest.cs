/*
 * Fetches a broker's admin status and prints it. Test creates a nested client bound to the given
 * address, calls GetStatus on it, and writes the returned Status to the console.
 */
using BLServicesBaseInterfaces;
using BxServiceClientLib;
using System;
using BxServiceBroker.Admin.Data;

namespace BxServiceBrokerTest
{
    public class BrokerTest
    {
        public void Test(Uri address)
        {
            BLRequestContext requestContext = new BLRequestContext();

            BXSBAdminClient brokerClient = new BXSBAdminClient(address);
            StatusInfo statusInfo = brokerClient.GetStatus();
            Console.WriteLine("Test Status: " + statusInfo.Status);
        }

        /// <summary>
        /// Passes the base address and the "en-US" string to the base constructor, leaving every
        /// other argument null.
        /// </summary>
        public class BXSBAdminClient : BxServiceClientBase
        {
            public BXSBAdminClient(Uri baseURL)
                : base(baseURL, null, null, null, null, "en-US", null, null, null)
            {
            }

            /// <summary>
            /// Reads the status through the inherited Get&lt;StatusInfo&gt;, using the
            /// "admin_status" path.
            /// </summary>
            public StatusInfo GetStatus()
            {
                return this.Get<StatusInfo>("admin_status");
            }
        }
    }
}
