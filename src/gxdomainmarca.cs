/*
 * Gives the display text for each brand code of the Marca domain and lists its codes in a fixed
 * order, both from static tables filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Domain Marca: the competitor's brand of a lost sale. The empty code is "(Marca)".
	/// </summary>
	public class gxdomainmarca
	{
		private static Dictionary<string, string> domain = new Dictionary<string, string>();
		/// <summary>
		/// keys and the dictionary must hold the same codes, or getValues offers a code without a
		/// description, or leaves one out.
		/// </summary>
		private static string[] keys = new string[] {"", "Firestone", "Brigestone", "Dayton", "Michelan", "Pirelli", "Goodyer", "Continental", "Dunlop", "Kumbo", "General Tire", "Hanlook", "Titan", "Levorin", "Tortuga", "OM Importados"};
		static gxdomainmarca ()
		{
			domain[""] = "(Marca)";
			domain["Firestone"] = "Firestone";
			domain["Brigestone"] = "Brigestone";
			domain["Dayton"] = "Dayton";
			domain["Michelan"] = "Michelan";
			domain["Pirelli"] = "Pirelli";
			domain["Goodyer"] = "Goodyer";
			domain["Continental"] = "Continental";
			domain["Dunlop"] = "Dunlop";
			domain["Kumbo"] = "Kumbo";
			domain["General Tire"] = "General Tire";
			domain["Hanlook"] = "Hanlook";
			domain["Titan"] = "Titan";
			domain["Levorin"] = "Levorin";
			domain["Tortuga"] = "Tortuga";
			domain["OM Importados"] = "OM Importados";
		}

		/// <summary>
		/// Codes are read from a Char column, so trailing blanks are ignored.
		/// </summary>
		public static string getDescription( IGxContext context ,
											 string key )
		{
			string value;
			// A code not in the table yields the empty string rather than an exception.
			return domain.TryGetValue(StringUtil.RTrim( key), out value) ? value : "" ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			// A fresh collection on every call, with the empty code first and the rest in the
			// order of keys.
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			foreach ( string key in keys )
			{
				value.Add(key);
			}
			return value;
		}

	}

}
