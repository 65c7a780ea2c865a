/*
 * Plain data holder with a key, a description, two integer key/type pairs and a URL string.
 * Nothing is validated, so a new instance has zeros and nulls until a caller sets them.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupContent
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int PrevKey { get; set; }
        public int PrevType { get; set; }
        public int ContKey { get; set; }
        public int ContType { get; set; }
        public string WebpageUrl { get; set; }
    }
}
