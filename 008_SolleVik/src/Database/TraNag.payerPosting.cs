/*
 * Maps more columns of the TraNag row to nullable properties for LINQ to SQL. Each property is
 * backed by the private field named in its Storage argument. Every setter follows one pattern: it
 * compares the new value with the field, and only when they differ does it raise the changing
 * notification, store the value, then raise the changed notification with the property's name.
 * When LINQ to SQL loads a row it fills these fields directly through Storage, so loading raises
 * no events. Only assignments through the setters mark the entity as modified for the next submit,
 * and a NULL column arrives as null, not zero.
 */
namespace SolleVik.Database {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;

	public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Decimal(7,2) leaves five digits before the point and two after, so 12345.67 fits the
		/// column but 123456 does not. The C# decimal can hold more digits and a finer scale than
		/// the column stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KursLPierw", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrN_KursLPierw
		{
			get
			{
				// The getter returns the field with no notification, so reading a property never
				// marks the entity as changed.
				return this._TrN_KursLPierw;
			}
			set
			{
				// This is the lifted != on Nullable<decimal>. Null against null counts as equal
				// and null against 0 as different. Decimals compare by value, so 1.5 and 1.50 are
				// equal, and assigning the same amount with a different scale raises nothing.
				if ((this._TrN_KursLPierw != value))
				{
					// This is raised before the field changes, so a listener on the changing event
					// can still capture the old value. Moving it after the assignment would mean
					// the original value could no longer be recorded.
					this.SendPropertyChanging();
					this._TrN_KursLPierw = value;
					// The string must match the property name exactly, because listeners and data
					// bindings look the property up by this name. Renaming the property means
					// renaming this literal as well.
					this.SendPropertyChanged("TrN_KursLPierw");
				}
			}
		}

		/// <summary>
		/// Int maps to Nullable&lt;int&gt;, so the full 32-bit range fits on both the C# side and
		/// the column side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Promocje", DbType="Int")]
		public System.Nullable<int> TrN_Promocje
		{
			get
			{
				return this._TrN_Promocje;
			}
			set
			{
				if ((this._TrN_Promocje != value))
				{
					this.SendPropertyChanging();
					this._TrN_Promocje = value;
					this.SendPropertyChanged("TrN_Promocje");
				}
			}
		}
		
