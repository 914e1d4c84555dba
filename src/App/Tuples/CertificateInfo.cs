namespace App.Tuples
{
    internal sealed class CertificateInfo
    {
        private string _stateRegistration;
        
        private string _taxId;
        
        private string _taxIdHash;
        
        private string _nomeAc;
        
        private string _acFile;
        
        private string _isServer;
        
        private string _serverIp;
        
        private string _chaveAcesso;
        
        private string _inputFolder;
        
        private string _outputFolder;
        
        private string _serverTerminal;
        
        private string _info;
        
        public string StateRegistration
        {
            get
            {
                return _stateRegistration;
            }
            set
            {
                _stateRegistration = value;
            }
        }
        
        public string TaxId
        {
            get
            {
                return _taxId;
            }
            set
            {
                _taxId = value;
            }
        }
        
        public string TaxIdHash
        {
            get
            {
                return _taxIdHash;
            }
            set
            {
                _taxIdHash = value;
            }
        }
        
        public string nomeAc
        {
            get
            {
                return _nomeAc;
            }
            set
            {
                _nomeAc = value;
            }
        }
        
        public string acFile
        {
            get
            {
                return _acFile;
            }
            set
            {
                _acFile = value;
            }
        }
        
        public string IsServer
        {
            get
            {
                return _isServer;
            }
            set
            {
                _isServer = value;
            }
        }
        
        public string ServerIp
        {
            get
            {
                return _serverIp;
            }
            set
            {
                _serverIp = value;
            }
        }
        
        public string chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                _chaveAcesso = value;
            }
        }
        
        public string inputFolder
        {
            get
            {
                return _inputFolder;
            }
            set
            {
                _inputFolder = value;
            }
        }
        
        public string outputFolder
        {
            get
            {
                return _outputFolder;
            }
            set
            {
                _outputFolder = value;
            }
        }
        
        public string ServerTerminal
        {
            get
            {
                return _serverTerminal;
            }
            set
            {
                _serverTerminal = value;
            }
        }
        
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }
    }
}
