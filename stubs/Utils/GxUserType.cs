// Stand-in for the GeneXus runtime's structured data types (SDT) and their collections: each
// SDT exposes its fields as gxTpr_ properties, and these base classes write and read them as
// XML and JSON. Written from the callers in src/ and stubs/; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>Something that can be written to and read from JSON and XML.</summary>
	public interface IGxSerializable
	{
		JToken ToJToken( );
		void FromJToken( JToken token );
		void ToXElement( XElement parent );
		void FromXElement( XElement element );
	}

	/// <summary>
	/// Base of every SDT. The fields are the public properties named gxTpr_Name; in JSON and
	/// XML they are written under Name.
	/// </summary>
	public abstract partial class GxUserType : IGxSerializable
	{
		protected IGxContext context;

		protected GxUserType( )
		{
		}

		protected GxUserType( IGxContext context )
		{
			this.context = context;
		}

		IEnumerable<PropertyInfo> Fields( )
		{
			return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.Name.StartsWith("gxTpr_") && p.CanRead && p.GetIndexParameters().Length == 0);
		}

		public JToken ToJToken( )
		{
			JObject o = new JObject();
			foreach ( PropertyInfo p in Fields() )
				o[p.Name.Substring(6)] = GxSerialization.ToJToken(p.GetValue(this));
			return o;
		}

		public void FromJToken( JToken token )
		{
			JObject o = token as JObject;
			if ( o == null )
				return;
			foreach ( PropertyInfo p in Fields() )
			{
				JToken value;
				if ( o.TryGetValue(p.Name.Substring(6), StringComparison.OrdinalIgnoreCase, out value) )
					GxSerialization.Assign(this, p, value, null);
			}
		}

		public void ToXElement( XElement parent )
		{
			foreach ( PropertyInfo p in Fields() )
			{
				XElement e = new XElement(p.Name.Substring(6));
				GxSerialization.WriteXml(e, p.GetValue(this));
				parent.Add(e);
			}
		}

		public void FromXElement( XElement element )
		{
			foreach ( PropertyInfo p in Fields() )
			{
				XElement e = element.Elements().FirstOrDefault(x => String.Equals(x.Name.LocalName, p.Name.Substring(6), StringComparison.OrdinalIgnoreCase));
				if ( e != null )
					GxSerialization.Assign(this, p, null, e);
			}
		}

		public virtual string ToJSonString( bool includeState = false )
		{
			return ToJToken().ToString(Formatting.None);
		}

		/// <summary>Loads the fields from JSON; false (and nothing loaded) when it does not parse.</summary>
		public virtual bool FromJSonString( string json, msglist messages = null )
		{
			return GxSerialization.Parse(json, messages, t => FromJToken(t));
		}

		/// <summary>
		/// includeHeader and includeState are ignored here, and the namespace given to the root is
		/// stripped again by StripNamespace, so the text has no XML declaration and no xmlns; the
		/// GeneXus runtime writes the declaration when includeHeader is true and puts the namespace
		/// on the root.
		/// </summary>
		public virtual string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			XElement root = new XElement(XName.Get(name, nameSpace ?? ""));
			ToXElement(root);
			return GxSerialization.StripNamespace(root).ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>Loads the fields from XML; false (and nothing loaded) when it does not parse.</summary>
		public virtual bool FromXml( string xml, msglist messages, string name, string nameSpace )
		{
			return GxSerialization.ParseXml(xml, messages, e => FromXElement(e));
		}
	}

	static class GxSerialization
	{
		internal static XElement StripNamespace( XElement e )
		{
			foreach ( XElement x in e.DescendantsAndSelf() )
				x.Name = x.Name.LocalName;
			return e;
		}

		internal static bool Parse( string json, msglist messages, Action<JToken> load )
		{
			if ( String.IsNullOrWhiteSpace(json) )
				return false;
			try
			{
				load(JToken.Parse(json));
				return true;
			}
			catch ( JsonException e )
			{
				if ( messages != null )
					messages.addItem(e.Message);
				return false;
			}
		}

		internal static bool ParseXml( string xml, msglist messages, Action<XElement> load )
		{
			if ( String.IsNullOrWhiteSpace(xml) )
				return false;
			try
			{
				load(XElement.Parse(xml));
				return true;
			}
			catch ( System.Xml.XmlException e )
			{
				if ( messages != null )
					messages.addItem(e.Message);
				return false;
			}
		}

		internal static JToken ToJToken( object value )
		{
			if ( value == null )
				return JValue.CreateNull();
			IGxSerializable s = value as IGxSerializable;
			if ( s != null )
				return s.ToJToken();
			if ( value is DateTime )
			{
				DateTime d = (DateTime)value;
				return d == DateTime.MinValue ? "" : d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
			if ( value is Guid )
				return value.ToString();
			return new JValue(value);
		}

		internal static object FromJToken( JToken token, Type type )
		{
			if ( token == null || token.Type == JTokenType.Null )
				return Default(type);
			if ( type == typeof(DateTime) )
				return ReadDate(token.ToString());
			if ( type == typeof(Guid) )
			{
				Guid g;
				return Guid.TryParse(token.ToString(), out g) ? g : Guid.Empty;
			}
			if ( type == typeof(string) )
				return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
			if ( type == typeof(bool) && token.Type == JTokenType.String )
				return String.Equals((string)token, "true", StringComparison.OrdinalIgnoreCase);
			try
			{
				return Convert.ChangeType(token.Type == JTokenType.String ? (object)(string)token : ((JValue)token).Value, type, CultureInfo.InvariantCulture);
			}
			catch ( Exception )
			{
				return Default(type);
			}
		}

		internal static object FromText( string text, Type type )
		{
			if ( type == typeof(string) )
				return text;
			if ( type == typeof(DateTime) )
				return ReadDate(text);
			if ( type == typeof(Guid) )
			{
				Guid g;
				return Guid.TryParse(text, out g) ? g : Guid.Empty;
			}
			if ( type == typeof(bool) )
				return String.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
			try
			{
				return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			}
			catch ( Exception )
			{
				return Default(type);
			}
		}

		static DateTime ReadDate( string text )
		{
			DateTime d;
			if ( String.IsNullOrWhiteSpace(text) || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) )
				return DateTime.MinValue;
			return d;
		}

		static object Default( Type type )
		{
			if ( type == typeof(string) )
				return "";
			if ( type == typeof(DateTime) )
				return DateTime.MinValue;
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		internal static string ToText( object value )
		{
			if ( value == null )
				return "";
			if ( value is DateTime || value is Guid )
				return (string)ToJToken(value);
			if ( value is bool )
				return (bool)value ? "true" : "false";
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		internal static void WriteXml( XElement e, object value )
		{
			IGxSerializable s = value as IGxSerializable;
			if ( s != null )
				s.ToXElement(e);
			else
				e.Value = ToText(value);
		}

		/// <summary>Sets a field from JSON (token) or XML (element); nested SDTs and collections are filled in place.</summary>
		internal static void Assign( object owner, PropertyInfo p, JToken token, XElement element )
		{
			Type type = p.PropertyType;
			if ( typeof(IGxSerializable).IsAssignableFrom(type) )
			{
				IGxSerializable target = p.GetValue(owner) as IGxSerializable;
				if ( target == null )
				{
					target = CreateInstance(type, owner);
					if ( p.CanWrite )
						p.SetValue(owner, target);
				}
				if ( token != null )
					target.FromJToken(token);
				else
					target.FromXElement(element);
			}
			else if ( p.CanWrite )
			{
				p.SetValue(owner, token != null ? FromJToken(token, type) : FromText(element.Value, type));
			}
		}

		internal static IGxSerializable CreateInstance( Type type, object owner )
		{
			IGxContext context = null;
			FieldInfo f = typeof(GxUserType).GetField("context", BindingFlags.NonPublic | BindingFlags.Instance);
			if ( owner is GxUserType )
				context = (IGxContext)f.GetValue(owner);
			ConstructorInfo withContext = type.GetConstructor(new[] { typeof(IGxContext) });
			if ( withContext != null )
				return (IGxSerializable)withContext.Invoke(new object[] { context });
			ConstructorInfo collection = type.GetConstructor(new[] { typeof(IGxContext), typeof(string), typeof(string) });
			if ( collection != null )
				return (IGxSerializable)collection.Invoke(new object[] { context, "Item", "" });
			return (IGxSerializable)Activator.CreateInstance(type);
		}
	}
}
