using System.Resources;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// A localized message: the text for its key in the library's message resource (NlsMessage.resx),
    /// for the current UI culture, formatted with the arguments in their order.
    /// </summary>
    public class NlsMessage
    {
        private static readonly ResourceManager resources = new ResourceManager(typeof(NlsMessage));

        private string key;
        private object[] args;

        public NlsMessage(string key, params object[] args) {
            this.key = key;
            this.args = args;
        }

        public override string ToString() {
            return string.Format(resources.GetString(this.key), this.args);
        }
    }
}
