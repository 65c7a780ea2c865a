/*
 * Holds an integer key, a description and a flag named CanCreate.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class AcctTypeItem
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public bool CanCreate { get; set; }
    }
}
