/*
 * Pairs a boolean flag, GetSc, with a string, ChaveAcesso, in a plain mutable holder. A new
 * instance starts with false and null, and both properties store and return values unchanged.
 */
namespace App.Tuples
{
    internal sealed class SecureAccessInfo
    {
        private bool _getSc;

        private string _chaveAcesso;

        public SecureAccessInfo()
        {
        }

        public bool GetSc
        {
            get
            {
                return this._getSc;
            }
            set
            {
                this._getSc = value;
            }
        }

        public string ChaveAcesso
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
    }
}
