/*
 * Carries one file as a name, a size and its raw bytes, marked for protobuf-net so it can be
 * written to and read from the protobuf wire format.
 */
using ProtoBuf;

namespace integradorcoreterminal.Models
{
    [ProtoContract]
    public class FilesDownload
    {
        private string _name;

        private long _size;

        private byte[] _fileBytes;

        public FilesDownload()
        {
        }

        /// <summary>
        /// The numbers 1, 2 and 3 are the field tags on the wire. Changing a tag breaks reading
        /// data written with the old one, while renaming a property does not.
        /// </summary>
        [ProtoMember(1)]
        public string name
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

        /// <summary>
        /// Stored on its own and never checked against fileBytes.Length.
        /// </summary>
        [ProtoMember(2)]
        public long size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
            }
        }

        [ProtoMember(3)]
        public byte[] fileBytes
        {
            get => this._fileBytes;
	        set
            {
                this._fileBytes = value;
            }
        }
    }
}
