/*
 * Plain data holder that pairs an integer key with two string values and has no behaviour.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ProductTagColour
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public string Colour { get; set; }

    }
}
