/*
 * Maps a group of nullable columns of the table behind TraNag onto properties of the entity, using
 * LINQ to SQL column attributes. Each property reads and writes a private backing field named in
 * its Storage argument. Every setter follows one pattern: it compares the incoming value with the
 * stored one, and only when they differ does it call SendPropertyChanging, assign the field, then
 * call SendPropertyChanged with the property's own name. The class implements
 * INotifyPropertyChanging and INotifyPropertyChanged, and that pair of calls is how listeners
 * learn of an edit. When LINQ to SQL loads rows it writes the Storage fields directly, bypassing
 * the setters, so loading a row raises none of these notifications.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// SmallInt maps to short?, so stored values range from -32768 to 32767 and null carries a
		/// database NULL; the DbType string lacks NOT NULL, matching the nullable type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_StanDokMag", DbType="SmallInt")]
		public System.Nullable<short> TrN_StanDokMag
		{
			get
			{
				// Returns the field as stored, with no default substituted, so a NULL column reads
				// back as null rather than 0.
				return this._TrN_StanDokMag;
			}
			set
			{
				// Nullable inequality is lifted: null against null counts as equal and skips
				// everything below, while null against 0 counts as different and goes through.
				if ((this._TrN_StanDokMag != value))
				{
					// Raised before the assignment so a PropertyChanging listener still finds the
					// old value in the field; reversing the order would show it only the new one.
					this.SendPropertyChanging();
					this._TrN_StanDokMag = value;
					// The string passed must equal the property name exactly, since listeners
					// match on it; a mismatch would leave them unaware of this change.
					this.SendPropertyChanged("TrN_StanDokMag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GenDokMag", DbType="SmallInt")]
		public System.Nullable<short> TrN_GenDokMag
		{
			get
			{
				return this._TrN_GenDokMag;
			}
			set
			{
				// Assigning the value already held, e.g. 5 when the field is 5, makes no write and
				// raises no event, so repeated identical assignments change nothing.
				if ((this._TrN_GenDokMag != value))
				{
					this.SendPropertyChanging();
					this._TrN_GenDokMag = value;
					this.SendPropertyChanged("TrN_GenDokMag");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte?, limiting values to 0 through 255; converting a larger int needs
		/// an explicit cast, which in an unchecked context wraps, so 300 becomes 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PromocjePar", DbType="TinyInt")]
		public System.Nullable<byte> TrN_PromocjePar
		{
			get
			{
				return this._TrN_PromocjePar;
			}
			set
			{
				// Byte values compare numerically after lifting, with the same null rules as the
				// short properties above.
				if ((this._TrN_PromocjePar != value))
				{
					this.SendPropertyChanging();
					this._TrN_PromocjePar = value;
					this.SendPropertyChanged("TrN_PromocjePar");
				}
			}
		}
		
		/// <summary>
		/// Another TinyInt column; the property accepts every byte value without a range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PrzywracajRezerwacje", DbType="TinyInt")]
		public System.Nullable<byte> TrN_PrzywracajRezerwacje
		{
			get
			{
				return this._TrN_PrzywracajRezerwacje;
			}
			set
			{
				if ((this._TrN_PrzywracajRezerwacje != value))
				{
					this.SendPropertyChanging();
					this._TrN_PrzywracajRezerwacje = value;
					this.SendPropertyChanged("TrN_PrzywracajRezerwacje");
				}
			}
		}
		
		/// <summary>
		/// Held as byte?; beyond the type itself the setter validates nothing, so any value from 0
		/// to 255, or null, is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FormatkaCyr", DbType="TinyInt")]
		public System.Nullable<byte> TrN_FormatkaCyr
		{
			get
			{
				return this._TrN_FormatkaCyr;
			}
			set
			{
				if ((this._TrN_FormatkaCyr != value))
				{
					this.SendPropertyChanging();
					this._TrN_FormatkaCyr = value;
					this.SendPropertyChanged("TrN_FormatkaCyr");
				}
			}
		}
		
		/// <summary>
		/// Int maps to int?, covering -2147483648 to 2147483647, with null standing for NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZewnetrznySys", DbType="Int")]
		public System.Nullable<int> TrN_ZewnetrznySys
		{
			get
			{
				return this._TrN_ZewnetrznySys;
			}
			set
			{
				if ((this._TrN_ZewnetrznySys != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZewnetrznySys = value;
					this.SendPropertyChanged("TrN_ZewnetrznySys");
				}
			}
		}
		
		/// <summary>
		/// The Storage string must match the backing field's exact name, since LINQ to SQL locates
		/// the field by that string; a mismatch fails when the mapping is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WtrID", DbType="Int")]
		public System.Nullable<int> TrN_WtrID
		{
			get
			{
				return this._TrN_WtrID;
			}
			set
			{
				if ((this._TrN_WtrID != value))
				{
					this.SendPropertyChanging();
					this._TrN_WtrID = value;
					this.SendPropertyChanged("TrN_WtrID");
				}
			}
		}
		
		/// <summary>
		/// Same int? pattern as TrN_WtrID; the two properties are independent, and setting one
		/// raises notifications only for its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WtrProgID", DbType="Int")]
		public System.Nullable<int> TrN_WtrProgID
		{
			get
			{
				return this._TrN_WtrProgID;
			}
			set
			{
				if ((this._TrN_WtrProgID != value))
				{
					this.SendPropertyChanging();
					this._TrN_WtrProgID = value;
					this.SendPropertyChanged("TrN_WtrProgID");
				}
			}
		}
		
		/// <summary>
		/// Null and 0 are distinct values here, so clearing this column means assigning null, not
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TypDatyKor", DbType="TinyInt")]
		public System.Nullable<byte> TrN_TypDatyKor
		{
			get
			{
				return this._TrN_TypDatyKor;
			}
			set
			{
				if ((this._TrN_TypDatyKor != value))
				{
					this.SendPropertyChanging();
					this._TrN_TypDatyKor = value;
					this.SendPropertyChanged("TrN_TypDatyKor");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int? with no conversion in the property; the number is kept exactly as
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataOdKor", DbType="Int")]
		public System.Nullable<int> TrN_DataOdKor
		{
			get
			{
				return this._TrN_DataOdKor;
			}
			set
			{
				// A change to this property alone raises one PropertyChanging and one
				// PropertyChanged; setting both it and TrN_DataDoKor produces two separate pairs.
				if ((this._TrN_DataOdKor != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataOdKor = value;
					this.SendPropertyChanged("TrN_DataOdKor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataDoKor", DbType="Int")]
		public System.Nullable<int> TrN_DataDoKor
		{
			get
			{
				return this._TrN_DataDoKor;
			}
			set
			{
				if ((this._TrN_DataDoKor != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataDoKor = value;
					this.SendPropertyChanged("TrN_DataDoKor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RodzajKor", DbType="TinyInt")]
		public System.Nullable<byte> TrN_RodzajKor
		{
			get
			{
				return this._TrN_RodzajKor;
			}
			set
			{
				if ((this._TrN_RodzajKor != value))
				{
					this.SendPropertyChanging();
					this._TrN_RodzajKor = value;
					this.SendPropertyChanged("TrN_RodzajKor");
				}
			}
		}
		
		/// <summary>
		/// Shares a name prefix with TrN_VatZDPeDLp, but neither setter reads or changes the other
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatZDPeDNumer", DbType="Int")]
		public System.Nullable<int> TrN_VatZDPeDNumer
		{
			get
			{
				return this._TrN_VatZDPeDNumer;
			}
			set
			{
				if ((this._TrN_VatZDPeDNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatZDPeDNumer = value;
					this.SendPropertyChanged("TrN_VatZDPeDNumer");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, so short? rather than int?; assigning an int variable needs an explicit cast,
		/// which wraps values above 32767 in an unchecked context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatZDPeDLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_VatZDPeDLp
		{
			get
			{
				return this._TrN_VatZDPeDLp;
			}
			set
			{
				if ((this._TrN_VatZDPeDLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_VatZDPeDLp = value;
					this.SendPropertyChanged("TrN_VatZDPeDLp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) sets the column length only; the setter stores strings of any length
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PrzyczynaKorekty", DbType="VarChar(255)")]
		public string TrN_PrzyczynaKorekty
		{
			get
			{
				return this._TrN_PrzyczynaKorekty;
			}
			set
			{
				// String != compares characters, not references: a different instance with the
				// same text counts as no change, while null and the empty string count as
				// different.
				if ((this._TrN_PrzyczynaKorekty != value))
				{
					this.SendPropertyChanging();
					this._TrN_PrzyczynaKorekty = value;
					this.SendPropertyChanged("TrN_PrzyczynaKorekty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KatDatyOP", DbType="TinyInt")]
		public System.Nullable<byte> TrN_KatDatyOP
		{
			get
			{
				return this._TrN_KatDatyOP;
			}
			set
			{
				if ((this._TrN_KatDatyOP != value))
				{
					this.SendPropertyChanging();
					this._TrN_KatDatyOP = value;
					this.SendPropertyChanged("TrN_KatDatyOP");
				}
			}
		}
		
		/// <summary>
		/// Null in this field is written to the row as NULL when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataPO", DbType="Int")]
		public System.Nullable<int> TrN_DataPO
		{
			get
			{
				return this._TrN_DataPO;
			}
			set
			{
				if ((this._TrN_DataPO != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataPO = value;
					this.SendPropertyChanged("TrN_DataPO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataDostawy", DbType="Int")]
		public System.Nullable<int> TrN_DataDostawy
		{
			get
			{
				return this._TrN_DataDostawy;
			}
			set
			{
				if ((this._TrN_DataDostawy != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataDostawy = value;
					this.SendPropertyChanged("TrN_DataDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NumerRaportu", DbType="Int")]
		public System.Nullable<int> TrN_NumerRaportu
		{
			get
			{
				return this._TrN_NumerRaportu;
			}
			set
			{
				if ((this._TrN_NumerRaportu != value))
				{
					this.SendPropertyChanging();
					this._TrN_NumerRaportu = value;
					this.SendPropertyChanged("TrN_NumerRaportu");
				}
			}
		}
		
		/// <summary>
		/// The setter has no uniqueness or sequence check, so the same number can be assigned on
		/// several entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NumerFiskalny", DbType="Int")]
		public System.Nullable<int> TrN_NumerFiskalny
		{
			get
			{
				return this._TrN_NumerFiskalny;
			}
			set
			{
				if ((this._TrN_NumerFiskalny != value))
				{
					this.SendPropertyChanging();
					this._TrN_NumerFiskalny = value;
					this.SendPropertyChanged("TrN_NumerFiskalny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WMS", DbType="Int")]
		public System.Nullable<int> TrN_WMS
		{
			get
			{
				return this._TrN_WMS;
			}
			set
			{
				if ((this._TrN_WMS != value))
				{
					this.SendPropertyChanging();
					this._TrN_WMS = value;
					this.SendPropertyChanged("TrN_WMS");
				}
			}
		}
		
		/// <summary>
		/// Second VarChar(255) text column; the same content-based comparison as
		/// TrN_PrzyczynaKorekty applies, so re-assigning identical text leaves the entity
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PrzyczynaZW", DbType="VarChar(255)")]
		public string TrN_PrzyczynaZW
		{
			get
			{
				return this._TrN_PrzyczynaZW;
			}
			set
			{
				if ((this._TrN_PrzyczynaZW != value))
				{
					this.SendPropertyChanging();
					this._TrN_PrzyczynaZW = value;
					this.SendPropertyChanged("TrN_PrzyczynaZW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PodstawaZW", DbType="TinyInt")]
		public System.Nullable<byte> TrN_PodstawaZW
		{
			get
			{
				return this._TrN_PodstawaZW;
			}
			set
			{
				if ((this._TrN_PodstawaZW != value))
				{
					this.SendPropertyChanging();
					this._TrN_PodstawaZW = value;
					this.SendPropertyChanged("TrN_PodstawaZW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_JPKFA", DbType="TinyInt")]
		public System.Nullable<byte> TrN_JPKFA
		{
			get
			{
				return this._TrN_JPKFA;
			}
			set
			{
				if ((this._TrN_JPKFA != value))
				{
					this.SendPropertyChanging();
					this._TrN_JPKFA = value;
					this.SendPropertyChanged("TrN_JPKFA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VATNalOd", DbType="TinyInt")]
		public System.Nullable<byte> TrN_VATNalOd
		{
			get
			{
				return this._TrN_VATNalOd;
			}
			set
			{
				if ((this._TrN_VATNalOd != value))
				{
					this.SendPropertyChanging();
					this._TrN_VATNalOd = value;
					this.SendPropertyChanged("TrN_VATNalOd");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2) allows seven digits with two after the point, so the largest value is
		/// 99999.99; the setter neither rounds nor checks range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Punkty", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrN_Punkty
		{
			get
			{
				return this._TrN_Punkty;
			}
			set
			{
				// Decimal equality ignores trailing zeros: with 1.5 stored, assigning 1.50
				// compares equal, so the field keeps 1.5 and no events fire.
				if ((this._TrN_Punkty != value))
				{
					this.SendPropertyChanging();
					this._TrN_Punkty = value;
					this.SendPropertyChanged("TrN_Punkty");
				}
			}
		}
		
		/// <summary>
		/// This property, TrN_OpeNumerZM and TrN_TStampZM share the ZM suffix, but each setter
		/// touches only its own field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeTypZM", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeTypZM
		{
			get
			{
				return this._TrN_OpeTypZM;
			}
			set
			{
				if ((this._TrN_OpeTypZM != value))
				{
					this.SendPropertyChanging();
					this._TrN_OpeTypZM = value;
					this.SendPropertyChanged("TrN_OpeTypZM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeNumerZM", DbType="Int")]
		public System.Nullable<int> TrN_OpeNumerZM
		{
			get
			{
				return this._TrN_OpeNumerZM;
			}
			set
			{
				if ((this._TrN_OpeNumerZM != value))
				{
					this.SendPropertyChanging();
					this._TrN_OpeNumerZM = value;
					this.SendPropertyChanged("TrN_OpeNumerZM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TStampZM", DbType="Int")]
		public System.Nullable<int> TrN_TStampZM
		{
			get
			{
				return this._TrN_TStampZM;
			}
			set
			{
				if ((this._TrN_TStampZM != value))
				{
					this.SendPropertyChanging();
					this._TrN_TStampZM = value;
					this.SendPropertyChanged("TrN_TStampZM");
				}
			}
		}
		
		/// <summary>
		/// Same three-property pattern as the ZM group, with the ZFR suffix; nothing here keeps the
		/// three values consistent with one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeTypZFR", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeTypZFR
		{
			get
			{
				return this._TrN_OpeTypZFR;
			}
			set
			{
				if ((this._TrN_OpeTypZFR != value))
				{
					this.SendPropertyChanging();
					this._TrN_OpeTypZFR = value;
					this.SendPropertyChanged("TrN_OpeTypZFR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeNumerZFR", DbType="Int")]
		public System.Nullable<int> TrN_OpeNumerZFR
		{
			get
			{
				return this._TrN_OpeNumerZFR;
			}
			set
			{
				if ((this._TrN_OpeNumerZFR != value))
				{
					this.SendPropertyChanging();
					this._TrN_OpeNumerZFR = value;
					this.SendPropertyChanged("TrN_OpeNumerZFR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TStampZFR", DbType="Int")]
		public System.Nullable<int> TrN_TStampZFR
		{
			get
			{
				return this._TrN_TStampZFR;
			}
			set
			{
				if ((this._TrN_TStampZFR != value))
				{
					this.SendPropertyChanging();
					this._TrN_TStampZFR = value;
					this.SendPropertyChanged("TrN_TStampZFR");
				}
			}
		}
		
		/// <summary>
		/// Nothing in the property limits this TinyInt to 0 and 1; any byte value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZatwMerytorycznie", DbType="TinyInt")]
		public System.Nullable<byte> TrN_ZatwMerytorycznie
		{
			get
			{
				return this._TrN_ZatwMerytorycznie;
			}
			set
			{
				if ((this._TrN_ZatwMerytorycznie != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZatwMerytorycznie = value;
					this.SendPropertyChanged("TrN_ZatwMerytorycznie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZatwFormalnoRach", DbType="TinyInt")]
		public System.Nullable<byte> TrN_ZatwFormalnoRach
		{
			get
			{
				return this._TrN_ZatwFormalnoRach;
			}
			set
			{
				if ((this._TrN_ZatwFormalnoRach != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZatwFormalnoRach = value;
					this.SendPropertyChanged("TrN_ZatwFormalnoRach");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DokumentObcyCharset", DbType="Int")]
		public System.Nullable<int> TrN_DokumentObcyCharset
		{
			get
			{
				return this._TrN_DokumentObcyCharset;
			}
			set
			{
				if ((this._TrN_DokumentObcyCharset != value))
				{
					this.SendPropertyChanging();
					this._TrN_DokumentObcyCharset = value;
					this.SendPropertyChanged("TrN_DokumentObcyCharset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NieKsiegowac", DbType="TinyInt")]
		public System.Nullable<byte> TrN_NieKsiegowac
		{
			get
			{
				return this._TrN_NieKsiegowac;
			}
			set
			{
				if ((this._TrN_NieKsiegowac != value))
				{
					this.SendPropertyChanging();
					this._TrN_NieKsiegowac = value;
					this.SendPropertyChanged("TrN_NieKsiegowac");
				}
			}
		}
		
		/// <summary>
		/// VarChar(32) gives this column a 32-character limit in the database type only; the setter
		/// keeps longer strings as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NrDrukarki", DbType="VarChar(32)")]
		public string TrN_NrDrukarki
		{
			get
			{
				return this._TrN_NrDrukarki;
			}
			set
			{
				if ((this._TrN_NrDrukarki != value))
				{
					this.SendPropertyChanging();
					this._TrN_NrDrukarki = value;
					this.SendPropertyChanged("TrN_NrDrukarki");
				}
			}
		}
		
		/// <summary>
		/// Like the rest, this value reaches the field through Storage when rows load and through
		/// this setter when code edits the entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataWplywu", DbType="Int")]
		public System.Nullable<int> TrN_DataWplywu
		{
			get
			{
				return this._TrN_DataWplywu;
			}
			set
			{
				if ((this._TrN_DataWplywu != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataWplywu = value;
					this.SendPropertyChanged("TrN_DataWplywu");
				}
			}
		}
	}
}
