using ServiceStack.Text;
using System;
using System.Collections.Generic;


namespace integradorcoreterminal.Models
{
    public class Component
    {
        private int _id;

        private string _url;

        private byte[] _icon;

        private string _name;

        private string _path;
        
        private string _owner;

        private string _title;

        private decimal _value;

        private string _version;

        private string _valueText;

        private string _disclaimer;

        private string _description;

        private DateTime _versionDate;

        private List<Method> _listMethod;

        private DateTime _startEnabled;

        private DateTime _endEnabled;

        private string _downloadFrom;

        private string _componentUrl;


        public int Id { get { return _id; }  set { _id = value; } }

        public string Url { get { return _url; } set { _url = value; } }

        public byte[] Icon { get { return _icon; } set { _icon = value; } }

        public string Name { get { return _name; } set { _name = value; } }

        public string Path { get { return _path; } set { _path = value; } }

        public string Owner { get { return _owner; } set { _owner = value; } }

        public string Title { get { return _title; } set { _title = value; } }
       
        public decimal Value { get { return _value; } set { _value = value; } }

        public string Version { get { return _version; } set { _version = value; } }

        public string ValueText { get { return _valueText; } set { _valueText = value; } }

        public string Disclaimer { get { return _disclaimer; } set { _disclaimer = value; } }

        public string Description { get { return _description; } set { _description = value; } }

        public DateTime VersionDate { get { return _versionDate; } set { _versionDate = value; } }

        public List<Method> ListMethod { get { return _listMethod; } set { _listMethod = value; } }

        public DateTime StartEnabled { get { return _startEnabled; } set { _startEnabled = value; } }

        public DateTime EndEnabled { get { return _endEnabled; } set { _endEnabled = value; } }

        public string DownloadFrom { get { return _downloadFrom; } set { _downloadFrom = value; } }

        public string ComponentUrl { get { return _componentUrl; } set { _componentUrl = value; } }

    }
}
