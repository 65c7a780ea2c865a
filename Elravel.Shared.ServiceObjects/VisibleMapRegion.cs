/*
 * The four corner locations of the map area in view, named near and far, left and right.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class VisibleMapRegion
    {
        public Location NearLeft { get; set; }
        public Location NearRight { get; set; }
        public Location FarLeft { get; set; }
        public Location FarRight { get; set; }
    }
}
