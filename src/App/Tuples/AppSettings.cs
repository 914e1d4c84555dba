/*
 * Holds one flat set of application settings in memory. Each backing field is read and written
 * through a property of nearly the same name, which returns or stores the value unchanged, with no
 * parsing, validation, defaults or change notification. Every value except isServer is a string,
 * so ports, retry counts, timeouts, dates and on/off options arrive here as text, and any code
 * that reads them must convert and check them itself. The constructor assigns nothing, so a fresh
 * instance holds null in every string and false in isServer until a caller fills it.
 */
using System.Windows.Forms;

namespace App.Tuples
{
    /// <summary>
    /// Sealed and internal, so it cannot be subclassed and is visible only inside its own assembly.
    /// Instances are plain mutable objects, and two callers holding the same instance see each
    /// other's writes at once.
    /// </summary>
    internal sealed class AppSettings
    {
        /// <summary>
        /// Like every field below, this starts as null and changes only through its property's
        /// setter; no member reads one field to compute another.
        /// </summary>
        private string _ie;

        private string _cnpj;

        private string _cnpjSH;

        private string _hashSH;

        /// <summary>
        /// The only non-string setting. It defaults to false, so an instance that is never filled
        /// takes the non-server branch in any code that tests it.
        /// </summary>
        private bool _isServer;

        private string _nomeAC;

        /// <summary>
        /// Held as text rather than bool, so the reader has to decide how values such as "true",
        /// "1" or an empty string map onto on and off.
        /// </summary>
        private string _smtpSsl;

        /// <summary>
        /// Kept as a string. A reader must parse it, and nothing here rejects non-numeric text or
        /// numbers outside the 0 to 65535 port range.
        /// </summary>
        private string _smtpPort;

        /// <summary>
        /// This field and danfeFolderPath are independent, as are the logFolder, inputFolder and
        /// outputFolder pairs and their ...Path partners. Setting one leaves the other untouched,
        /// so code that needs both must assign both.
        /// </summary>
        private string _danfeFolder;

        private string _logFolder;

        private string _softwhInfo;

        private string _senderPass;

        private string _senderUser;

        /// <summary>
        /// Backs ACFilePath. The field is lower camel case while the property is not, so a search
        /// by the property's exact name will not find this field.
        /// </summary>
        private string _acFilePath;

        private string _inputFolder;

        private string _chaveAcesso;

        private string _printerName;

        private string _senderEmail;

        private string _smtpProvider;

        private string _merchantInfo;

        private string _outputFolder;

        private string _logFolderPath;

        private string _danfeFolderPath;

        /// <summary>
        /// Port kept as text, with the same parsing needs as smtpPort. This field, smtpProxyAddress
        /// and smtpProxyUses form a group that nothing here keeps consistent; for example, a port
        /// can be set while the address stays null.
        /// </summary>
        private string _smtpProxyPort;

        private string _smtpProxyUses;

        private string _printerReceipt;

        private string _configAmbiente;

        /// <summary>
        /// configAuthTries, configAuthTimeOutConn, configAuthIntervalBetTries and
        /// configAuthTimeOutWaitSefaz all hold numbers as strings with no unit attached. Readers
        /// must parse them and agree on the unit themselves.
        /// </summary>
        private string _configAuthTries;

        private string _fileInputFolder;

        private string _componentsInUse;

        private string _inputFolderPath;

        private string _smtpProxyAddress;

        private string _printerLogoMarca;

        private string _outputFolderPath;

        private string _certificateFolder;

        /// <summary>
        /// Certificate dates are strings in no enforced format. Comparing two of them as text
        /// orders them correctly only if both use the same sortable layout, so readers should parse
        /// them before comparing start to end.
        /// </summary>
        private string _certificateDateEnd;

        private string _printerOrientation;

        private string _configTypeEmission;

        private string _certificatePassword;

        private string _certificateDateStart;

        private string _integradorFolderPath;

        private string _configAuthTimeOutConn;

        private string _smtpidentifyAuthEmail;

        private string _configAuthIntervalBetTries;

        private string _configAuthTimeOutWaitSefaz;

        /// <summary>
        /// The four ...Terminal fields are kept apart from inputFolder, outputFolder, ACFilePath
        /// and nomeAC. Nothing here copies values between the two groups or picks one group based
        /// on isServer.
        /// </summary>
        private string _inputFolderTerminal;

        private string _outputFolderTerminal;

        private string _caminhoACTerminal;

        private string _nomeACTerminal;

