namespace App.Tuples
{
    internal sealed class CertificateSettings
    {
        private string _stateRegistration;

        private string _taxId;

        private string _nomeAc;

        private string _acFile;

        private bool _isServer;

        private string _serverIp;
        
        private string _chaveAcesso;
        
        private string _inputFolder;
        
        private string _outputFolder;
        
        private int _countTerminalsInServer;
        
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
        
        public bool IsServer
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
        
        public int CountTerminalsInServer
        {
            get
            {
                return _countTerminalsInServer;
            }
            set
            {
                _countTerminalsInServer = value;
            }
        }
    }
}
