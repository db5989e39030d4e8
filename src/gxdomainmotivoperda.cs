using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Domain MotivoPerda: why the sale was lost. The empty code is "(Motivo Perda)".
	/// </summary>
	public class gxdomainmotivoperda
	{
		private static Dictionary<string, string> domain = new Dictionary<string, string>();
		private static string[] keys = new string[] {"", "Preço", "Condições Pagto", "Crédito", "Falta de Estoque", "Qualidade", "Entrega", "Outros"};
		static gxdomainmotivoperda ()
		{
			domain[""] = "(Motivo Perda)";
			domain["Preço"] = "Preço";
			domain["Condições Pagto"] = "Condições de pagamento";
			domain["Crédito"] = "Crédito";
			domain["Falta de Estoque"] = "Falta de Estoque";
			domain["Qualidade"] = "Qualidade";
			domain["Entrega"] = "Entrega";
			domain["Outros"] = "Outros";
		}

		/// <summary>
		/// Codes are read from a Char column, so trailing blanks are ignored.
		/// </summary>
		public static string getDescription( IGxContext context ,
											 string key )
		{
			string value;
			return domain.TryGetValue(StringUtil.RTrim( key), out value) ? value : "" ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			foreach ( string key in keys )
			{
				value.Add(key);
			}
			return value;
		}

	}

}
