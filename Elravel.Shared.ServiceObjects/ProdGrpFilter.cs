/*
 * Product group filter that forms a tree through SubFilters, with level key, level index and field
 * key.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	public class ProdGrpFilter
	{
		public int Key { get; set; }
		public string Desc { get; set; }
		public int LevKey { get; set; }
		public int LevIndex { get; set; }
		public int FieldKey { get; set; }

		public List<ProdGrpFilter> SubFilters {get;set;}

		public ProdGrpFilter()
		{
			// Starts empty, so children can be added without a null check.
			SubFilters = new List<ProdGrpFilter>();
		}

	}
}
