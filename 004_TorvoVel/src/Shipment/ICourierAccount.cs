/*
 * Courier account as a business object: login, password, API key and URL, and sandbox and default
 * flags. It also holds an optional foreign organization id, FTP account ids for live and sandbox
 * use, and per-account configuration entries.
 */
using TorvoVel.Main;
using TorvoVel.Shipment.Implementation;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierAccount : IWelbelioBusinessObject {
        int Id { get; set; }
        int CourierId { get; set; }
        string Login { get; set; }
        string Password { get; set; }
        string ApiKey { get; set; }
        bool? Sandbox { get; set; }
        bool? DefaultAccount { get; set; }
        int? ForeignOrganizationId { get; set; }
        int? FtpAccountId { get; set; }
        int? FtpAccountIdSandbox { get; set; }
        string ApiUrl { get; set; }
        string CourierName { get; set; }
        /// <summary>
        /// Holds concrete CourierConfiguration objects rather than the ICourierConfiguration
        /// interface.
        /// </summary>
        List<CourierConfiguration> CourierConfiguration { get; set; }
        string MasterFid { get; set;  }
    }
}
