// Stand-in for the GeneXus runtime's collections: GxSimpleCollection<T> of plain values and
// GXBaseCollection<T> of SDTs, both 1-based as the generated code reads them. Written from
// their callers; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>The list both collections keep; positions are 1-based.</summary>
	public abstract class GxCollection<T> : IEnumerable<T>
	{
		protected readonly List<T> items = new List<T>();

		public int Count { get { return items.Count; } }

		/// <summary>The item at a 1-based position.</summary>
		public T Item( int index )
		{
			return items[index - 1];
		}

		public void Add( T item )
		{
			items.Add(item);
		}

		public void Clear( )
		{
			items.Clear();
		}

		public IEnumerator<T> GetEnumerator( )
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator( )
		{
			return items.GetEnumerator();
		}
	}

	public partial class GxSimpleCollection<T> : GxCollection<T>, IGxSerializable
	{
		public T GetNumeric( int index )
		{
			return items[index - 1];
		}

		public string GetString( int index )
		{
			return Convert.ToString(items[index - 1], System.Globalization.CultureInfo.InvariantCulture);
		}

		public JToken ToJToken( )
		{
			return new JArray(items.Select(i => GxSerialization.ToJToken(i)));
		}

		public void FromJToken( JToken token )
		{
			items.Clear();
			JArray a = token as JArray;
			if ( a != null )
				foreach ( JToken t in a )
					items.Add((T)GxSerialization.FromJToken(t, typeof(T)));
		}

		public void ToXElement( XElement parent )
		{
			foreach ( T i in items )
				parent.Add(new XElement("item", GxSerialization.ToText(i)));
		}

		public void FromXElement( XElement element )
		{
			items.Clear();
			foreach ( XElement e in element.Elements() )
				items.Add((T)GxSerialization.FromText(e.Value, typeof(T)));
		}

		public string ToJSonString( bool includeState = false )
		{
			return ToJToken().ToString(Formatting.None);
		}

		/// <summary>Replaces the items with those of a JSON array; false when the text does not parse.</summary>
		public bool FromJSonString( string json, msglist messages = null )
		{
			return GxSerialization.Parse(json, messages, t => FromJToken(t));
		}
	}

	public partial class GXBaseCollection<T> : GxCollection<T>, IGxSerializable where T : GxUserType
	{
		protected IGxContext context;
		readonly string elementName;

		public GXBaseCollection( )
		{
			elementName = "Item";
		}

		public GXBaseCollection( IGxContext context, string elementName, string nameSpace )
		{
			this.context = context;
			this.elementName = String.IsNullOrEmpty(elementName) ? "Item" : elementName;
		}

		T NewItem( )
		{
			var ctor = typeof(T).GetConstructor(new[] { typeof(IGxContext) });
			return ctor != null ? (T)ctor.Invoke(new object[] { context }) : Activator.CreateInstance<T>();
		}

		public JToken ToJToken( )
		{
			return new JArray(items.Select(i => i.ToJToken()));
		}

		public void FromJToken( JToken token )
		{
			items.Clear();
			JArray a = token as JArray;
			if ( a != null )
				foreach ( JToken t in a )
				{
					T item = NewItem();
					item.FromJToken(t);
					items.Add(item);
				}
		}

		public void ToXElement( XElement parent )
		{
			foreach ( T i in items )
			{
				XElement e = new XElement(elementName);
				i.ToXElement(e);
				parent.Add(e);
			}
		}

		public void FromXElement( XElement element )
		{
			items.Clear();
			foreach ( XElement e in element.Elements() )
			{
				T item = NewItem();
				item.FromXElement(e);
				items.Add(item);
			}
		}

		public string ToJSonString( bool includeState = false )
		{
			return ToJToken().ToString(Formatting.None);
		}

		public bool FromJSonString( string json, msglist messages = null )
		{
			return GxSerialization.Parse(json, messages, t => FromJToken(t));
		}

		/// <summary>
		/// includeHeader, includeState and nameSpace are ignored in this stub, so the text never
		/// starts with an XML declaration; the GeneXus runtime writes that declaration when
		/// includeHeader is true.
		/// </summary>
		public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			XElement root = new XElement(name);
			ToXElement(root);
			return root.ToString(SaveOptions.DisableFormatting);
		}

		public bool FromXml( string xml, msglist messages, string name, string nameSpace )
		{
			return GxSerialization.ParseXml(xml, messages, e => FromXElement(e));
		}
	}
}
