/*
 * Holds two integer values, A and B, with no other behavior.
 */
namespace Elravel.Shared.ServiceObjects
{
    public class Rel
    {
		public int A { get; set; }
		public int B { get; set; }
	}
}
