using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TorvoVel.Attribute.Implementation
{
	[Serializable]
	public class Attribute : IAttribute
	{
		public int? Id { get; set; }

		public int? ForeignId { get; set; }

		/// <summary>
		/// Kod atrybutu
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// Nazwa atrybutu
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Opis atrybutu
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Wartość atrybutu w formacie tekstowym (na potrzeby list wielowartościowych - w tym przypadku wartość może przyjąć krotkę np. "0,1,2" itp)
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// Id klasy atrybutu
		/// </summary>
		public int? ClassId { get; set; }

		/// <summary>
		/// Wartość atrybutu (typ atrybutu zależy od tablicy atrybutów np typ int)
		/// </summary>
		public object ValueObject { get; set; }

		/// <summary>
		/// Identyfikator obiektu do którego jest przypisany atrybut
		/// </summary>
		public int ObjectId { get; set; }

		/// <summary>
		/// Typ obiektu do którego jest przypisany ten atrybut
		/// </summary>
		public int ObjectType { get; set; }

		/// <summary>
		/// Alias for Value; both read and write the same text.
		/// </summary>
		public string ValueText
		{ get { return Value; } set { Value = value; } }

		/// <summary>
		/// The typed accessors share ValueObject, so setting one replaces whatever another set. A
		/// getter returns null when the stored object is of another type, e.g. reading ValueInt
		/// after ValueDecimal = 2.5m.
		/// </summary>
		public int? ValueInt
		{
			get
			{
				if (ValueObject != null && ValueObject is int)
					return (int)ValueObject;
				else return null;
			}
			set { ValueObject = value; }
		}

		public decimal? ValueDecimal
		{
			get
			{
				if (ValueObject != null && ValueObject is decimal)
					return (decimal)ValueObject;
				else return null;
			}
			set { ValueObject = value; }
		}

		public DateTime? ValueDateTime
		{
			get
			{
				if (ValueObject != null && ValueObject is DateTime)
					return (DateTime)ValueObject;
				else return null;
			}
			set { ValueObject = value; }
		}
		public bool? ValueBoolean
		{
			get
			{
				if (ValueObject != null && ValueObject is bool)
					return (bool)ValueObject;
				else return null;
			}
			set { ValueObject = value; }
		}

		/// <summary>
		/// Decimal and bool win over Value. Decimals drop trailing zeros up to four places, e.g.
		/// 2.50000m shows "2.5" and 1.23456m shows "1.2346". Other objects are shown only when
		/// Value is blank.
		/// </summary>
		public string ValueDisplay
		{
			get
			{
				if (ValueObject is decimal a)
					return a.ToString("0.####");
				if (ValueObject is bool b)
					return b ? "TAK" : "NIE";
				if (ValueObject != null && string.IsNullOrWhiteSpace(Value))
				{
					return ValueObject.ToString();
				}
				return Value;
			}
		}

		public string ForeignCode { get; set; }

		public List<object> ValueList { get; set; }

		public string ValueCode { get; set; }

		[OptionalField]
		int? _sourceId;
		/// <summary>
		/// Id źródła atrybutu
		/// </summary>
		public int? SourceId
		{
			get => _sourceId; set => _sourceId = value;
		}

		[OptionalField]
		string _sourceName;
		/// <summary>
		/// Nazwa źródła atrybutu
		/// </summary>
		public string SourceName
		{
			get => _sourceName;
			set => _sourceName = value;
		}

		/// <summary>
		/// Only Code and Value are set; ValueObject stays null, so typed getters return null.
		/// </summary>
		public static Attribute CreateNew(string code, string value)
		{
			return new Attribute()
			{
				Code = code,
				Value = value
			};
		}
	}
}
