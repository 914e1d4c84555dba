namespace integradorcoreterminal.Models
{
    /// <summary>
    /// One parameter of a method: a field definition whose ParentId is null for a top-level
    /// parameter; GenericType names the item that a nested parameter belongs to.
    /// </summary>
    public class Parameter : Constructor
    {
        private string _genericType;

        /// <summary>
        /// Everything except GenericType is inherited from Constructor.
        /// </summary>
        public Parameter()
        {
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
