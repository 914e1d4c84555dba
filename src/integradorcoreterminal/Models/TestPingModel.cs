/*
 * Holds the outcome of reachability checks against one address: separate IP, TCP and UDP success
 * flags, the server and terminal port numbers, and text for TCP and UDP exceptions. Flags start
 * false, ports 0 and strings null, so an untouched instance reads as every check failing with no
 * exception recorded.
 */
namespace integradorcoreterminal.Models
{
    public class TestPingModel
    {
        private string _ip;

        /// <summary>
        /// The three flags are independent; a true IpPinged says nothing about TcpPinged or
        /// UdpPinged.
        /// </summary>
        private bool _ipPinged;

        private bool _tcpPinged;

        private bool _udpPinged;

        /// <summary>
        /// A plain int, so nothing limits it to the 0 to 65535 port range, and 0 is also its value
        /// before any assignment.
        /// </summary>
        private int _portServer;

        private int _portTerminal;

        /// <summary>
        /// Null means no text was stored, which looks the same whether the check succeeded or never
        /// ran.
        /// </summary>
        private string _tcpException;

        private string _udpException;

        public TestPingModel()
        {
        }

        public string ip
        {
            get
            {
                return this._ip;
            }
            set
            {
                this._ip = value;
            }
        }

        public bool IpPinged
        {
            get
            {
                return this._ipPinged;
            }
            set
            {
                this._ipPinged = value;
            }
        }

        public bool TcpPinged
        {
            get
            {
                return this._tcpPinged;
            }
            set
            {
                this._tcpPinged = value;
            }
        }

        public bool UdpPinged
        {
            get
            {
                return this._udpPinged;
            }
            set
            {
                this._udpPinged = value;
            }
        }

        public int PortServer
        {
            get
            {
                return this._portServer;
            }
            set
            {
                this._portServer = value;
            }
        }

        public int PortTerminal
        {
            get
            {
                return this._portTerminal;
            }
            set
            {
                this._portTerminal = value;
            }
        }

        public string TcpException
        {
            get => this._tcpException;
	        set
            {
                this._tcpException = value;
            }
        }

        public string UdpException
        {
            get
            {
                return this._udpException;
            }
            set
            {
                this._udpException = value;
            }
        }
    }
}