        /// <summary>
        /// Stored like the other strings with no address format check, so any text, including an
        /// empty string, is accepted.
        /// </summary>
        private string _ipServidot;

        /// <summary>
        /// Leaves every field at its default, so callers set properties afterwards, for instance
        /// with an object initializer.
        /// </summary>
        public AppSettings()
        {
        }

        /// <summary>
        /// Each property from here on is a straight pass-through: the getter returns its backing
        /// field and the setter overwrites it. Assigning null or an empty string is accepted and
        /// stored.
        /// </summary>
        public string ie
        {
            get
            {
                return this._ie;
            }
            set
            {
                this._ie = value;
            }
        }

        public string cnpj
        {
            get
            {
                return this._cnpj;
            }
            set
            {
                this._cnpj = value;
            }
        }

        public string cnpjSH
        {
            get
            {
                return this._cnpjSH;
            }
            set
            {
                this._cnpjSH = value;
            }
        }

        public string hashSH
        {
            get
            {
                return this._hashSH;
            }
            set
            {
                this._hashSH = value;
            }
        }

        /// <summary>
        /// Reading isServer before anything is set yields false, not an error.
        /// </summary>
        public bool isServer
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

        public string nomeAC
        {
            get
            {
                return this._nomeAC;
            }
            set
            {
                this._nomeAC = value;
            }
        }

        public string smtpSsl
        {
            get
            {
                return this._smtpSsl;
            }
            set
            {
                this._smtpSsl = value;
            }
        }

        public string smtpPort
        {
            get
            {
                return this._smtpPort;
            }
            set
            {
                this._smtpPort = value;
            }
        }

        public string danfeFolder
        {
            get
            {
                return this._danfeFolder;
            }
            set
            {
                this._danfeFolder = value;
            }
        }

        public string logFolder
        {
            get
            {
                return this._logFolder;
            }
            set
            {
                this._logFolder = value;
            }
        }

        public string softwhInfo
        {
            get
            {
                return this._softwhInfo;
            }
            set
            {
                this._softwhInfo = value;
            }
        }

        /// <summary>
        /// Returned exactly as it was stored, so whatever form a caller saved it in is what every
        /// reader gets back.
        /// </summary>
        public string senderPass
        {
            get
            {
                return this._senderPass;
            }
            set
            {
                this._senderPass = value;
            }
        }

        public string senderUser
        {
            get
            {
                return this._senderUser;
            }
            set
            {
                this._senderUser = value;
            }
        }

        /// <summary>
        /// Capitalized unlike most neighbours, as are ComponentsInUse and PrinterLogoMarca. This
        /// matters to anything that binds or serializes properties by exact name.
        /// </summary>
        public string ACFilePath
        {
            get
            {
                return this._acFilePath;
            }
            set
            {
                this._acFilePath = value;
            }
        }

        public string inputFolder
        {
            get
            {
                return this._inputFolder;
            }
            set
            {
                this._inputFolder = value;
            }
        }

        public string chaveAcesso
        {
            get
            {
                return this._chaveAcesso;
            }
            set
            {
                this._chaveAcesso = value;
            }
        }

        public string printerName
        {
            get
            {
                return this._printerName;
            }
            set
            {
                this._printerName = value;
            }
        }

        public string senderEmail
        {
            get
            {
                return this._senderEmail;
            }
            set
            {
                this._senderEmail = value;
            }
        }

        public string smtpProvider
        {
            get
            {
                return this._smtpProvider;
            }
            set
            {
                this._smtpProvider = value;
            }
        }

        public string merchantInfo
        {
            get
            {
                return this._merchantInfo;
            }
            set
            {
                this._merchantInfo = value;
            }
        }

        public string outputFolder
        {
            get
            {
                return this._outputFolder;
            }
            set
            {
                this._outputFolder = value;
            }
        }

        public string logFolderPath
        {
            get
            {
                return this._logFolderPath;
            }
            set
            {
                this._logFolderPath = value;
            }
        }

        public string danfeFolderPath
        {
            get
            {
                return this._danfeFolderPath;
            }
            set
            {
                this._danfeFolderPath = value;
            }
        }

        public string smtpProxyPort
        {
            get
            {
                return this._smtpProxyPort;
            }
            set
            {
                this._smtpProxyPort = value;
            }
        }

        public string smtpProxyUses
        {
            get
            {
                return this._smtpProxyUses;
            }
            set
            {
                this._smtpProxyUses = value;
            }
        }

        public string printerReceipt
        {
            get
            {
                return this._printerReceipt;
            }
            set
            {
                this._printerReceipt = value;
            }
        }

