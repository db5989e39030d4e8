/*
 * Maps the numeric dealer codes 1 to 4 to their names and lists them in that order; the tables are
 * static and filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Domain PPriceEmpresa: the dealer (Revenda) of a lost sale.
	/// </summary>
	public class gxdomainppriceempresa
	{
		private static Dictionary<short, string> domain = new Dictionary<short, string>();
		private static short[] keys = new short[] {1, 2, 3, 4};
		static gxdomainppriceempresa ()
		{
			domain[1] = "Pelrino";
			domain[2] = "Calrara";
			domain[3] = "Escandinavia";
			domain[4] = "Ixlanor";
		}

		public static string getDescription( IGxContext context ,
											 short key )
		{
			string value;
			// Any other key, 0 included, gives the empty string; a numeric key needs no trimming.
			return domain.TryGetValue(key, out value) ? value : "" ;
		}

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			foreach ( short key in keys )
			{
				value.Add(key);
			}
			return value;
		}

	}

}
