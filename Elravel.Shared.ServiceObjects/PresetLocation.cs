/*
 * Names a saved Location for a user; Key is nullable, so a preset whose Key is null stays
 * distinguishable from key 0.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object
    /// </summary>
    public class PresetLocation
    {
        #region data members
        public int? Key { get; set; }

        public int UserKey { get; set; }

        public string Desc { get; set; }

        public Location Location { get; set; }
        #endregion data members
    }
}
