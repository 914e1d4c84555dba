namespace integradorcoreterminal.Models
{
    /// <summary>
    /// One parameter of a method. ParentId is null for a top-level parameter; GenericType names the
    /// item that a nested parameter belongs to.
    /// </summary>
    public class Parameter
    {
        private int _id;

        private string _name;

        private string _type;

        private int _position;

        private int? _parentId;

        private string _genericType;

        public Parameter()
        {
        }

        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        public int Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }

        public int? ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                this._parentId = value;
            }
        }

        public string GenericType
        {
            get
            {
                return this._genericType;
            }
            set
            {
                this._genericType = value;
            }
        }
    }
}
