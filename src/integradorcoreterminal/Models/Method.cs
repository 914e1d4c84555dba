using System.Collections.Generic;

namespace integradorcoreterminal.Models
{
    /// <summary>
    /// One method of a component. Its parameters, constructors and return values are each a flat
    /// list, where ParentId ties an entry to the entry it belongs to.
    /// </summary>
    public class Method
    {
        private int _id;

        private string _name;

        private string _genericType;

        /// <summary>
        /// The constructor fills none of the lists, so each stays null until set and callers must
        /// check before adding.
        /// </summary>
        private List<Parameter> _listParameter;

        private List<Constructor> _listConstructor;

        /// <summary>
        /// Return values use the Constructor type, the same as ListConstructor; only the list an
        /// entry sits in tells them apart.
        /// </summary>
        private List<Constructor> _listReturn;

        public Method()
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

        public List<Parameter> ListParameter
        {
            get
            {
                return this._listParameter;
            }
            set
            {
                this._listParameter = value;
            }
        }

        public List<Constructor> ListConstructor
        {
            get
            {
                return this._listConstructor;
            }
            set
            {
                this._listConstructor = value;
            }
        }

        public List<Constructor> ListReturn
        {
            get
            {
                return this._listReturn;
            }
            set
            {
                this._listReturn = value;
            }
        }
    }
}
