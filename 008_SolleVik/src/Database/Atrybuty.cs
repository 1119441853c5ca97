/*
 * Maps each row of the CDN.Atrybuty table to an object that LINQ to SQL can query, track and save.
 * Every column property setter runs the same sequence: compare with the stored value, call the
 * partial Changing hook, raise PropertyChanging, store the value, raise PropertyChanged, then call
 * the partial Changed hook. The foreign key Atr_AtkId and the AtrybutyKlasy reference describe the
 * same link. The association setter keeps both in step and keeps the parent's Atrybuties
 * collection matching this side, while the key setter refuses changes once the reference is loaded
 * or assigned.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Atrybuty")]
	public partial class Atrybuty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// event, so raising it costs no allocation but tells handlers nothing about which property
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key; it stays 0 on a new object until the database assigns a value on
		/// insert.
		/// </summary>
		private long _Atr_Id;
		
		private System.Nullable<short> _Atr_ObiTyp;
		
		private System.Nullable<int> _Atr_ObiFirma;
		
		private System.Nullable<int> _Atr_ObiNumer;
		
		private System.Nullable<short> _Atr_ObiLp;
		
		private System.Nullable<short> _Atr_ObiSubLp;
		
		private System.Nullable<int> _Atr_AtkId;
		
		private string _Atr_Wartosc;
		
		private System.Nullable<short> _Atr_AtrTyp;
		
		private System.Nullable<int> _Atr_AtrFirma;
		
		private System.Nullable<int> _Atr_AtrNumer;
		
		private System.Nullable<short> _Atr_AtrLp;
		
		private System.Nullable<short> _Atr_AtrSubLp;
		
		private System.Nullable<int> _Atr_OptimaId;
		
		private System.Nullable<byte> _Atr_Grupujacy;
		
		private System.Nullable<int> _Atr_Pozycja;
		
		private string _Atr_GUID;
		
		private System.Nullable<int> _Atr_LastMod;
		
		/// <summary>
		/// Holds the parent AtrybutyKlasy, which is either loaded through Atr_AtkId or assigned
		/// directly; its HasLoadedOrAssignedValue flag decides whether Atr_AtkId may still be
		/// changed on its own.
		/// </summary>
		private EntityRef<AtrybutyKlasy> _AtrybutyKlasy;
		
	    #region Extensibility Method Definitions
	    /// <summary>
	    /// Partial hooks another part of this partial class may implement; a hook with no
	    /// implementation is dropped by the language along with every call to it, so the setters'
	    /// calls cost nothing then.
	    /// </summary>
	    partial void OnLoaded();
	    partial void OnValidate(System.Data.Linq.ChangeAction action);
	    partial void OnCreated();
	    partial void OnAtr_IdChanging(long value);
	    partial void OnAtr_IdChanged();
	    partial void OnAtr_ObiTypChanging(System.Nullable<short> value);
	    partial void OnAtr_ObiTypChanged();
	    partial void OnAtr_ObiFirmaChanging(System.Nullable<int> value);
	    partial void OnAtr_ObiFirmaChanged();
	    partial void OnAtr_ObiNumerChanging(System.Nullable<int> value);
	    partial void OnAtr_ObiNumerChanged();
	    partial void OnAtr_ObiLpChanging(System.Nullable<short> value);
	    partial void OnAtr_ObiLpChanged();
	    partial void OnAtr_ObiSubLpChanging(System.Nullable<short> value);
	    partial void OnAtr_ObiSubLpChanged();
	    partial void OnAtr_AtkIdChanging(System.Nullable<int> value);
	    partial void OnAtr_AtkIdChanged();
	    partial void OnAtr_WartoscChanging(string value);
	    partial void OnAtr_WartoscChanged();
	    partial void OnAtr_AtrTypChanging(System.Nullable<short> value);
	    partial void OnAtr_AtrTypChanged();
	    partial void OnAtr_AtrFirmaChanging(System.Nullable<int> value);
	    partial void OnAtr_AtrFirmaChanged();
	    partial void OnAtr_AtrNumerChanging(System.Nullable<int> value);
	    partial void OnAtr_AtrNumerChanged();
	    partial void OnAtr_AtrLpChanging(System.Nullable<short> value);
	    partial void OnAtr_AtrLpChanged();
	    partial void OnAtr_AtrSubLpChanging(System.Nullable<short> value);
	    partial void OnAtr_AtrSubLpChanged();
	    partial void OnAtr_OptimaIdChanging(System.Nullable<int> value);
	    partial void OnAtr_OptimaIdChanged();
	    partial void OnAtr_GrupujacyChanging(System.Nullable<byte> value);
	    partial void OnAtr_GrupujacyChanged();
	    partial void OnAtr_PozycjaChanging(System.Nullable<int> value);
	    partial void OnAtr_PozycjaChanged();
	    partial void OnAtr_GUIDChanging(string value);
	    partial void OnAtr_GUIDChanged();
	    partial void OnAtr_LastModChanging(System.Nullable<int> value);
	    partial void OnAtr_LastModChanged();
	    #endregion
		
		/// <summary>
		/// Starts the parent reference empty and unloaded, then lets the OnCreated hook run any
		/// extra setup after that.
		/// </summary>
		public Atrybuty()
		{
			this._AtrybutyKlasy = default(EntityRef<AtrybutyKlasy>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key filled by the database: IsDbGenerated keeps it out of the INSERT, and
		/// AutoSync.OnInsert reads the new identity back into this property after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Atr_Id
		{
			get
			{
				return this._Atr_Id;
			}
			set
			{
				// Assigning the value already held is a no-op, so no hooks or events run and the
				// entity is not marked as changed.
				if ((this._Atr_Id != value))
				{
					// The Changing hook runs while the field still holds the old value and
					// receives the new one; PropertyChanging is raised before the assignment so
					// change tracking can capture the original value first.
					this.OnAtr_IdChanging(value);
					this.SendPropertyChanging();
					this._Atr_Id = value;
					this.SendPropertyChanged("Atr_Id");
					this.OnAtr_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_ObiTyp", DbType="SmallInt")]
		public System.Nullable<short> Atr_ObiTyp
		{
			get
			{
				return this._Atr_ObiTyp;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and skips the
				// update, while null against 5 counts as different and proceeds.
				if ((this._Atr_ObiTyp != value))
				{
					this.OnAtr_ObiTypChanging(value);
					this.SendPropertyChanging();
					this._Atr_ObiTyp = value;
					this.SendPropertyChanged("Atr_ObiTyp");
					this.OnAtr_ObiTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_ObiFirma", DbType="Int")]
		public System.Nullable<int> Atr_ObiFirma
		{
			get
			{
				return this._Atr_ObiFirma;
			}
			set
			{
				if ((this._Atr_ObiFirma != value))
				{
					this.OnAtr_ObiFirmaChanging(value);
					this.SendPropertyChanging();
					this._Atr_ObiFirma = value;
					this.SendPropertyChanged("Atr_ObiFirma");
					this.OnAtr_ObiFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_ObiNumer", DbType="Int")]
		public System.Nullable<int> Atr_ObiNumer
		{
			get
			{
				return this._Atr_ObiNumer;
			}
			set
			{
				if ((this._Atr_ObiNumer != value))
				{
					this.OnAtr_ObiNumerChanging(value);
					this.SendPropertyChanging();
					this._Atr_ObiNumer = value;
					this.SendPropertyChanged("Atr_ObiNumer");
					this.OnAtr_ObiNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_ObiLp", DbType="SmallInt")]
		public System.Nullable<short> Atr_ObiLp
		{
			get
			{
				return this._Atr_ObiLp;
			}
			set
			{
				if ((this._Atr_ObiLp != value))
				{
					this.OnAtr_ObiLpChanging(value);
					this.SendPropertyChanging();
					this._Atr_ObiLp = value;
					this.SendPropertyChanged("Atr_ObiLp");
					this.OnAtr_ObiLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_ObiSubLp", DbType="SmallInt")]
		public System.Nullable<short> Atr_ObiSubLp
		{
			get
			{
				return this._Atr_ObiSubLp;
			}
			set
			{
				if ((this._Atr_ObiSubLp != value))
				{
					this.OnAtr_ObiSubLpChanging(value);
					this.SendPropertyChanging();
					this._Atr_ObiSubLp = value;
					this.SendPropertyChanged("Atr_ObiSubLp");
					this.OnAtr_ObiSubLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtkId", DbType="Int")]
		public System.Nullable<int> Atr_AtkId
		{
			get
			{
				return this._Atr_AtkId;
			}
			set
			{
				if ((this._Atr_AtkId != value))
				{
					// Once the parent reference has been loaded or assigned, the key can only
					// change through the AtrybutyKlasy property. For example, reading
					// AtrybutyKlasy and then setting Atr_AtkId to a different number throws here,
					// before any hook or event runs.
					if (this._AtrybutyKlasy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAtr_AtkIdChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtkId = value;
					this.SendPropertyChanged("Atr_AtkId");
					this.OnAtr_AtkIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(512) limit is only mapping metadata; the setter does not check length, so
		/// longer text fails only when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_Wartosc", DbType="VarChar(512)")]
		public string Atr_Wartosc
		{
			get
			{
				return this._Atr_Wartosc;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._Atr_Wartosc != value))
				{
					this.OnAtr_WartoscChanging(value);
					this.SendPropertyChanging();
					this._Atr_Wartosc = value;
					this.SendPropertyChanged("Atr_Wartosc");
					this.OnAtr_WartoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtrTyp", DbType="SmallInt")]
		public System.Nullable<short> Atr_AtrTyp
		{
			get
			{
				return this._Atr_AtrTyp;
			}
			set
			{
				if ((this._Atr_AtrTyp != value))
				{
					this.OnAtr_AtrTypChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtrTyp = value;
					this.SendPropertyChanged("Atr_AtrTyp");
					this.OnAtr_AtrTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtrFirma", DbType="Int")]
		public System.Nullable<int> Atr_AtrFirma
		{
			get
			{
				return this._Atr_AtrFirma;
			}
			set
			{
				if ((this._Atr_AtrFirma != value))
				{
					this.OnAtr_AtrFirmaChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtrFirma = value;
					this.SendPropertyChanged("Atr_AtrFirma");
					this.OnAtr_AtrFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtrNumer", DbType="Int")]
		public System.Nullable<int> Atr_AtrNumer
		{
			get
			{
				return this._Atr_AtrNumer;
			}
			set
			{
				if ((this._Atr_AtrNumer != value))
				{
					this.OnAtr_AtrNumerChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtrNumer = value;
					this.SendPropertyChanged("Atr_AtrNumer");
					this.OnAtr_AtrNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtrLp", DbType="SmallInt")]
		public System.Nullable<short> Atr_AtrLp
		{
			get
			{
				return this._Atr_AtrLp;
			}
			set
			{
				if ((this._Atr_AtrLp != value))
				{
					this.OnAtr_AtrLpChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtrLp = value;
					this.SendPropertyChanged("Atr_AtrLp");
					this.OnAtr_AtrLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_AtrSubLp", DbType="SmallInt")]
		public System.Nullable<short> Atr_AtrSubLp
		{
			get
			{
				return this._Atr_AtrSubLp;
			}
			set
			{
				if ((this._Atr_AtrSubLp != value))
				{
					this.OnAtr_AtrSubLpChanging(value);
					this.SendPropertyChanging();
					this._Atr_AtrSubLp = value;
					this.SendPropertyChanged("Atr_AtrSubLp");
					this.OnAtr_AtrSubLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_OptimaId", DbType="Int")]
		public System.Nullable<int> Atr_OptimaId
		{
			get
			{
				return this._Atr_OptimaId;
			}
			set
			{
				if ((this._Atr_OptimaId != value))
				{
					this.OnAtr_OptimaIdChanging(value);
					this.SendPropertyChanging();
					this._Atr_OptimaId = value;
					this.SendPropertyChanged("Atr_OptimaId");
					this.OnAtr_OptimaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_Grupujacy", DbType="TinyInt")]
		public System.Nullable<byte> Atr_Grupujacy
		{
			get
			{
				return this._Atr_Grupujacy;
			}
			set
			{
				if ((this._Atr_Grupujacy != value))
				{
					this.OnAtr_GrupujacyChanging(value);
					this.SendPropertyChanging();
					this._Atr_Grupujacy = value;
					this.SendPropertyChanged("Atr_Grupujacy");
					this.OnAtr_GrupujacyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_Pozycja", DbType="Int")]
		public System.Nullable<int> Atr_Pozycja
		{
			get
			{
				return this._Atr_Pozycja;
			}
			set
			{
				if ((this._Atr_Pozycja != value))
				{
					this.OnAtr_PozycjaChanging(value);
					this.SendPropertyChanging();
					this._Atr_Pozycja = value;
					this.SendPropertyChanged("Atr_Pozycja");
					this.OnAtr_PozycjaChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain string of up to 41 characters; the setter does no format or length
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_GUID", DbType="VarChar(41)")]
		public string Atr_GUID
		{
			get
			{
				return this._Atr_GUID;
			}
			set
			{
				if ((this._Atr_GUID != value))
				{
					this.OnAtr_GUIDChanging(value);
					this.SendPropertyChanging();
					this._Atr_GUID = value;
					this.SendPropertyChanged("Atr_GUID");
					this.OnAtr_GUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atr_LastMod", DbType="Int")]
		public System.Nullable<int> Atr_LastMod
		{
			get
			{
				return this._Atr_LastMod;
			}
			set
			{
				if ((this._Atr_LastMod != value))
				{
					this.OnAtr_LastModChanging(value);
					this.SendPropertyChanging();
					this._Atr_LastMod = value;
					this.SendPropertyChanged("Atr_LastMod");
					this.OnAtr_LastModChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this row's Atr_AtkId to AtK_ID on AtrybutyKlasy; IsForeignKey marks this side as
		/// the holder of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AtrybutyKlasy_Atrybuty", Storage="_AtrybutyKlasy", ThisKey="Atr_AtkId", OtherKey="AtK_ID", IsForeignKey=true)]
		public AtrybutyKlasy AtrybutyKlasy
		{
			get
			{
				return this._AtrybutyKlasy.Entity;
			}
			set
			{
				// Reading Entity may load the parent on first access; the old value is kept so it
				// can be detached below.
				AtrybutyKlasy previousValue = this._AtrybutyKlasy.Entity;
				// The block also runs when the reference was never loaded or assigned, even for
				// the same value such as null over null, so that the reference is recorded as
				// assigned.
				if (((previousValue != value) 
							|| (this._AtrybutyKlasy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection is told to
						// remove this entity, so at that moment this side no longer points to the
						// old parent.
						this._AtrybutyKlasy.Entity = null;
						previousValue.Atrybuties.Remove(this);
					}
					this._AtrybutyKlasy.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's Atrybuties keeps the collection side of the
						// link in step with this reference.
						value.Atrybuties.Add(this);
						// The key is written straight to the field, skipping the Atr_AtkId setter,
						// which would otherwise throw because the reference now counts as
						// assigned; as a result no Atr_AtkId hooks or events fire here. Example:
						// assigning a parent whose AtK_ID is 7 leaves Atr_AtkId at 7.
						this._Atr_AtkId = value.AtK_ID;
					}
					else
					{
						// Clearing the reference also clears the key to null, so the row saves
						// with no parent.
						this._Atr_AtkId = default(Nullable<int>);
					}
					// Only the AtrybutyKlasy name is reported as changed, even though Atr_AtkId
					// changed as well.
					this.SendPropertyChanged("AtrybutyKlasy");
				}
			}
		}
		
		/// <summary>
		/// Raised before any property changes; handlers always receive the shared args with an
		/// empty name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property changes, with that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The handler is read from the event field each time; with no subscribers nothing is
			// raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call so that it carries the name of the
				// property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
