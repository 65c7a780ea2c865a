/*
 * Order method settings that hold only an email address, in the same shape as TextOrderMethod.
 */
namespace Elravel.Shared.ServiceObjects
{
    public class XMLOrderMethod
    {
        public string EmailAddress { get; set; }
    }
}
