namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Tabela CDN.TwrKody zawiera informacje o podstawowych jednostkach miary, towarach posiadających wiele kodów oraz o towarach, 
	/// które należą do grup towarów (Define_ICatalogueItemUnit, Define_ItemCode, Define_MultiItemRelation).
	/// Kod źródłowy odwołujący się do encji "TwrKody".
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrKody")]
	public class TwrKody : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// One shared instance with an empty name: PropertyChanging listeners never learn which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identyfikator.
        /// </summary>
		private int _TwK_Id;

        /// <summary>
        /// Typ kodu: 1 – Towary, 2 – Grupy towarów.
        /// </summary>
		private System.Nullable<byte> _TwK_TypKodu;

        /// <summary>
        /// Kod przypisany do towaru lub jego jednostki miary.
        /// </summary>
		private string _TwK_Kod;

        /// <summary>
        /// Jednostka miary przypisana do wielokrotności ceny hurtowej (GIDTyp = 4).
        /// </summary>
		private string _TwK_Jm;

        /// <summary>
        /// Opis jednostki miary.
        /// </summary>
		private string _TwK_Opis;

        /// <summary>
        /// Rodzaj kodu (bit 0 - kod podstawowy / dodatkowy, bit 1 - etykieta / czytelny).
        /// </summary>
		private System.Nullable<byte> _TwK_Rodzaj;

        /// <summary>
        /// Identyfikator towaru przypisany do kodu (wartość zgodna z polem Twr_GIDNumer z tabeli CDN.TwrKarty).
        /// </summary>
		private System.Nullable<int> _TwK_TwrNumer;

        /// <summary>
        /// Pochodzenie danych: 0 - ręczne, 1 - z UTK, 2 - z GUS.
        /// </summary>
		private System.Nullable<byte> _TwK_Pochodzenie;

        /// <summary>
        /// Bit 0 – kod dodatkowy domyślny (towary), bit 1 - kod dodatkowy domyślny (grupy towarów), bit 2 - kod podstawowy domyślny (towary), bit 3 - kod podstawowy domyślny (grupy towarów).
        /// </summary>
		private System.Nullable<byte> _TwK_Domyslny;

		private System.Nullable<int> _TwK_CzasModyfikacji;
	
		private EntityRef<TwrKarty> _TwrKarty;
		#endregion
	
		public TwrKody()
		{
			// The reference starts as neither loaded nor assigned, which is what lets TwK_TwrNumer
			// be set before a card is attached.
			this._TwrKarty = default(EntityRef<TwrKarty>);
		}

		#region Properties
        
        /// <summary>
        /// Identyfikator.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TwK_Id
		{
			get
			{
				return this._TwK_Id;
			}
			set
			{
				if ((this._TwK_Id != value))
				{
					// Changing is raised before the field is written, so a listener such as a
					// change tracker still sees the old value; the equality check keeps unchanged
					// assignments from raising events.
					this.SendPropertyChanging();
					this._TwK_Id = value;
					this.SendPropertyChanged("TwK_Id");
				}
			}
		}

        /// <summary>
        /// Typ kodu: 1 – Towary, 2 – Grupy towarów.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_TypKodu", DbType="TinyInt")]
		public System.Nullable<byte> TwK_TypKodu
		{
			get
			{
				return this._TwK_TypKodu;
			}
			set
			{
				// Lifted comparison: null against a value counts as a change, while null against
				// null does not and raises nothing.
				if ((this._TwK_TypKodu != value))
				{
					this.SendPropertyChanging();
					this._TwK_TypKodu = value;
					this.SendPropertyChanged("TwK_TypKodu");
				}
			}
		}

        /// <summary>
        /// Kod przypisany do towaru lub jego jednostki miary.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Kod", DbType="VarChar(40)")]
		public string TwK_Kod
		{
			get
			{
				return this._TwK_Kod;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events.
				if ((this._TwK_Kod != value))
				{
					this.SendPropertyChanging();
					this._TwK_Kod = value;
					this.SendPropertyChanged("TwK_Kod");
				}
			}
		}

        /// <summary>
        /// Jednostka miary przypisana do wielokrotności ceny hurtowej (GIDTyp = 4).
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Jm", DbType="VarChar(8)")]
		public string TwK_Jm
		{
			get
			{
				return this._TwK_Jm;
			}
			set
			{
				if ((this._TwK_Jm != value))
				{
					this.SendPropertyChanging();
					this._TwK_Jm = value;
					this.SendPropertyChanged("TwK_Jm");
				}
			}
		}

        /// <summary>
        /// Opis jednostki miary.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Opis", DbType="VarChar(512)")]
		public string TwK_Opis
		{
			get
			{
				return this._TwK_Opis;
			}
			set
			{
				if ((this._TwK_Opis != value))
				{
					this.SendPropertyChanging();
					this._TwK_Opis = value;
					this.SendPropertyChanged("TwK_Opis");
				}
			}
		}

        /// <summary>
        /// Rodzaj kodu (bit 0 - kod podstawowy / dodatkowy, bit 1 - etykieta / czytelny).
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Rodzaj", DbType="TinyInt")]
		public System.Nullable<byte> TwK_Rodzaj
		{
			get
			{
				return this._TwK_Rodzaj;
			}
			set
			{
				if ((this._TwK_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._TwK_Rodzaj = value;
					this.SendPropertyChanged("TwK_Rodzaj");
				}
			}
		}

        /// <summary>
        /// Identyfikator towaru przypisany do kodu (wartość zgodna z polem Twr_GIDNumer z tabeli CDN.TwrKarty).
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_TwrNumer", DbType="Int")]
		public System.Nullable<int> TwK_TwrNumer
		{
			get
			{
				return this._TwK_TwrNumer;
			}
			set
			{
				if ((this._TwK_TwrNumer != value))
				{
					// Once the card reference is loaded or assigned, the key can no longer be set
					// on its own, so the key and the card never disagree; change TwrKarty instead.
					if (this._TwrKarty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TwK_TwrNumer = value;
					this.SendPropertyChanged("TwK_TwrNumer");
				}
			}
		}

        /// <summary>
        /// Pochodzenie danych: 0 - ręczne, 1 - z UTK, 2 - z GUS.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Pochodzenie", DbType="TinyInt")]
		public System.Nullable<byte> TwK_Pochodzenie
		{
			get
			{
				return this._TwK_Pochodzenie;
			}
			set
			{
				if ((this._TwK_Pochodzenie != value))
				{
					this.SendPropertyChanging();
					this._TwK_Pochodzenie = value;
					this.SendPropertyChanged("TwK_Pochodzenie");
				}
			}
		}

        /// <summary>
        /// Bit 0 – kod dodatkowy domyślny (towary), bit 1 - kod dodatkowy domyślny (grupy towarów), bit 2 - kod podstawowy domyślny (towary), bit 3 - kod podstawowy domyślny (grupy towarów).
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_Domyslny", DbType="TinyInt")]
		public System.Nullable<byte> TwK_Domyslny
		{
			get
			{
				return this._TwK_Domyslny;
			}
			set
			{
				if ((this._TwK_Domyslny != value))
				{
					this.SendPropertyChanging();
					this._TwK_Domyslny = value;
					this.SendPropertyChanged("TwK_Domyslny");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwK_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> TwK_CzasModyfikacji
		{
			get
			{
				return this._TwK_CzasModyfikacji;
			}
			set
			{
				if ((this._TwK_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._TwK_CzasModyfikacji = value;
					this.SendPropertyChanged("TwK_CzasModyfikacji");
				}
			}
		}
		
		/// <summary>
		/// Joins TwK_TwrNumer to Twr_GIDNumer on TwrKarty, with cascade as the mapped delete rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrKody", Storage="_TwrKarty", ThisKey="TwK_TwrNumer", OtherKey="Twr_GIDNumer", IsForeignKey=true, DeleteRule="CASCADE")]
		public TwrKarty TwrKarty
		{
			get
			{
				return this._TwrKarty.Entity;
			}
			set
			{
				TwrKarty previousValue = this._TwrKarty.Entity;
				// Also runs when the value equals the current one but the reference was never
				// loaded or assigned, so assigning null still marks the reference as assigned and
				// clears the key.
				if (((previousValue != value) 
							|| (this._TwrKarty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old card drops this code from its TwrKodies before the new card adds it,
					// so the code is never listed under two cards at once.
					if ((previousValue != null))
					{
						this._TwrKarty.Entity = null;
						previousValue.TwrKodies.Remove(this);
					}
					this._TwrKarty.Entity = value;
					if ((value != null))
					{
						value.TwrKodies.Add(this);
						// Writes the backing field directly: the reference now counts as assigned,
						// so the TwK_TwrNumer setter would throw here.
						this._TwK_TwrNumer = value.Twr_GIDNumer;
					}
					else
					{
						// Clearing the card also clears the key, which leaves the code with no
						// owning article.
						this._TwK_TwrNumer = default(Nullable<int>);
					}
					this.SendPropertyChanged("TwrKarty");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// There may be no subscribers, so each event is raised only when a handler is
			// attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed event gets new args that carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