        public string configAmbiente
        {
            get
            {
                return this._configAmbiente;
            }
            set
            {
                this._configAmbiente = value;
            }
        }

        public string configAuthTries
        {
            get
            {
                return this._configAuthTries;
            }
            set
            {
                this._configAuthTries = value;
            }
        }

        public string fileInputFolder
        {
            get
            {
                return this._fileInputFolder;
            }
            set
            {
                this._fileInputFolder = value;
            }
        }

        /// <summary>
        /// Holds one string. If it lists several items, splitting them is left to whoever reads it.
        /// </summary>
        public string ComponentsInUse
        {
            get
            {
                return this._componentsInUse;
            }
            set
            {
                this._componentsInUse = value;
            }
        }

        public string inputFolderPath
        {
            get
            {
                return this._inputFolderPath;
            }
            set
            {
                this._inputFolderPath = value;
            }
        }

        public string smtpProxyAddress
        {
            get
            {
                return this._smtpProxyAddress;
            }
            set
            {
                this._smtpProxyAddress = value;
            }
        }

        public string PrinterLogoMarca
        {
            get
            {
                return this._printerLogoMarca;
            }
            set
            {
                this._printerLogoMarca = value;
            }
        }

        public string outputFolderPath
        {
            get
            {
                return this._outputFolderPath;
            }
            set
            {
                this._outputFolderPath = value;
            }
        }

        public string certificateFolder
        {
            get
            {
                return this._certificateFolder;
            }
            set
            {
                this._certificateFolder = value;
            }
        }

        /// <summary>
        /// Returns the raw text. A null here means the value was never set, which is different from
        /// an empty string that was assigned.
        /// </summary>
        public string certificateDateEnd
        {
            get
            {
                return this._certificateDateEnd;
            }
            set
            {
                this._certificateDateEnd = value;
            }
        }

        public string printerOrientation
        {
            get
            {
                return this._printerOrientation;
            }
            set
            {
                this._printerOrientation = value;
            }
        }

        public string configTypeEmission
        {
            get
            {
                return this._configTypeEmission;
            }
            set
            {
                this._configTypeEmission = value;
            }
        }

        public string certificatePassword
        {
            get
            {
                return this._certificatePassword;
            }
            set
            {
                this._certificatePassword = value;
            }
        }

        public string certificateDateStart
        {
            get
            {
                return this._certificateDateStart;
            }
            set
            {
                this._certificateDateStart = value;
            }
        }

        public string integradorFolderPath
        {
            get
            {
                return this._integradorFolderPath;
            }
            set
            {
                this._integradorFolderPath = value;
            }
        }

        public string configAuthTimeOutConn
        {
            get
            {
                return this._configAuthTimeOutConn;
            }
            set
            {
                this._configAuthTimeOutConn = value;
            }
        }

        public string smtpidentifyAuthEmail
        {
            get
            {
                return this._smtpidentifyAuthEmail;
            }
            set
            {
                this._smtpidentifyAuthEmail = value;
            }
        }

        public string configAuthIntervalBetTries
        {
            get
            {
                return this._configAuthIntervalBetTries;
            }
            set
            {
                this._configAuthIntervalBetTries = value;
            }
        }

        /// <summary>
        /// Same pass-through as its neighbours. Like the other auth settings, any text is accepted,
        /// including a value that will not parse as a number.
        /// </summary>
        public string configAuthTimeOutWaitSefaz
        {
            get
            {
                return this._configAuthTimeOutWaitSefaz;
            }
            set
            {
                this._configAuthTimeOutWaitSefaz = value;
            }
        }

        public string inputFolderTerminal
        {
            get
            {
                return this._inputFolderTerminal;
            }
            set
            {
                this._inputFolderTerminal = value;
            }
        }

        public string outputFolderTerminal
        {
            get
            {
                return this._outputFolderTerminal;
            }
            set
            {
                this._outputFolderTerminal = value;
            }
        }

        public string caminhoACTerminal
        {
            get
            {
                return this._caminhoACTerminal;
            }
            set
            {
                this._caminhoACTerminal = value;
            }
        }

        public string nomeACTerminal
        {
            get
            {
                return this._nomeACTerminal;
            }
            set
            {
                this._nomeACTerminal = value;
            }
        }

        /// <summary>
        /// Uses an expression-bodied getter where most properties use block bodies; the behaviour
        /// is the same pass-through.
        /// </summary>
        public string ipServidot
        {
            get => this._ipServidot;
	        set
            {
                this._ipServidot = value;
            }
        }
    }
}
