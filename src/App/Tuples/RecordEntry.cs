namespace App.Tuples
{
    internal sealed class RecordEntry
    {
        private int _id;
        private string _data1;
        private string _data2;
        private string _data3;
        private string _data4;
        private byte[] _data5;
        public int Id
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
        
        public string Data1
        {
            get
            {
                return _data1;
            }
            set
            {
                _data1 = value;
            }
        }
        
        public string Data2
        {
            get
            {
                return _data2;
            }
            set
            {
                _data2 = value;
            }
        }
        
        public string Data3
        {
            get
            {
                return _data3;
            }
            set
            {
                _data3 = value;
            }
        }
        
        public string Data4
        {
            get
            {
                return _data4;
            }
            set
            {
                _data4 = value;
            }
        }
        public byte[] Data5
        {
            get
            {
                return _data5;
            }
            set
            {
                _data5 = value;
            }
        }
    }
}
