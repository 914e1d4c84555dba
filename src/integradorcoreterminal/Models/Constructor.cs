/*
 * Holds two plain model classes. Constructor describes an element with an id, name, type,
 * position, required flag and optional parent id; Error pairs a code with a message. Both store
 * and return property values unchanged, so integers start at 0, booleans at false and strings at
 * null until set.
 */
using System;

namespace integradorcoreterminal.Models
{
    public class Constructor
    {
        private int _id;

        private string _name;

        private string _type;

        private int _position;

        private bool _required;

        /// <summary>
        /// Uses int? rather than int, so an element can have no parent value at all, while Id and
        /// Position always hold a number and default to 0. Nothing here checks that ParentId
        /// matches any existing Id.
        /// </summary>
        private int? _parentId;

        private string _description;

        /// <summary>
        /// Kept separate from Description; setting one does not fill the other.
        /// </summary>
        private string _specialDescription;

        public Constructor()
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

        public bool Required
        {
            get
            {
                return this._required;
            }
            set
            {
                this._required = value;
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

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        public string SpecialDescription
        {
            get => this._specialDescription;
	        set
            {
                this._specialDescription = value;
            }
        }
    }

    /// <summary>
    /// Public and not sealed, like Constructor, so other assemblies can create and subclass it.
    /// Both Code and Message are null on a new instance.
    /// </summary>
    public class Error
    {
        private string _code;

        private string _message;

        public Error()
        {
        }

        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        public string Message
        {
            get => this._message;
	        set
            {
                this._message = value;
            }
        }
    }
}
