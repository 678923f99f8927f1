using System;
using System.Runtime.Serialization;

namespace Obrotia.CryptBox.Storage
{
    /// <summary>
    /// Exception for Storage component
    /// </summary>
    [Serializable]
    public class StorageException : Exception
    {

        ///////////////////////////////////////////////////////////////////////
        // member                                                            //
        ///////////////////////////////////////////////////////////////////////

        private ErrorCode errorCode = ErrorCode.ACTIVATION_FAILED;


        ///////////////////////////////////////////////////////////////////////
        // methods                                                           //
        ///////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="errorCode">ErrorCode</param>
        public StorageException(ErrorCode errorCode)
        {
            // Without this assignment the code would stay ACTIVATION_FAILED, the field's initial
            // value.
            this.errorCode = errorCode;
        }

        /// <summary>Standard (de)serialization constructor that every exception declared serializable should have.</summary>
        public StorageException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads the value stored under the same "errorCode" key GetObjectData writes; renaming
            // either key makes deserialization throw because the entry is missing.
            errorCode = (ErrorCode)info.GetValue("errorCode", typeof(ErrorCode));
        }

        /// <summary>Serializes this instance of <code>StorageException</code>, so that it can be passed across <code>AppDomain</code> boundaries.</summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call must run so message, stack trace and inner exception are serialized
            // along with the code.
            base.GetObjectData(info, context);
            // Without this the code would be lost across an AppDomain or remoting boundary, and
            // the deserialization constructor could not restore it.
            info.AddValue("errorCode", errorCode);
        }


        ///////////////////////////////////////////////////////////////////////
        // properties                                                        //
        ///////////////////////////////////////////////////////////////////////

        /// <summary>
        /// The ErrorCode
        /// </summary>
        public ErrorCode ErrorCode
        {
            get
            {
                return errorCode;
            }
        }

    }
}
