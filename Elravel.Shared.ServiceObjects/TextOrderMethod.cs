/*
 * Order method settings that hold only an email address string.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class TextOrderMethod
    {
        public string EmailAddress { get; set; }
    }
}