		/// <summary>
		/// The column is a plain Int, not a date type, and nothing here converts it. Callers read
		/// and write the raw integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataMag", DbType="Int")]
		public System.Nullable<int> TrN_DataMag
		{
			get
			{
				return this._TrN_DataMag;
			}
			set
			{
				if ((this._TrN_DataMag != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataMag = value;
					this.SendPropertyChanged("TrN_DataMag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataOdprawyPotwierdzenia", DbType="Int")]
		public System.Nullable<int> TrN_DataOdprawyPotwierdzenia
		{
			get
			{
				return this._TrN_DataOdprawyPotwierdzenia;
			}
			set
			{
				if ((this._TrN_DataOdprawyPotwierdzenia != value))
				{
					this.SendPropertyChanging();
					this._TrN_DataOdprawyPotwierdzenia = value;
					this.SendPropertyChanged("TrN_DataOdprawyPotwierdzenia");
				}
			}
		}
		
		/// <summary>
		/// TinyInt and byte share the range 0 to 255, so any byte assigned to this property fits
		/// the column without overflow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PotwierdzenieOdbioru", DbType="TinyInt")]
		public System.Nullable<byte> TrN_PotwierdzenieOdbioru
		{
			get
			{
				return this._TrN_PotwierdzenieOdbioru;
			}
			set
			{
				if ((this._TrN_PotwierdzenieOdbioru != value))
				{
					this.SendPropertyChanging();
					this._TrN_PotwierdzenieOdbioru = value;
					this.SendPropertyChanged("TrN_PotwierdzenieOdbioru");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,4) keeps eleven digits before the point and four after. A value such as
		/// 0.12345 has one more decimal place than the column can store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RabatPromocyjnyGlobalny", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrN_RabatPromocyjnyGlobalny
		{
			get
			{
				return this._TrN_RabatPromocyjnyGlobalny;
			}
			set
			{
				if ((this._TrN_RabatPromocyjnyGlobalny != value))
				{
					this.SendPropertyChanging();
					this._TrN_RabatPromocyjnyGlobalny = value;
					this.SendPropertyChanged("TrN_RabatPromocyjnyGlobalny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Platnosci", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Platnosci
		{
			get
			{
				return this._TrN_Platnosci;
			}
			set
			{
				if ((this._TrN_Platnosci != value))
				{
					this.SendPropertyChanging();
					this._TrN_Platnosci = value;
					this.SendPropertyChanged("TrN_Platnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZwroconoCalaIlosc", DbType="TinyInt")]
		public System.Nullable<byte> TrN_ZwroconoCalaIlosc
		{
			get
			{
				return this._TrN_ZwroconoCalaIlosc;
			}
			set
			{
				if ((this._TrN_ZwroconoCalaIlosc != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZwroconoCalaIlosc = value;
					this.SendPropertyChanged("TrN_ZwroconoCalaIlosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_TerminRozliczeniaKaucji", DbType="Int")]
		public System.Nullable<int> TrN_TerminRozliczeniaKaucji
		{
			get
			{
				return this._TrN_TerminRozliczeniaKaucji;
			}
			set
			{
				if ((this._TrN_TerminRozliczeniaKaucji != value))
				{
					this.SendPropertyChanging();
					this._TrN_TerminRozliczeniaKaucji = value;
					this.SendPropertyChanged("TrN_TerminRozliczeniaKaucji");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, which covers -32768 to 32767, the same range as the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnPTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnPTyp
		{
			get
			{
				return this._TrN_KnPTyp;
			}
			set
			{
				if ((this._TrN_KnPTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnPTyp = value;
					this.SendPropertyChanged("TrN_KnPTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnPNumer", DbType="Int")]
		public System.Nullable<int> TrN_KnPNumer
		{
			get
			{
				return this._TrN_KnPNumer;
			}
			set
			{
				if ((this._TrN_KnPNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnPNumer = value;
					this.SendPropertyChanged("TrN_KnPNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_AdPNumer", DbType="Int")]
		public System.Nullable<int> TrN_AdPNumer
		{
			get
			{
				return this._TrN_AdPNumer;
			}
			set
			{
				if ((this._TrN_AdPNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_AdPNumer = value;
					this.SendPropertyChanged("TrN_AdPNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_LastMod", DbType="Int")]
		public System.Nullable<int> TrN_LastMod
		{
			get
			{
				return this._TrN_LastMod;
			}
			set
			{
				// Assigning the current value is a no-op. No events fire and the entity is not
				// marked as changed, so no update is sent for this column.
				if ((this._TrN_LastMod != value))
				{
					this.SendPropertyChanging();
					this._TrN_LastMod = value;
					this.SendPropertyChanged("TrN_LastMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OddZakazPAFA", DbType="SmallInt")]
		public System.Nullable<short> TrN_OddZakazPAFA
		{
			get
			{
				return this._TrN_OddZakazPAFA;
			}
			set
			{
				if ((this._TrN_OddZakazPAFA != value))
				{
					this.SendPropertyChanging();
					this._TrN_OddZakazPAFA = value;
					this.SendPropertyChanged("TrN_OddZakazPAFA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_AktualizujKaucje", DbType="TinyInt")]
		public System.Nullable<byte> TrN_AktualizujKaucje
		{
			get
			{
				return this._TrN_AktualizujKaucje;
			}
			set
			{
				if ((this._TrN_AktualizujKaucje != value))
				{
					this.SendPropertyChanging();
					this._TrN_AktualizujKaucje = value;
					this.SendPropertyChanged("TrN_AktualizujKaucje");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_StRIdW", DbType="Int")]
		public System.Nullable<int> TrN_StRIdW
		{
			get
			{
				return this._TrN_StRIdW;
			}
			set
			{
				if ((this._TrN_StRIdW != value))
				{
					this.SendPropertyChanging();
					this._TrN_StRIdW = value;
					this.SendPropertyChanged("TrN_StRIdW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WsSCHTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_WsSCHTyp
		{
			get
			{
				return this._TrN_WsSCHTyp;
			}
			set
			{
				if ((this._TrN_WsSCHTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_WsSCHTyp = value;
					this.SendPropertyChanged("TrN_WsSCHTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WsSCHNumer", DbType="Int")]
		public System.Nullable<int> TrN_WsSCHNumer
		{
			get
			{
				return this._TrN_WsSCHNumer;
			}
			set
			{
				if ((this._TrN_WsSCHNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_WsSCHNumer = value;
					this.SendPropertyChanged("TrN_WsSCHNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WsStosujSchemat", DbType="TinyInt")]
		public System.Nullable<byte> TrN_WsStosujSchemat
		{
			get
			{
				return this._TrN_WsStosujSchemat;
			}
			set
			{
				if ((this._TrN_WsStosujSchemat != value))
				{
					this.SendPropertyChanging();
					this._TrN_WsStosujSchemat = value;
					this.SendPropertyChanged("TrN_WsStosujSchemat");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) holds at most five characters. The setter accepts a string of any length, and
		/// null maps to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WsDziennik", DbType="VarChar(5)")]
		public string TrN_WsDziennik
		{
			get
			{
				return this._TrN_WsDziennik;
			}
			set
			{
				// For strings, != compares content ordinally and case-sensitively. A different
				// instance with the same text raises nothing, while changing "ab" to "AB" counts
				// as a change, and so does changing null to "".
				if ((this._TrN_WsDziennik != value))
				{
					this.SendPropertyChanging();
					this._TrN_WsDziennik = value;
					this.SendPropertyChanged("TrN_WsDziennik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_WsStosujDziennik", DbType="TinyInt")]
		public System.Nullable<byte> TrN_WsStosujDziennik
		{
			get
			{
				return this._TrN_WsStosujDziennik;
			}
			set
			{
				if ((this._TrN_WsStosujDziennik != value))
				{
					this.SendPropertyChanging();
					this._TrN_WsStosujDziennik = value;
					this.SendPropertyChanged("TrN_WsStosujDziennik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KosztUstalono", DbType="TinyInt")]
		public System.Nullable<byte> TrN_KosztUstalono
		{
			get
			{
				return this._TrN_KosztUstalono;
			}
			set
			{
				if ((this._TrN_KosztUstalono != value))
				{
					this.SendPropertyChanging();
					this._TrN_KosztUstalono = value;
					this.SendPropertyChanged("TrN_KosztUstalono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Zrodlo", DbType="Int")]
		public System.Nullable<int> TrN_Zrodlo
		{
			get
			{
				return this._TrN_Zrodlo;
			}
			set
			{
				if ((this._TrN_Zrodlo != value))
				{
					this.SendPropertyChanging();
					this._TrN_Zrodlo = value;
					this.SendPropertyChanged("TrN_Zrodlo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Intrastat", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Intrastat
		{
			get
			{
				return this._TrN_Intrastat;
			}
			set
			{
				if ((this._TrN_Intrastat != value))
				{
					this.SendPropertyChanging();
					this._TrN_Intrastat = value;
					this.SendPropertyChanged("TrN_Intrastat");
				}
			}
		}

		/// <summary>
		/// TrN_IstRok and TrN_IstMiesiac are independent properties. Setting both raises two
		/// separate changing/changed pairs, and nothing here checks that the two values fit
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_IstRok", DbType="SmallInt")]
		public System.Nullable<short> TrN_IstRok
		{
			get
			{
				return this._TrN_IstRok;
			}
			set
			{
				if ((this._TrN_IstRok != value))
				{
					this.SendPropertyChanging();
					this._TrN_IstRok = value;
					this.SendPropertyChanged("TrN_IstRok");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_IstMiesiac", DbType="SmallInt")]
		public System.Nullable<short> TrN_IstMiesiac
		{
			get
			{
				return this._TrN_IstMiesiac;
			}
			set
			{
				if ((this._TrN_IstMiesiac != value))
				{
					this.SendPropertyChanging();
					this._TrN_IstMiesiac = value;
					this.SendPropertyChanged("TrN_IstMiesiac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PrjId", DbType="Int")]
		public System.Nullable<int> TrN_PrjId
		{
			get
			{
				return this._TrN_PrjId;
			}
			set
			{
				if ((this._TrN_PrjId != value))
				{
					this.SendPropertyChanging();
					this._TrN_PrjId = value;
					this.SendPropertyChanged("TrN_PrjId");
				}
			}
		}

		/// <summary>
		/// TrN_KnSTypD, TrN_KnSFirmaD, TrN_KnSNumerD and TrN_KnSLpD are plain columns with no
		/// association attribute. Setting them neither loads nor links a related entity, and each
		/// one must be assigned on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSTypD", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnSTypD
		{
			get
			{
				return this._TrN_KnSTypD;
			}
			set
			{
				if ((this._TrN_KnSTypD != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSTypD = value;
					this.SendPropertyChanged("TrN_KnSTypD");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSFirmaD", DbType="Int")]
		public System.Nullable<int> TrN_KnSFirmaD
		{
			get
			{
				return this._TrN_KnSFirmaD;
			}
			set
			{
				if ((this._TrN_KnSFirmaD != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSFirmaD = value;
					this.SendPropertyChanged("TrN_KnSFirmaD");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSNumerD", DbType="Int")]
		public System.Nullable<int> TrN_KnSNumerD
		{
			get
			{
				return this._TrN_KnSNumerD;
			}
			set
			{
				if ((this._TrN_KnSNumerD != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSNumerD = value;
					this.SendPropertyChanged("TrN_KnSNumerD");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSLpD", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnSLpD
		{
			get
			{
				return this._TrN_KnSLpD;
			}
			set
			{
				if ((this._TrN_KnSLpD != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSLpD = value;
					this.SendPropertyChanged("TrN_KnSLpD");
				}
			}
		}

		/// <summary>
		/// The P group of four columns mirrors the D group above. Each setter notifies separately,
		/// so filling all four raises four changing/changed pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSTypP", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnSTypP
		{
			get
			{
				return this._TrN_KnSTypP;
			}
			set
			{
				if ((this._TrN_KnSTypP != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSTypP = value;
					this.SendPropertyChanged("TrN_KnSTypP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSFirmaP", DbType="Int")]
		public System.Nullable<int> TrN_KnSFirmaP
		{
			get
			{
				return this._TrN_KnSFirmaP;
			}
			set
			{
				if ((this._TrN_KnSFirmaP != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSFirmaP = value;
					this.SendPropertyChanged("TrN_KnSFirmaP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSNumerP", DbType="Int")]
		public System.Nullable<int> TrN_KnSNumerP
		{
			get
			{
				return this._TrN_KnSNumerP;
			}
			set
			{
				if ((this._TrN_KnSNumerP != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSNumerP = value;
					this.SendPropertyChanged("TrN_KnSNumerP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnSLpP", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnSLpP
		{
			get
			{
				return this._TrN_KnSLpP;
			}
			set
			{
				if ((this._TrN_KnSLpP != value))
				{
					this.SendPropertyChanging();
					this._TrN_KnSLpP = value;
					this.SendPropertyChanged("TrN_KnSLpP");
				}
			}
		}
		
		/// <summary>
		/// Like TrN_DataMag, this is a raw Int column, and the property performs no conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GodzinaWystawienia", DbType="Int")]
		public System.Nullable<int> TrN_GodzinaWystawienia
		{
			get
			{
				return this._TrN_GodzinaWystawienia;
			}
			set
			{
				if ((this._TrN_GodzinaWystawienia != value))
				{
					this.SendPropertyChanging();
					this._TrN_GodzinaWystawienia = value;
					this.SendPropertyChanged("TrN_GodzinaWystawienia");
				}
			}
		}
		
		/// <summary>
		/// Adding a column follows the same shape: a ColumnAttribute with its Storage field and
		/// DbType, and a setter that compares, notifies, stores, then notifies with the exact
		/// property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FrmNumer", DbType="Int")]
		public System.Nullable<int> TrN_FrmNumer
		{
			get
			{
				return this._TrN_FrmNumer;
			}
			set
			{
				if ((this._TrN_FrmNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_FrmNumer = value;
					this.SendPropertyChanged("TrN_FrmNumer");
				}
			}
		}
	}
}
#pragma warning restore 1591
