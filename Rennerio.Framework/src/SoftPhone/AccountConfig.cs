/*
 * Supplies one SIP account for the Sipek account interface. Host, id, user name and password keep
 * whatever is assigned. Every other member returns a constant, so assigning to it does not change
 * what is read back. ConfigPABX puts one instance of this class in its account list, so these
 * constants are what that configuration reports for its only account.
 */
using Sipek.Common;

namespace Rennerio.Framework.SoftPhone
{
    public class AccountConfig : IAccount
    {
        /// <summary>
        /// Backing stores for HostName, Id, UserName and Password; each is null until its public
        /// property is set.
        /// </summary>
        private string _hostName { get; set; }
        private string _id { get; set; }
        private string _userName { get; set; }
        private string _password { get; set; }
        /// <summary>
        /// Written by the Enabled setter, but the Enabled getter does not read it.
        /// </summary>
        private bool _enable { get; set; }
        public string AccountName
        {
            get
            {
                return "USUARIO";
            }
            set
            {
                
            }
        }

        public string DisplayName
        {
            get
            {
                return "DELTA PHONE";
            }
            set
            {
                
            }
        }

        public string DomainName
        {
            get
            {
                return "*";
            }
            set
            {
                
            }
        }

        public string HostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                _hostName = value;
            }
        }

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Always 0. ConfigPABX reports the same value as DefaultAccountIndex, and that is the
        /// position of this account in its list.
        /// </summary>
        public int Index
        {
            get
            {
                return 0;
            }
            set
            {
                
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        public string ProxyAddress
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }

        public int RegState
        {
            get
            {
                return 0;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Always UDP; an assigned mode is ignored.
        /// </summary>
        public ETransportMode TransportMode
        {
            get
            {
                return ETransportMode.TM_UDP;
            }
            set
            {
                
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// Reads true whatever was assigned.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return true;
            }
            set
            {
               _enable = value;
            }
        }
    }
}
