/*
 * Supplies the phone configuration for the Sipek configurator interface. The account list starts
 * with one AccountConfig and can be changed by callers. The SIP port is stored as set. Forwarding,
 * do-not-disturb, auto-answer and publish settings read as false or empty, and the codec list is
 * fixed. Save writes nothing, so settings exist only in this object.
 */
using System.Collections.Generic;
using Sipek.Common;

namespace Rennerio.Framework.SoftPhone
{

    public class ConfigPABX : IConfiguratorInterface
    {
        /// <summary>
        /// Filled in the constructor with exactly one account. Accounts returns this same list, so
        /// callers that add or remove entries change it here.
        /// </summary>
        List<IAccount> _acclist = new List<IAccount>();

        /// <summary>
        /// Backs SIPPort; it reads 0 until a port is assigned.
        /// </summary>
        private int _porta { get; set; }

        /// <summary>
        /// The initializer sets nothing, so the added account's host, id, user name and password
        /// start as null.
        /// </summary>
        public ConfigPABX()
        {
            _acclist.Add(new AccountConfig()
            {

            });
        }

        /// <summary>
        /// This flag, and the forwarding flags and numbers below, read as false or empty whatever
        /// is assigned.
        /// </summary>
        public bool AAFlag
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public List<IAccount> Accounts
        {
            get
            {
                return _acclist;
            }
        }

        public bool CFBFlag
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public string CFBNumber
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }
        public bool CFNRFlag
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public string CFNRNumber
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }

        public bool CFUFlag
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        public string CFUNumber
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Builds a new list on every read with G729, PCMA and GSM in that order. Edits to a
        /// returned list are not kept, and the setter ignores its value.
        /// </summary>
        public List<string> CodecList
        {
            get
            {
                List<string> lstCodes = new List<string>();
                lstCodes.Add("G729");
                lstCodes.Add("PCMA");
                lstCodes.Add("GSM");

                return lstCodes;
            }
            set
            {
                
            }
        }

        public bool DNDFlag
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// 0 points to the account added in the constructor.
        /// </summary>
        public int DefaultAccountIndex
        {
            get
            {
                return 0;
            }            
        }

        public bool IsNull
        {
            get
            {
                return false;
            }            
        }

        public bool PublishEnabled
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        public int SIPPort
        {
            get
            {
                return _porta;
            }
            set
            {
                _porta = value;
            }
        }

        /// <summary>
        /// Performs no work; nothing assigned to this object is written anywhere.
        /// </summary>
        public void Save()
        {
          
        }
    }
}
