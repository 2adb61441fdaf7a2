using System;
using System.Runtime.Serialization;

namespace ICSharpCode.SharpZipLib
{
    /// <summary>
    /// SharpZipBaseException is the base exception class for SharpZipLib.
    /// All exceptions thrown by SharpZipLib inherit from this class.
    /// </summary>
    [Serializable]
    class SharpZipBaseException : Exception
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SharpZipBaseException class.
        /// </summary>
        public SharpZipBaseException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SharpZipBaseException class with a specified error message.
        /// </summary>
        /// <param name="message">A message describing the exception.</param>
        public SharpZipBaseException(string message )
                : base(message)
        {
        }

        /// <summary>
        /// Initialise a new instance of <see cref="SharpZipBaseException" />.
        /// </summary>
        /// <param name="message">A message describing the exception.</param>
        /// <param name="exception">The actual exception which is wrapped.</param>
        public SharpZipBaseException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SharpZipBaseException class with serialized data.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo">SerializationInfo</see> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext">StreamingContext</see> that contains contextual information about the source or destination.
        /// </param>
        /// <exception cref="System.ArgumentNullException">The info parameter is null. </exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">The class name is null or <see cref="M:System.Exception.HResult"/> is zero (0). </exception>
        protected SharpZipBaseException(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
        }

        #endregion
    }
}
