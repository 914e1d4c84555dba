using System;

namespace App.Tuples
{
    
    internal sealed class LogSession
    {
        private string _logText;
        
        private string _token;
        
        private DateTime _dateLog;
        
        private string _chaveAcesso;
        
        public string LogText
        {
            get
            {
                return _logText;
            }
            set
            {
                _logText = value;
            }
        }
        
        public string token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }
        
        public DateTime dateLog
        {
            get
            {
                return _dateLog;
            }
            set
            {
                _dateLog = value;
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
    }
}
