/*
 * Holds one courier account's credentials and settings as a business object with change tracking.
 * Ten property setters skip the write when the new value equals the stored one; otherwise they
 * store it and call SetEntityState with Modified and the property's name. Id, CourierName,
 * CourierConfiguration and MasterFid are written straight to their fields with no such call, so
 * changing them leaves the entity state as it was. The constructor starts CourierConfiguration as
 * an empty list, and the getter hands out that same list, so callers adding to it change this
 * account's list directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierAccount : WelbelioBusinessObject, ICourierAccount
    {
        public CourierAccount()
        {
            // Because the list starts empty, the getter returns a non-null list until a caller
            // assigns null through the setter.
            _courierConfiguration = new List<CourierConfiguration>();

        }

        private int _id;
        private int _courierId;
        private string _login;
        private string _password;
        private string _apiKey;
        private bool? _sandbox;
        private bool? _defaultAccount;
        private int? _foreignOrganizationId;
        private int? _ftpAccountId;
        private int? _ftpAccountIdSandbox;
        private string _apiUrl;
        private string _courierName;
        private List<CourierConfiguration> _courierConfiguration;

        /// <summary>
        /// OptionalField lets the System.Runtime.Serialization formatters read a stream that has no
        /// entry for this field without failing; the field then stays null.
        /// </summary>
        [OptionalField]
        private string _masterFid;


        public int Id
        {
            get { return _id; }
            set
            {
                // Id is written straight through, with no equality check and no SetEntityState
                // call.
                _id = value;
            }
        }

        public int CourierId
        {
            get { return _courierId; }
            set
            {
                // The early return stops a same-value write, such as setting 5 when CourierId is
                // already 5, from marking the entity Modified.
                if (_courierId == value)
                    return;
                _courierId = value;

                SetEntityState(EntityStateType.Modified, "CourierId");
            }
        }

        public string Login
        {
            get { return _login; }
            set
            {
                // String == compares contents ordinally, so an equal string in a new instance is a
                // no-op, while null to any string, or a change in letter case only, counts as a
                // change.
                if (_login == value)
                    return;
                _login = value;

                SetEntityState(EntityStateType.Modified, "Login");
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                if (_password == value)
                    return;
                _password = value;

                SetEntityState(EntityStateType.Modified, "Password");
            }
        }

        public string ApiKey
        {
            get { return _apiKey; }
            set
            {
                if (_apiKey == value)
                    return;
                _apiKey = value;

                SetEntityState(EntityStateType.Modified, "ApiKey");
            }
        }

        public bool? Sandbox
        {
            get { return _sandbox; }
            set
            {
                // Lifted bool? comparison: null equals null, but null against false does not, so
                // moving from null to false marks Sandbox Modified.
                if (_sandbox == value)
                    return;
                _sandbox = value;

                SetEntityState(EntityStateType.Modified, "Sandbox");
            }
        }

        public bool? DefaultAccount
        {
            get { return _defaultAccount; }
            set
            {
                if (_defaultAccount == value)
                    return;
                _defaultAccount = value;

                SetEntityState(EntityStateType.Modified, "DefaultAccount");
            }
        }

        public int? ForeignOrganizationId
        {
            get { return _foreignOrganizationId; }
            set
            {
                // The same int? comparison applies here: null to 0 is a change, and 7 to 7 is not.
                if (_foreignOrganizationId == value)
                    return;
                _foreignOrganizationId = value;

                SetEntityState(EntityStateType.Modified, "ForeignOrganizationId");
            }
        }

        public int? FtpAccountId
        {
            get { return  _ftpAccountId; }
            set
            {
                if (_ftpAccountId == value)
                    return;
                _ftpAccountId = value;

                SetEntityState(EntityStateType.Modified, "FtpAccountId");
            }
        }

        public int? FtpAccountIdSandbox
        {
            get
            {
                return _ftpAccountIdSandbox;
            }
            set
            {
                if (_ftpAccountIdSandbox == value)
                    return;
                _ftpAccountIdSandbox = value;

                SetEntityState(EntityStateType.Modified, "FtpAccountIdSandbox");
            }
        }

        public string ApiUrl
        {
            get { return _apiUrl; }
            set
            {
                if (_apiUrl == value)
                    return;
                _apiUrl = value;

                SetEntityState(EntityStateType.Modified, "ApiUrl");
            }
        }

        public string CourierName
        {
            get
            {
                return _courierName;
            }

            set
            {
                // No SetEntityState call, so a new CourierName leaves the entity state unchanged.
                _courierName = value;
            }
        }

        public List<CourierConfiguration> CourierConfiguration
        {
            get
            {
                return _courierConfiguration;
            }

            // Stores the caller's list reference as given; null is accepted, later reads return
            // it, and the swap is not tracked.
            set => _courierConfiguration = value;
        }
        public string MasterFid
        {
            get
            {
                return _masterFid;
            }

            set
            {
                _masterFid = value;
            }
        }
    }
}
