/*
 * Maps nullable columns of one database table onto a LINQ to SQL entity class, with one public
 * property per column, each backed by the private field named in its Storage setting. Every setter
 * follows the same path. It compares the incoming value with the stored one, and only when they
 * differ it raises the changing notification, writes the field, and raises the changed
 * notification with the property's own name. These notifications go to subscribers of
 * INotifyPropertyChanging and INotifyPropertyChanged, which is how a LINQ to SQL change tracker
 * learns that an entity was edited. The getters only return the stored field.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;

	public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged {

		/// <summary>
		/// TinyInt maps to byte, so the column holds 0 to 255, and the nullable wrapper lets a
		/// database NULL arrive as null rather than 0. Because Storage names the field, LINQ to SQL
		/// fills _TrN_TrNMiesiac directly when it loads a row, so loading raises no change
		/// notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TrNMiesiac", DbType="TinyInt")]
		public System.Nullable<byte> TrN_TrNMiesiac
		{
			get
			{
				return this._TrN_TrNMiesiac;
			}
			set
			{
				// The lifted != on Nullable<byte> treats two nulls as equal and treats null and
				// any number as different. Setting null over null does nothing, while setting 0
				// over null raises both events, so a repeated assignment never marks the entity as
				// changed.
				if ((this._TrN_TrNMiesiac != value))
				{
					// This is raised before the write so a listener still sees the old field
					// value; a tracker that snapshots originals here would otherwise capture the
					// new value and find nothing to update.
					this.SendPropertyChanging();
					this._TrN_TrNMiesiac = value;
					// The literal must match the property name exactly, because listeners such as
					// data bindings look the property up by this string; renaming the property
					// without this literal leaves them waiting on a name that never fires.
					this.SendPropertyChanged("TrN_TrNMiesiac");
				}
			}
		}

		/// <summary>
		/// VarChar(5) is only declared in the mapping. The setter does no length check, so a longer
		/// string or null is stored and announced as given, and any limit applies only once the
		/// value reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TrNSeria", DbType="VarChar(5)")]
		public string TrN_TrNSeria
		{
			get
			{
				return this._TrN_TrNSeria;
			}
			set
			{
				// String != compares contents, not references. A separate string holding the same
				// characters, such as a new "AB" over a stored "AB", raises no events, while null
				// and "" count as different.
				if ((this._TrN_TrNSeria != value))
				{
					this.SendPropertyChanging();
					this._TrN_TrNSeria = value;
					this.SendPropertyChanged("TrN_TrNSeria");
				}
			}
		}

		/// <summary>
		/// Int maps to int, so this holds the full 32-bit signed range plus null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TrNNumer", DbType="Int")]
		public System.Nullable<int> TrN_TrNNumer
		{
			get
			{
				return this._TrN_TrNNumer;
			}
			set
			{
				if ((this._TrN_TrNNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_TrNNumer = value;
					this.SendPropertyChanged("TrN_TrNNumer");
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short, so values run from -32768 to 32767. An int has to be cast to
		/// short before it reaches this setter, and in an unchecked context 40000 wraps to -25536
		/// before the comparison ever sees it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TrNLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_TrNLp
		{
			get
			{
				return this._TrN_TrNLp;
			}
			set
			{
				if ((this._TrN_TrNLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_TrNLp = value;
					this.SendPropertyChanged("TrN_TrNLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_VatTyp
		{
			// The field is returned as stored with no default, so callers must handle null
			// themselves; GetValueOrDefault() would give 0.
			get
			{
				return this._TrN_VatTyp;
			}
			set
			{
				if ((this._TrN_VatTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatTyp = value;
					this.SendPropertyChanged("TrN_VatTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatRejestr", DbType="VarChar(5)")]
		public string TrN_VatRejestr
		{
			get
			{
				return this._TrN_VatRejestr;
			}
			set
			{
				if ((this._TrN_VatRejestr != value))
				{
					// If this call throws, the assignment below never runs, so the field keeps its
					// old value and no changed event follows.
					this.SendPropertyChanging();
					this._TrN_VatRejestr = value;
					// If this notification throws, the field has already been updated, so the new
					// value stays in place even though the caller gets an exception.
					this.SendPropertyChanged("TrN_VatRejestr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatRok", DbType="SmallInt")]
		public System.Nullable<short> TrN_VatRok
		{
			get
			{
				return this._TrN_VatRok;
			}
			set
			{
				// Only a differing value gets past this test, so writing 5 twice in a row raises
				// one pair of events, not two.
				if ((this._TrN_VatRok != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatRok = value;
					this.SendPropertyChanged("TrN_VatRok");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatMiesiac", DbType="SmallInt")]
		public System.Nullable<short> TrN_VatMiesiac
		{
			get
			{
				return this._TrN_VatMiesiac;
			}
			set
			{
				if ((this._TrN_VatMiesiac != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatMiesiac = value;
					this.SendPropertyChanged("TrN_VatMiesiac");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatDzien", DbType="SmallInt")]
		public System.Nullable<short> TrN_VatDzien
		{
			get
			{
				return this._TrN_VatDzien;
			}
			set
			{
				if ((this._TrN_VatDzien != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatDzien = value;
					this.SendPropertyChanged("TrN_VatDzien");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatNumer", DbType="Int")]
		public System.Nullable<int> TrN_VatNumer
		{
			get
			{
				return this._TrN_VatNumer;
			}
			set
			{
				if ((this._TrN_VatNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatNumer = value;
					this.SendPropertyChanged("TrN_VatNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatKorekta", DbType="TinyInt")]
		public System.Nullable<byte> TrN_VatKorekta
		{
			get
			{
				return this._TrN_VatKorekta;
			}
			set
			{
				if ((this._TrN_VatKorekta != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatKorekta = value;
					this.SendPropertyChanged("TrN_VatKorekta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DeklRok", DbType="SmallInt")]
		public System.Nullable<short> TrN_DeklRok
		{
			get
			{
				return this._TrN_DeklRok;
			}
			set
			{
				if ((this._TrN_DeklRok != value))
				{
					this.SendPropertyChanging();
					this._TrN_DeklRok = value;
					this.SendPropertyChanged("TrN_DeklRok");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DeklMiesiac", DbType="SmallInt")]
		public System.Nullable<short> TrN_DeklMiesiac
		{
			get
			{
				return this._TrN_DeklMiesiac;
			}
			set
			{
				if ((this._TrN_DeklMiesiac != value))
				{
					this.SendPropertyChanging();
					this._TrN_DeklMiesiac = value;
					this.SendPropertyChanged("TrN_DeklMiesiac");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Rozliczac", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Rozliczac
		{
			get
			{
				return this._TrN_Rozliczac;
			}
			set
			{
				if ((this._TrN_Rozliczac != value))
				{
					this.SendPropertyChanging();
					this._TrN_Rozliczac = value;
					this.SendPropertyChanged("TrN_Rozliczac");
				}
			}
		}

		/// <summary>
		/// This column and the two string columns after it share the declared width of 40
		/// characters; their setters neither trim nor pad the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DokumentObcy", DbType="VarChar(40)")]
		public string TrN_DokumentObcy
		{
			get
			{
				return this._TrN_DokumentObcy;
			}
			set
			{
				if ((this._TrN_DokumentObcy != value))
				{
					this.SendPropertyChanging();
					this._TrN_DokumentObcy = value;
					this.SendPropertyChanged("TrN_DokumentObcy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZamDokumentObcy", DbType="VarChar(40)")]
		public string TrN_ZamDokumentObcy
		{
			get
			{
				return this._TrN_ZamDokumentObcy;
			}
			set
			{
				if ((this._TrN_ZamDokumentObcy != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZamDokumentObcy = value;
					this.SendPropertyChanged("TrN_ZamDokumentObcy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NrKorekty", DbType="VarChar(40)")]
		public string TrN_NrKorekty
		{
			get
			{
				return this._TrN_NrKorekty;
			}
			set
			{
				if ((this._TrN_NrKorekty != value))
				{
					this.SendPropertyChanging();
					this._TrN_NrKorekty = value;
					this.SendPropertyChanged("TrN_NrKorekty");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OdliczeniaVat", DbType="TinyInt")]
		public System.Nullable<byte> TrN_OdliczeniaVat
		{
			get
			{
				return this._TrN_OdliczeniaVat;
			}
			set
			{
				if ((this._TrN_OdliczeniaVat != value))
				{
					this.SendPropertyChanging();
					this._TrN_OdliczeniaVat = value;
					this.SendPropertyChanged("TrN_OdliczeniaVat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RodzajZakupu", DbType="TinyInt")]
		public System.Nullable<byte> TrN_RodzajZakupu
		{
			get
			{
				return this._TrN_RodzajZakupu;
			}
			set
			{
				if ((this._TrN_RodzajZakupu != value))
				{
					this.SendPropertyChanging();
					this._TrN_RodzajZakupu = value;
					this.SendPropertyChanged("TrN_RodzajZakupu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ExpoNorm", DbType="TinyInt")]
		public System.Nullable<byte> TrN_ExpoNorm
		{
			get
			{
				return this._TrN_ExpoNorm;
			}
			set
			{
				if ((this._TrN_ExpoNorm != value))
				{
					this.SendPropertyChanging();
					this._TrN_ExpoNorm = value;
					this.SendPropertyChanged("TrN_ExpoNorm");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Detal", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Detal
		{
			get
			{
				return this._TrN_Detal;
			}
			set
			{
				if ((this._TrN_Detal != value))
				{
					this.SendPropertyChanging();
					this._TrN_Detal = value;
					this.SendPropertyChanged("TrN_Detal");
				}
			}
		}

		/// <summary>
		/// The column is declared one character wide but typed as string rather than char, so the
		/// property can carry null, an empty string or several characters. Nothing in this setter
		/// restricts it to a single character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FlagaNB", DbType="VarChar(1)")]
		public string TrN_FlagaNB
		{
			get
			{
				return this._TrN_FlagaNB;
			}
			set
			{
				if ((this._TrN_FlagaNB != value))
				{
					this.SendPropertyChanging();
					this._TrN_FlagaNB = value;
					this.SendPropertyChanged("TrN_FlagaNB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_CenaSpr", DbType="SmallInt")]
		public System.Nullable<short> TrN_CenaSpr
		{
			get
			{
				return this._TrN_CenaSpr;
			}
			set
			{
				if ((this._TrN_CenaSpr != value))
				{
					this.SendPropertyChanging();
					this._TrN_CenaSpr = value;
					this.SendPropertyChanged("TrN_CenaSpr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Fiskalny", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Fiskalny
		{
			get
			{
				return this._TrN_Fiskalny;
			}
			set
			{
				if ((this._TrN_Fiskalny != value))
				{
					this.SendPropertyChanging();
					this._TrN_Fiskalny = value;
					this.SendPropertyChanged("TrN_Fiskalny");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FormaNr", DbType="TinyInt")]
		public System.Nullable<byte> TrN_FormaNr
		{
			get
			{
				return this._TrN_FormaNr;
			}
			set
			{
				if ((this._TrN_FormaNr != value))
				{
					this.SendPropertyChanging();
					this._TrN_FormaNr = value;
					this.SendPropertyChanged("TrN_FormaNr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FormaNazwa", DbType="VarChar(15)")]
		public string TrN_FormaNazwa
		{
			get
			{
				return this._TrN_FormaNazwa;
			}
			set
			{
				if ((this._TrN_FormaNazwa != value))
				{
					this.SendPropertyChanging();
					this._TrN_FormaNazwa = value;
					this.SendPropertyChanged("TrN_FormaNazwa");
				}
			}
		}

		/// <summary>
		/// Decimal(5,2) allows three digits before the point and two after, so magnitudes up to
		/// 999.99. The decimal property itself holds more digits, and the setter does not round
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FormaRabat", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrN_FormaRabat
		{
			get
			{
				return this._TrN_FormaRabat;
			}
			set
			{
				// Decimal != ignores trailing zeros, so setting 5.00m over a stored 5.0m counts as
				// no change. The field keeps 5.0m and no events are raised.
				if ((this._TrN_FormaRabat != value))
				{
					this.SendPropertyChanging();
					this._TrN_FormaRabat = value;
					this.SendPropertyChanged("TrN_FormaRabat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Rabat", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrN_Rabat
		{
			get
			{
				return this._TrN_Rabat;
			}
			set
			{
				if ((this._TrN_Rabat != value))
				{
					this.SendPropertyChanging();
					this._TrN_Rabat = value;
					this.SendPropertyChanged("TrN_Rabat");
				}
			}
		}

		/// <summary>
		/// Decimal(7,2) widens the range to magnitudes up to 99999.99, still with two places after
		/// the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Zaokraglenie", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrN_Zaokraglenie
		{
			get
			{
				return this._TrN_Zaokraglenie;
			}
			set
			{
				if ((this._TrN_Zaokraglenie != value))
				{
					this.SendPropertyChanging();
					this._TrN_Zaokraglenie = value;
					this.SendPropertyChanged("TrN_Zaokraglenie");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Zaksiegowano", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Zaksiegowano
		{
			get
			{
				return this._TrN_Zaksiegowano;
			}
			set
			{
				if ((this._TrN_Zaksiegowano != value))
				{
					this.SendPropertyChanging();
					this._TrN_Zaksiegowano = value;
					this.SendPropertyChanged("TrN_Zaksiegowano");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Stan", DbType="SmallInt")]
		public System.Nullable<short> TrN_Stan
		{
			get
			{
				return this._TrN_Stan;
			}
			set
			{
				// The comparison uses the value as given, so any short, negative ones included,
				// passes through unchanged when it differs from the stored value.
				if ((this._TrN_Stan != value))
				{
					this.SendPropertyChanging();
					this._TrN_Stan = value;
					this.SendPropertyChanged("TrN_Stan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_LicznikKopii", DbType="SmallInt")]
		public System.Nullable<short> TrN_LicznikKopii
		{
			get
			{
				return this._TrN_LicznikKopii;
			}
			set
			{
				if ((this._TrN_LicznikKopii != value))
				{
					this.SendPropertyChanging();
					this._TrN_LicznikKopii = value;
					this.SendPropertyChanged("TrN_LicznikKopii");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SposobDostawy", DbType="VarChar(20)")]
		public string TrN_SposobDostawy
		{
			get
			{
				return this._TrN_SposobDostawy;
			}
			set
			{
				if ((this._TrN_SposobDostawy != value))
				{
					this.SendPropertyChanging();
					this._TrN_SposobDostawy = value;
					this.SendPropertyChanged("TrN_SposobDostawy");
				}
			}
		}

		/// <summary>
		/// This column and the three that follow are mapped as independent columns. Nothing in
		/// their setters ties one value to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagZTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_MagZTyp
		{
			get
			{
				return this._TrN_MagZTyp;
			}
			set
			{
				if ((this._TrN_MagZTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_MagZTyp = value;
					this.SendPropertyChanged("TrN_MagZTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagZFirma", DbType="Int")]
		public System.Nullable<int> TrN_MagZFirma
		{
			get
			{
				return this._TrN_MagZFirma;
			}
			set
			{
				if ((this._TrN_MagZFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_MagZFirma = value;
					this.SendPropertyChanged("TrN_MagZFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagZNumer", DbType="Int")]
		public System.Nullable<int> TrN_MagZNumer
		{
			get
			{
				return this._TrN_MagZNumer;
			}
			set
			{
				if ((this._TrN_MagZNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_MagZNumer = value;
					this.SendPropertyChanged("TrN_MagZNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagZLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_MagZLp
		{
			get
			{
				return this._TrN_MagZLp;
			}
			set
			{
				if ((this._TrN_MagZLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_MagZLp = value;
					// Each setter writes only its own field. Updating TrN_MagZTyp, TrN_MagZFirma,
					// TrN_MagZNumer and TrN_MagZLp together therefore produces a separate changing
					// and changed pair for each of them whose value actually differs.
					this.SendPropertyChanged("TrN_MagZLp");
				}
			}
		}
	}
}
#pragma warning restore 1591
