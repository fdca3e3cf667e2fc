using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// Base of the errors whose user-facing message is localized. Message is built each time it is
    /// read, from CreateNlsMessage with the error type's name as key, so it shows the fields that a
    /// subclass sets after this constructor has run.
    /// </summary>
    [Serializable]
    public class NlsException : Exception
    {
        public NlsException() { }
        public NlsException(SystemException e) : base(null, e) { }
        public NlsException(NlsException e) : base(null, e) { }
        public NlsException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override string Message {
            get {
                return CreateNlsMessage(GetType().Name).ToString();
            }
        }

        /// <summary>
        /// Prefixes a subclass's serialization key, so it cannot clash with a key of Exception's own.
        /// </summary>
        protected static string Qualify(string name) {
            return "Nls." + name;
        }

        /// <summary>
        /// A subclass with state overrides this to pass its fields as the message arguments.
        /// </summary>
        protected virtual NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key);
        }
    }
}
