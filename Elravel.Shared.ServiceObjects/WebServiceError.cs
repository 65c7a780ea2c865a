/*
 * Error details sent back to a caller: a message and a stack trace string.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class WebServiceError
    {
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
