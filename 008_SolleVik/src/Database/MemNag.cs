/*
 * Maps each row of the CDN.MemNag table to one MemNag object for LINQ to SQL, with one property
 * per column and a primary key generated by the database. Each property keeps its value in the
 * private field named by its Storage setting, and LINQ to SQL writes that field directly when it
 * loads a row, so loading raises no events. Setting a property in code always takes the same path:
 * compare with the stored value, call SendPropertyChanging, assign the field, then call
 * SendPropertyChanged with the property name. A DataContext tracking the object listens to
 * PropertyChanging to learn that the object is about to change, and bindings can listen to
 * PropertyChanged.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name carries its schema prefix, so generated SQL targets MemNag inside CDN. Both
	/// notification interfaces let the LINQ to SQL change tracker defer copying an object's
	/// original values until the first PropertyChanging, instead of keeping a copy of every loaded
	/// row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.MemNag")]
	public class MemNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance is shared by every object and every property. Its property name is
		/// empty, so a PropertyChanging listener learns only that this object is about to change,
		/// not which column. Reusing it avoids an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// SmallInt columns map to Nullable&lt;short&gt;, range -32768 to 32767. Null stands for a
		/// database NULL, and every nullable field starts as null in a new object.
		/// </summary>
		private System.Nullable<short> _MEN_GIDTyp;
		
		/// <summary>
		/// Int columns map to Nullable&lt;int&gt;. A value that does not fit would already fail in
		/// C# before it reaches this field.
		/// </summary>
		private System.Nullable<int> _MEN_GIDFirma;
		
		/// <summary>
		/// This is the only non-nullable field. It is 0 on a new object until the database identity
		/// value is read back after insert.
		/// </summary>
		private int _MEN_GIDNumer;
		
		private System.Nullable<short> _MEN_GIDLp;
		
		private System.Nullable<short> _MEN_MDNTyp;
		
		private System.Nullable<int> _MEN_MDNFirma;
		
		private System.Nullable<int> _MEN_MDNNumer;
		
		private System.Nullable<short> _MEN_MDNLp;
		
		private System.Nullable<short> _MEN_KNTTyp;
		
		private System.Nullable<int> _MEN_KNTFirma;
		
		private System.Nullable<int> _MEN_KNTNumer;
		
		private System.Nullable<short> _MEN_KNTLp;
		
		/// <summary>
		/// String fields start as null, not as an empty string. The setters treat null and "" as
		/// different values, so switching between them raises both events and marks the object
		/// changed.
		/// </summary>
		private string _MEN_Seria;
		
		private System.Nullable<int> _MEN_Numer;
		
		private System.Nullable<int> _MEN_RokMiesiac;
		
		private string _MEN_NumerDokumentu;
		
		private System.Nullable<int> _MEN_DataWprow;
		
		private System.Nullable<int> _MEN_DataDok;
		
		private System.Nullable<int> _MEN_DataOper;
		
		/// <summary>
		/// Nullable&lt;decimal&gt; mapped to Decimal(15,2). The column holds at most 13 digits
		/// before the point and 2 after, so its largest value is 9999999999999.99.
		/// </summary>
		private System.Nullable<decimal> _MEN_KwotaPrz;
		
		private System.Nullable<decimal> _MEN_KwotaRoz;
		
		private string _MEN_Tresc;
		
		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;, range 0 to 255. Nothing in this class limits it to
		/// 0 and 1.
		/// </summary>
		private System.Nullable<byte> _MEN_Zaksiegowano;
		
		private System.Nullable<byte> _MEN_NieKsiegowac;
		
		private System.Nullable<int> _MEN_DataKsiegowania;
		
		private string _MEN_Dziennik;
		
		private System.Nullable<int> _MEN_Aktywny;
		
		private string _MEN_Uwagi;
		
		private string _MEN_Waluta;
		
		private System.Nullable<short> _MEN_NrKursu;
		
		private System.Nullable<decimal> _MEN_KursM;
		
		private System.Nullable<decimal> _MEN_KursL;
		
		private string _MEN_Url;
		
		private System.Nullable<int> _MEN_DokID;
		
		private System.Nullable<short> _MEN_KNDTyp;
		
		private System.Nullable<int> _MEN_KNDFirma;
		
		private System.Nullable<int> _MEN_KNDNumer;
		
		private System.Nullable<short> _MEN_KNDLp;
		
		private string _MEN_CechaOpis;
		
		private System.Nullable<short> _MEN_OpeWTyp;
		
		private System.Nullable<int> _MEN_OpeWFirma;
		
		private System.Nullable<int> _MEN_OpeWNumer;
		
		private System.Nullable<short> _MEN_OpeWLp;
		
		private System.Nullable<short> _MEN_OpeZTyp;
		
		private System.Nullable<int> _MEN_OpeZFirma;
		
		private System.Nullable<int> _MEN_OpeZNumer;
		
		private System.Nullable<short> _MEN_OpeZLp;
		
		private System.Nullable<short> _MEN_KNPTyp;
		
		private System.Nullable<int> _MEN_KNPNumer;
		
		private System.Nullable<short> _MEN_WsSCHTyp;
		
		private System.Nullable<int> _MEN_WsSCHNumer;
		
		private System.Nullable<byte> _MEN_WsStosujSchemat;
		
		private string _MEN_WsDziennik;
		
		private System.Nullable<byte> _MEN_WsStosujDziennik;
		
		private System.Nullable<short> _MEN_SCHTyp;
		
		private System.Nullable<int> _MEN_SCHNumer;
		
		private System.Nullable<byte> _MEN_Korekta;
		
		private System.Nullable<short> _MEN_ORGTyp;
		
		private System.Nullable<int> _MEN_ORGNumer;
		
		private System.Nullable<short> _MEN_OpeTypZM;
		
		private System.Nullable<int> _MEN_OpeNumerZM;
		
		private System.Nullable<int> _MEN_TStampZM;
		
		private System.Nullable<short> _MEN_OpeTypZFR;
		
		private System.Nullable<int> _MEN_OpeNumerZFR;
		
		private System.Nullable<int> _MEN_TStampZFR;
		
		private System.Nullable<byte> _MEN_ZatwMerytorycznie;
		
		private System.Nullable<byte> _MEN_ZatwFormalnoRach;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create objects when it materializes
		/// query results. It sets nothing, so every field keeps its default.
		/// </summary>
		public MemNag()
		{
		}
		
		/// <summary>
		/// The column has no UpdateCheck setting and the class has no version column. LINQ to SQL
		/// therefore compares this column's original value in the WHERE clause of each UPDATE, as
		/// it does for every column here. If another writer changed any of them since the load,
		/// SubmitChanges reports a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_GIDTyp
		{
			get
			{
				return this._MEN_GIDTyp;
			}
			set
			{
				// This is lifted != on Nullable<short>. Two nulls compare equal and raise nothing.
				// Null against 0 compares unequal, so setting 0 on a new object raises both
				// events.
				if ((this._MEN_GIDTyp != value))
				{
					// This must run before the assignment. A tracker that snapshots the object on
					// this call would otherwise record the new value as the original, and the
					// UPDATE would miss the change.
					this.SendPropertyChanging();
					this._MEN_GIDTyp = value;
					// The literal must match the property name exactly. Listeners look up the
					// property by this string, so renaming the property without the literal
					// silently breaks notifications.
					this.SendPropertyChanged("MEN_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_GIDFirma", DbType="Int")]
		public System.Nullable<int> MEN_GIDFirma
		{
			get
			{
				return this._MEN_GIDFirma;
			}
			set
			{
				if ((this._MEN_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_GIDFirma = value;
					this.SendPropertyChanged("MEN_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// This is the primary key and a database identity. IsDbGenerated keeps it out of the
		/// INSERT column list, and AutoSync.OnInsert reads the generated number back into
		/// _MEN_GIDNumer after SubmitChanges inserts the row. Until then a new object reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MEN_GIDNumer
		{
			get
			{
				return this._MEN_GIDNumer;
			}
			// A value set here before insert is not sent, because the database generates the
			// column. LINQ to SQL also rejects a changed key on an object it already tracks when
			// changes are submitted.
			set
			{
				// This compares plain ints with no null case. Setting 0 on a new object therefore
				// raises nothing.
				if ((this._MEN_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_GIDNumer = value;
					this.SendPropertyChanged("MEN_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_GIDLp
		{
			get
			{
				return this._MEN_GIDLp;
			}
			set
			{
				if ((this._MEN_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_GIDLp = value;
					this.SendPropertyChanged("MEN_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_MDNTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_MDNTyp
		{
			get
			{
				return this._MEN_MDNTyp;
			}
			set
			{
				if ((this._MEN_MDNTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_MDNTyp = value;
					this.SendPropertyChanged("MEN_MDNTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_MDNFirma", DbType="Int")]
		public System.Nullable<int> MEN_MDNFirma
		{
			get
			{
				return this._MEN_MDNFirma;
			}
			set
			{
				if ((this._MEN_MDNFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_MDNFirma = value;
					this.SendPropertyChanged("MEN_MDNFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_MDNNumer", DbType="Int")]
		public System.Nullable<int> MEN_MDNNumer
		{
			get
			{
				return this._MEN_MDNNumer;
			}
			set
			{
				if ((this._MEN_MDNNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_MDNNumer = value;
					this.SendPropertyChanged("MEN_MDNNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_MDNLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_MDNLp
		{
			get
			{
				return this._MEN_MDNLp;
			}
			set
			{
				if ((this._MEN_MDNLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_MDNLp = value;
					this.SendPropertyChanged("MEN_MDNLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNTTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_KNTTyp
		{
			get
			{
				return this._MEN_KNTTyp;
			}
			set
			{
				if ((this._MEN_KNTTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNTTyp = value;
					this.SendPropertyChanged("MEN_KNTTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNTFirma", DbType="Int")]
		public System.Nullable<int> MEN_KNTFirma
		{
			get
			{
				return this._MEN_KNTFirma;
			}
			set
			{
				if ((this._MEN_KNTFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNTFirma = value;
					this.SendPropertyChanged("MEN_KNTFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNTNumer", DbType="Int")]
		public System.Nullable<int> MEN_KNTNumer
		{
			get
			{
				return this._MEN_KNTNumer;
			}
			set
			{
				if ((this._MEN_KNTNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNTNumer = value;
					this.SendPropertyChanged("MEN_KNTNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNTLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_KNTLp
		{
			get
			{
				return this._MEN_KNTLp;
			}
			set
			{
				if ((this._MEN_KNTLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNTLp = value;
					this.SendPropertyChanged("MEN_KNTLp");
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(5), a non-Unicode string of at most 5 characters. The setter does
		/// not check length, so a longer string is accepted here and fails only when the database
		/// write is attempted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Seria", DbType="VarChar(5)")]
		public string MEN_Seria
		{
			get
			{
				return this._MEN_Seria;
			}
			set
			{
				// String != compares ordinally and is case-sensitive. "abc" to "ABC" counts as a
				// change, while assigning an equal string from another source raises nothing.
				if ((this._MEN_Seria != value))
				{
					this.SendPropertyChanging();
					this._MEN_Seria = value;
					this.SendPropertyChanged("MEN_Seria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Numer", DbType="Int")]
		public System.Nullable<int> MEN_Numer
		{
			get
			{
				return this._MEN_Numer;
			}
			set
			{
				if ((this._MEN_Numer != value))
				{
					this.SendPropertyChanging();
					this._MEN_Numer = value;
					this.SendPropertyChanged("MEN_Numer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_RokMiesiac", DbType="Int")]
		public System.Nullable<int> MEN_RokMiesiac
		{
			get
			{
				return this._MEN_RokMiesiac;
			}
			set
			{
				if ((this._MEN_RokMiesiac != value))
				{
					this.SendPropertyChanging();
					this._MEN_RokMiesiac = value;
					this.SendPropertyChanged("MEN_RokMiesiac");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40): the same rule as the other string columns, with a 40-character limit
		/// enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_NumerDokumentu", DbType="VarChar(40)")]
		public string MEN_NumerDokumentu
		{
			get
			{
				return this._MEN_NumerDokumentu;
			}
			set
			{
				if ((this._MEN_NumerDokumentu != value))
				{
					this.SendPropertyChanging();
					this._MEN_NumerDokumentu = value;
					this.SendPropertyChanged("MEN_NumerDokumentu");
				}
			}
		}
		
		/// <summary>
		/// This is stored as a plain Int column. The class applies no conversion, so whatever
		/// integer the caller assigns is written unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_DataWprow", DbType="Int")]
		public System.Nullable<int> MEN_DataWprow
		{
			get
			{
				return this._MEN_DataWprow;
			}
			set
			{
				if ((this._MEN_DataWprow != value))
				{
					this.SendPropertyChanging();
					this._MEN_DataWprow = value;
					this.SendPropertyChanged("MEN_DataWprow");
				}
			}
		}
		
		/// <summary>
		/// Another Int column, compared and notified like the rest. Null and 0 are distinct values
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_DataDok", DbType="Int")]
		public System.Nullable<int> MEN_DataDok
		{
			get
			{
				return this._MEN_DataDok;
			}
			set
			{
				if ((this._MEN_DataDok != value))
				{
					this.SendPropertyChanging();
					this._MEN_DataDok = value;
					this.SendPropertyChanged("MEN_DataDok");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_DataOper", DbType="Int")]
		public System.Nullable<int> MEN_DataOper
		{
			get
			{
				return this._MEN_DataOper;
			}
			set
			{
				if ((this._MEN_DataOper != value))
				{
					this.SendPropertyChanging();
					this._MEN_DataOper = value;
					this.SendPropertyChanged("MEN_DataOper");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2): amounts with more than two fractional digits do not fit the column's
		/// scale. This class does not round them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KwotaPrz", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> MEN_KwotaPrz
		{
			get
			{
				return this._MEN_KwotaPrz;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 10.5m with 10.50m counts
				// as no change and raises nothing, even though the stored scale differs.
				if ((this._MEN_KwotaPrz != value))
				{
					this.SendPropertyChanging();
					this._MEN_KwotaPrz = value;
					this.SendPropertyChanged("MEN_KwotaPrz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KwotaRoz", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> MEN_KwotaRoz
		{
			get
			{
				return this._MEN_KwotaRoz;
			}
			set
			{
				if ((this._MEN_KwotaRoz != value))
				{
					this.SendPropertyChanging();
					this._MEN_KwotaRoz = value;
					this.SendPropertyChanged("MEN_KwotaRoz");
				}
			}
		}
		
		/// <summary>
		/// VarChar(80). The value goes through without trimming, so trailing spaces count toward
		/// the 80 characters and make the value differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Tresc", DbType="VarChar(80)")]
		public string MEN_Tresc
		{
			get
			{
				return this._MEN_Tresc;
			}
			set
			{
				if ((this._MEN_Tresc != value))
				{
					this.SendPropertyChanging();
					this._MEN_Tresc = value;
					this.SendPropertyChanged("MEN_Tresc");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column read as Nullable&lt;byte&gt;. Null, 0 and 1 are three distinct states
		/// to the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Zaksiegowano", DbType="TinyInt")]
		public System.Nullable<byte> MEN_Zaksiegowano
		{
			get
			{
				return this._MEN_Zaksiegowano;
			}
			set
			{
				if ((this._MEN_Zaksiegowano != value))
				{
					this.SendPropertyChanging();
					this._MEN_Zaksiegowano = value;
					this.SendPropertyChanged("MEN_Zaksiegowano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_NieKsiegowac", DbType="TinyInt")]
		public System.Nullable<byte> MEN_NieKsiegowac
		{
			get
			{
				return this._MEN_NieKsiegowac;
			}
			set
			{
				if ((this._MEN_NieKsiegowac != value))
				{
					this.SendPropertyChanging();
					this._MEN_NieKsiegowac = value;
					this.SendPropertyChanged("MEN_NieKsiegowac");
				}
			}
		}
		
		/// <summary>
		/// An Int column like the other integer columns. It has no link in this class to
		/// MEN_Zaksiegowano, so callers must keep the two consistent themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_DataKsiegowania", DbType="Int")]
		public System.Nullable<int> MEN_DataKsiegowania
		{
			get
			{
				return this._MEN_DataKsiegowania;
			}
			set
			{
				if ((this._MEN_DataKsiegowania != value))
				{
					this.SendPropertyChanging();
					this._MEN_DataKsiegowania = value;
					this.SendPropertyChanged("MEN_DataKsiegowania");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5), the same limit as MEN_Seria and MEN_WsDziennik.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Dziennik", DbType="VarChar(5)")]
		public string MEN_Dziennik
		{
			get
			{
				return this._MEN_Dziennik;
			}
			set
			{
				if ((this._MEN_Dziennik != value))
				{
					this.SendPropertyChanging();
					this._MEN_Dziennik = value;
					this.SendPropertyChanged("MEN_Dziennik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Aktywny", DbType="Int")]
		public System.Nullable<int> MEN_Aktywny
		{
			get
			{
				return this._MEN_Aktywny;
			}
			set
			{
				if ((this._MEN_Aktywny != value))
				{
					this.SendPropertyChanging();
					this._MEN_Aktywny = value;
					this.SendPropertyChanged("MEN_Aktywny");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2000), the widest string column in this class. It is still non-Unicode, like
		/// every string column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Uwagi", DbType="VarChar(2000)")]
		public string MEN_Uwagi
		{
			get
			{
				return this._MEN_Uwagi;
			}
			set
			{
				if ((this._MEN_Uwagi != value))
				{
					this.SendPropertyChanging();
					this._MEN_Uwagi = value;
					this.SendPropertyChanged("MEN_Uwagi");
				}
			}
		}
		
		/// <summary>
		/// VarChar(3). A 4-character value is accepted by the setter and fails only on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Waluta", DbType="VarChar(3)")]
		public string MEN_Waluta
		{
			get
			{
				return this._MEN_Waluta;
			}
			set
			{
				if ((this._MEN_Waluta != value))
				{
					this.SendPropertyChanging();
					this._MEN_Waluta = value;
					this.SendPropertyChanged("MEN_Waluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> MEN_NrKursu
		{
			get
			{
				return this._MEN_NrKursu;
			}
			set
			{
				if ((this._MEN_NrKursu != value))
				{
					this.SendPropertyChanging();
					this._MEN_NrKursu = value;
					this.SendPropertyChanged("MEN_NrKursu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) holds whole numbers only, up to 99999. A fractional value such as 1.5m
		/// cannot be stored exactly at scale 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KursM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> MEN_KursM
		{
			get
			{
				return this._MEN_KursM;
			}
			set
			{
				if ((this._MEN_KursM != value))
				{
					this.SendPropertyChanging();
					this._MEN_KursM = value;
					this.SendPropertyChanged("MEN_KursM");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2): 5 digits before the point and 2 after, so its largest value is 99999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KursL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> MEN_KursL
		{
			get
			{
				return this._MEN_KursL;
			}
			set
			{
				if ((this._MEN_KursL != value))
				{
					this.SendPropertyChanging();
					this._MEN_KursL = value;
					this.SendPropertyChanged("MEN_KursL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255). The class does no format check, so any string up to the database limit is
		/// accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Url", DbType="VarChar(255)")]
		public string MEN_Url
		{
			get
			{
				return this._MEN_Url;
			}
			set
			{
				if ((this._MEN_Url != value))
				{
					this.SendPropertyChanging();
					this._MEN_Url = value;
					this.SendPropertyChanged("MEN_Url");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int with no key or association attribute. LINQ to SQL treats it as an
		/// ordinary value, not as a link to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_DokID", DbType="Int")]
		public System.Nullable<int> MEN_DokID
		{
			get
			{
				return this._MEN_DokID;
			}
			set
			{
				if ((this._MEN_DokID != value))
				{
					this.SendPropertyChanging();
					this._MEN_DokID = value;
					this.SendPropertyChanged("MEN_DokID");
				}
			}
		}
		
		/// <summary>
		/// This property starts one of several groups of four columns (Typ, Firma, Numer, Lp)
		/// stored side by side. Each is set and notified on its own, so assigning one does not
		/// clear or check the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNDTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_KNDTyp
		{
			get
			{
				return this._MEN_KNDTyp;
			}
			set
			{
				if ((this._MEN_KNDTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNDTyp = value;
					this.SendPropertyChanged("MEN_KNDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNDFirma", DbType="Int")]
		public System.Nullable<int> MEN_KNDFirma
		{
			get
			{
				return this._MEN_KNDFirma;
			}
			set
			{
				if ((this._MEN_KNDFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNDFirma = value;
					this.SendPropertyChanged("MEN_KNDFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNDNumer", DbType="Int")]
		public System.Nullable<int> MEN_KNDNumer
		{
			get
			{
				return this._MEN_KNDNumer;
			}
			set
			{
				if ((this._MEN_KNDNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNDNumer = value;
					this.SendPropertyChanged("MEN_KNDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNDLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_KNDLp
		{
			get
			{
				return this._MEN_KNDLp;
			}
			set
			{
				if ((this._MEN_KNDLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNDLp = value;
					this.SendPropertyChanged("MEN_KNDLp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), with the same client-side behavior as the other string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_CechaOpis", DbType="VarChar(20)")]
		public string MEN_CechaOpis
		{
			get
			{
				return this._MEN_CechaOpis;
			}
			set
			{
				if ((this._MEN_CechaOpis != value))
				{
					this.SendPropertyChanging();
					this._MEN_CechaOpis = value;
					this.SendPropertyChanged("MEN_CechaOpis");
				}
			}
		}
		
		/// <summary>
		/// Another group of four separate columns. Nothing in this class requires all four to be
		/// null or all four to be set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeWTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeWTyp
		{
			get
			{
				return this._MEN_OpeWTyp;
			}
			set
			{
				if ((this._MEN_OpeWTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeWTyp = value;
					this.SendPropertyChanged("MEN_OpeWTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeWFirma", DbType="Int")]
		public System.Nullable<int> MEN_OpeWFirma
		{
			get
			{
				return this._MEN_OpeWFirma;
			}
			set
			{
				if ((this._MEN_OpeWFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeWFirma = value;
					this.SendPropertyChanged("MEN_OpeWFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeWNumer", DbType="Int")]
		public System.Nullable<int> MEN_OpeWNumer
		{
			get
			{
				return this._MEN_OpeWNumer;
			}
			set
			{
				if ((this._MEN_OpeWNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeWNumer = value;
					this.SendPropertyChanged("MEN_OpeWNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeWLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeWLp
		{
			get
			{
				return this._MEN_OpeWLp;
			}
			set
			{
				if ((this._MEN_OpeWLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeWLp = value;
					this.SendPropertyChanged("MEN_OpeWLp");
				}
			}
		}
		
		/// <summary>
		/// This group has the same four-column layout as the one above. Each property fires its own
		/// pair of events, so setting all four raises eight notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeZTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeZTyp
		{
			get
			{
				return this._MEN_OpeZTyp;
			}
			set
			{
				if ((this._MEN_OpeZTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeZTyp = value;
					this.SendPropertyChanged("MEN_OpeZTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeZFirma", DbType="Int")]
		public System.Nullable<int> MEN_OpeZFirma
		{
			get
			{
				return this._MEN_OpeZFirma;
			}
			set
			{
				if ((this._MEN_OpeZFirma != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeZFirma = value;
					this.SendPropertyChanged("MEN_OpeZFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeZNumer", DbType="Int")]
		public System.Nullable<int> MEN_OpeZNumer
		{
			get
			{
				return this._MEN_OpeZNumer;
			}
			set
			{
				if ((this._MEN_OpeZNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeZNumer = value;
					this.SendPropertyChanged("MEN_OpeZNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeZLp", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeZLp
		{
			get
			{
				return this._MEN_OpeZLp;
			}
			set
			{
				if ((this._MEN_OpeZLp != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeZLp = value;
					this.SendPropertyChanged("MEN_OpeZLp");
				}
			}
		}
		
		/// <summary>
		/// Unlike the four-column groups, this pair has only Typ and Numer columns, with no Firma
		/// or Lp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNPTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_KNPTyp
		{
			get
			{
				return this._MEN_KNPTyp;
			}
			set
			{
				if ((this._MEN_KNPTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNPTyp = value;
					this.SendPropertyChanged("MEN_KNPTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_KNPNumer", DbType="Int")]
		public System.Nullable<int> MEN_KNPNumer
		{
			get
			{
				return this._MEN_KNPNumer;
			}
			set
			{
				if ((this._MEN_KNPNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_KNPNumer = value;
					this.SendPropertyChanged("MEN_KNPNumer");
				}
			}
		}
		
		/// <summary>
		/// A Typ and Numer pair stored as separate nullable columns and set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_WsSCHTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_WsSCHTyp
		{
			get
			{
				return this._MEN_WsSCHTyp;
			}
			set
			{
				if ((this._MEN_WsSCHTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_WsSCHTyp = value;
					this.SendPropertyChanged("MEN_WsSCHTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_WsSCHNumer", DbType="Int")]
		public System.Nullable<int> MEN_WsSCHNumer
		{
			get
			{
				return this._MEN_WsSCHNumer;
			}
			set
			{
				if ((this._MEN_WsSCHNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_WsSCHNumer = value;
					this.SendPropertyChanged("MEN_WsSCHNumer");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt flag stored as Nullable&lt;byte&gt;. Any byte value up to 255 passes the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_WsStosujSchemat", DbType="TinyInt")]
		public System.Nullable<byte> MEN_WsStosujSchemat
		{
			get
			{
				return this._MEN_WsStosujSchemat;
			}
			set
			{
				if ((this._MEN_WsStosujSchemat != value))
				{
					this.SendPropertyChanging();
					this._MEN_WsStosujSchemat = value;
					this.SendPropertyChanged("MEN_WsStosujSchemat");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5), compared ordinally like every string setter here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_WsDziennik", DbType="VarChar(5)")]
		public string MEN_WsDziennik
		{
			get
			{
				return this._MEN_WsDziennik;
			}
			set
			{
				if ((this._MEN_WsDziennik != value))
				{
					this.SendPropertyChanging();
					this._MEN_WsDziennik = value;
					this.SendPropertyChanged("MEN_WsDziennik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_WsStosujDziennik", DbType="TinyInt")]
		public System.Nullable<byte> MEN_WsStosujDziennik
		{
			get
			{
				return this._MEN_WsStosujDziennik;
			}
			set
			{
				if ((this._MEN_WsStosujDziennik != value))
				{
					this.SendPropertyChanging();
					this._MEN_WsStosujDziennik = value;
					this.SendPropertyChanged("MEN_WsStosujDziennik");
				}
			}
		}
		
		/// <summary>
		/// Another independent Typ and Numer pair. No shown code relates it to the MEN_WsSCHTyp and
		/// MEN_WsSCHNumer pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_SCHTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_SCHTyp
		{
			get
			{
				return this._MEN_SCHTyp;
			}
			set
			{
				if ((this._MEN_SCHTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_SCHTyp = value;
					this.SendPropertyChanged("MEN_SCHTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_SCHNumer", DbType="Int")]
		public System.Nullable<int> MEN_SCHNumer
		{
			get
			{
				return this._MEN_SCHNumer;
			}
			set
			{
				if ((this._MEN_SCHNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_SCHNumer = value;
					this.SendPropertyChanged("MEN_SCHNumer");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column. Null and 0 compare unequal, so clearing it to null raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_Korekta", DbType="TinyInt")]
		public System.Nullable<byte> MEN_Korekta
		{
			get
			{
				return this._MEN_Korekta;
			}
			set
			{
				if ((this._MEN_Korekta != value))
				{
					this.SendPropertyChanging();
					this._MEN_Korekta = value;
					this.SendPropertyChanged("MEN_Korekta");
				}
			}
		}
		
		/// <summary>
		/// A Typ and Numer pair with the same rules as the other pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_ORGTyp", DbType="SmallInt")]
		public System.Nullable<short> MEN_ORGTyp
		{
			get
			{
				return this._MEN_ORGTyp;
			}
			set
			{
				if ((this._MEN_ORGTyp != value))
				{
					this.SendPropertyChanging();
					this._MEN_ORGTyp = value;
					this.SendPropertyChanged("MEN_ORGTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_ORGNumer", DbType="Int")]
		public System.Nullable<int> MEN_ORGNumer
		{
			get
			{
				return this._MEN_ORGNumer;
			}
			set
			{
				if ((this._MEN_ORGNumer != value))
				{
					this.SendPropertyChanging();
					this._MEN_ORGNumer = value;
					this.SendPropertyChanged("MEN_ORGNumer");
				}
			}
		}
		
		/// <summary>
		/// This property starts a Typ, Numer and Int column triple. The class updates none of them
		/// automatically when other properties change, so callers set them explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeTypZM", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeTypZM
		{
			get
			{
				return this._MEN_OpeTypZM;
			}
			set
			{
				if ((this._MEN_OpeTypZM != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeTypZM = value;
					this.SendPropertyChanged("MEN_OpeTypZM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeNumerZM", DbType="Int")]
		public System.Nullable<int> MEN_OpeNumerZM
		{
			get
			{
				return this._MEN_OpeNumerZM;
			}
			set
			{
				if ((this._MEN_OpeNumerZM != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeNumerZM = value;
					this.SendPropertyChanged("MEN_OpeNumerZM");
				}
			}
		}
		
		/// <summary>
		/// A plain Int column with no IsVersion or timestamp mapping. LINQ to SQL does not use it
		/// for concurrency checks and does not refresh it after updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_TStampZM", DbType="Int")]
		public System.Nullable<int> MEN_TStampZM
		{
			get
			{
				return this._MEN_TStampZM;
			}
			set
			{
				if ((this._MEN_TStampZM != value))
				{
					this.SendPropertyChanging();
					this._MEN_TStampZM = value;
					this.SendPropertyChanged("MEN_TStampZM");
				}
			}
		}
		
		/// <summary>
		/// A second Typ, Numer and Int triple, handled exactly like the one above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeTypZFR", DbType="SmallInt")]
		public System.Nullable<short> MEN_OpeTypZFR
		{
			get
			{
				return this._MEN_OpeTypZFR;
			}
			set
			{
				if ((this._MEN_OpeTypZFR != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeTypZFR = value;
					this.SendPropertyChanged("MEN_OpeTypZFR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_OpeNumerZFR", DbType="Int")]
		public System.Nullable<int> MEN_OpeNumerZFR
		{
			get
			{
				return this._MEN_OpeNumerZFR;
			}
			set
			{
				if ((this._MEN_OpeNumerZFR != value))
				{
					this.SendPropertyChanging();
					this._MEN_OpeNumerZFR = value;
					this.SendPropertyChanged("MEN_OpeNumerZFR");
				}
			}
		}
		
		/// <summary>
		/// Like MEN_TStampZM, this is an ordinary Int with no automatic refresh.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_TStampZFR", DbType="Int")]
		public System.Nullable<int> MEN_TStampZFR
		{
			get
			{
				return this._MEN_TStampZFR;
			}
			set
			{
				if ((this._MEN_TStampZFR != value))
				{
					this.SendPropertyChanging();
					this._MEN_TStampZFR = value;
					this.SendPropertyChanged("MEN_TStampZFR");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column held as Nullable&lt;byte&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_ZatwMerytorycznie", DbType="TinyInt")]
		public System.Nullable<byte> MEN_ZatwMerytorycznie
		{
			get
			{
				return this._MEN_ZatwMerytorycznie;
			}
			set
			{
				if ((this._MEN_ZatwMerytorycznie != value))
				{
					this.SendPropertyChanging();
					this._MEN_ZatwMerytorycznie = value;
					this.SendPropertyChanged("MEN_ZatwMerytorycznie");
				}
			}
		}
		
		/// <summary>
		/// The last mapped column. It follows the same compare, notify, assign, notify path as
		/// every other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEN_ZatwFormalnoRach", DbType="TinyInt")]
		public System.Nullable<byte> MEN_ZatwFormalnoRach
		{
			get
			{
				return this._MEN_ZatwFormalnoRach;
			}
			set
			{
				if ((this._MEN_ZatwFormalnoRach != value))
				{
					this.SendPropertyChanging();
					this._MEN_ZatwFormalnoRach = value;
					this.SendPropertyChanged("MEN_ZatwFormalnoRach");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes here when it starts tracking the object. An object that no
		/// context tracks has no subscriber unless other code adds one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change, with the property name, for data binding or other
		/// listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a derived class can add behavior before a change. An override that
		/// skips the base call stops the tracker from being told the object is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, such as an object not attached to a DataContext, nothing happens
			// and the set still succeeds.
			if ((this.PropertyChanging != null))
			{
				// This always passes the shared empty-name arguments, never the property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is virtual like SendPropertyChanging. propertyName is passed through unchecked, so
		/// a wrong string reaches listeners as is.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notice, each call allocates new arguments, because each
				// carries its own property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
