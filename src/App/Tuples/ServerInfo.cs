/*
 * Describes a machine as a plain data holder: identity strings, an optional date and terminal
 * count, two flags, and a list of NetworkAdapter entries, each holding a name and two address
 * strings. All properties store and return their values unchanged. A new instance holds null in
 * the reference and nullable fields and false in both booleans until filled.
 */
using System;
using System.Collections.Generic;

namespace App.Tuples
{
    internal sealed class ServerInfo
    {
        private string _taxId;

        /// <summary>
        /// Nullable, so null marks a date that was never set, distinct from DateTime.MinValue.
        /// </summary>
        private DateTime? _date;

        private string _serverIp;

        private string _machineName;

        private bool _isServer;

        /// <summary>
        /// Starts as null. The setter keeps the list reference it is given, so later changes made
        /// to that list from either side are seen by both.
        /// </summary>
        private List<NetworkAdapter> _adapters;

        /// <summary>
        /// Null means no count was set, which differs from an explicit count of 0 terminals.
        /// </summary>
        private int? _countTerminalsInServer;

        /// <summary>
        /// SameMachine and IsServer are separate flags; nothing here derives one from the other or
        /// from ServerIp.
        /// </summary>
        private bool _sameMachine;

        public ServerInfo()
        {
        }

        public string TaxId
        {
            get => this._taxId;
	        set
            {
                this._taxId = value;
            }
        }

        public DateTime? Date
        {
            get => this._date;
	        set
            {
                this._date = value;
            }
        }

        public string ServerIp
        {
            get => this._serverIp;
	        set
            {
                this._serverIp = value;
            }
        }

        public string MachineName
        {
            get
            {
                return this._machineName;
            }
            set
            {
                this._machineName = value;
            }
        }

        public bool IsServer
        {
            get
            {
                return this._isServer;
            }
            set
            {
                this._isServer = value;
            }
        }

        public List<NetworkAdapter> Adapters
        {
            get
            {
                return this._adapters;
            }
            set
            {
                this._adapters = value;
            }
        }

        public int? CountTerminalsInServer
        {
            get
            {
                return this._countTerminalsInServer;
            }
            set
            {
                this._countTerminalsInServer = value;
            }
        }

        public bool SameMachine
        {
            get
            {
                return this._sameMachine;
            }
            set
            {
                this._sameMachine = value;
            }
        }
    }

    internal sealed class NetworkAdapter
    {
        private string _adapterName;

        /// <summary>
        /// Addresses are plain strings with no format check, so IPv4, IPv6 or malformed text is
        /// stored as given.
        /// </summary>
        private string _ipdAddress;

        private string _macAddress;

        public NetworkAdapter()
        {
        }

        public string AdapterName
        {
            get
            {
                return this._adapterName;
            }
            set
            {
                this._adapterName = value;
            }
        }

        public string IpdAddress
        {
            get
            {
                return this._ipdAddress;
            }
            set
            {
                this._ipdAddress = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return this._macAddress;
            }
            set
            {
                this._macAddress = value;
            }
        }
    }
}
