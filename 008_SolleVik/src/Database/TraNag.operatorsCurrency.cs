/*
 * Maps nullable database columns onto public properties of the LINQ to SQL entity TraNag, each
 * property backed by the field that its mapping attribute names as Storage. Every setter follows
 * one sequence. It compares the new value with the stored one, and only when they differ it calls
 * the column's partial Changing hook, sends the changing notification, writes the field, sends the
 * changed notification with the property name, and calls the Changed hook. The partial hooks in
 * the region give per-column extension points around each write. Columns come in repeated blocks
 * of four typed SmallInt, Int, Int, SmallInt, followed by text, rate, amount and flag columns.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Extensibility Method Definitions
		/// <summary>
		/// Each column has a pair of hooks. The Changing hook receives the incoming value before
		/// anything is written, and the Changed hook runs after the field holds it. A partial
		/// method with no implementing body has its calls removed, and its argument is then not
		/// evaluated either. The hooks must stay void, and their parameter types must match the
		/// property type: short? for SmallInt columns, int? for Int columns.
		/// </summary>
		partial void OnTrN_MagDTypChanging(System.Nullable<short> value);
		partial void OnTrN_MagDTypChanged();
		partial void OnTrN_MagDFirmaChanging(System.Nullable<int> value);
		partial void OnTrN_MagDFirmaChanged();
		partial void OnTrN_MagDNumerChanging(System.Nullable<int> value);
		partial void OnTrN_MagDNumerChanged();
		partial void OnTrN_MagDLpChanging(System.Nullable<short> value);
		partial void OnTrN_MagDLpChanged();
		partial void OnTrN_OpeTypWChanging(System.Nullable<short> value);
		partial void OnTrN_OpeTypWChanged();
		partial void OnTrN_OpeFirmaWChanging(System.Nullable<int> value);
		partial void OnTrN_OpeFirmaWChanged();
		partial void OnTrN_OpeNumerWChanging(System.Nullable<int> value);
		partial void OnTrN_OpeNumerWChanged();
		partial void OnTrN_OpeLpWChanging(System.Nullable<short> value);
		partial void OnTrN_OpeLpWChanged();
		partial void OnTrN_OpeTypZChanging(System.Nullable<short> value);
		partial void OnTrN_OpeTypZChanged();
		partial void OnTrN_OpeFirmaZChanging(System.Nullable<int> value);
		partial void OnTrN_OpeFirmaZChanged();
		partial void OnTrN_OpeNumerZChanging(System.Nullable<int> value);
		partial void OnTrN_OpeNumerZChanged();
		partial void OnTrN_OpeLpZChanging(System.Nullable<short> value);
		partial void OnTrN_OpeLpZChanged();
		partial void OnTrN_OpeTypRChanging(System.Nullable<short> value);
		partial void OnTrN_OpeTypRChanged();
		partial void OnTrN_OpeFirmaRChanging(System.Nullable<int> value);
		partial void OnTrN_OpeFirmaRChanged();
		partial void OnTrN_OpeNumerRChanging(System.Nullable<int> value);
		partial void OnTrN_OpeNumerRChanged();
		partial void OnTrN_OpeLpRChanging(System.Nullable<short> value);
		partial void OnTrN_OpeLpRChanged();
		partial void OnTrN_OdoTypChanging(System.Nullable<short> value);
		partial void OnTrN_OdoTypChanged();
		partial void OnTrN_OdoFirmaChanging(System.Nullable<int> value);
		partial void OnTrN_OdoFirmaChanged();
		partial void OnTrN_OdoNumerChanging(System.Nullable<int> value);
		partial void OnTrN_OdoNumerChanged();
		partial void OnTrN_OdoLpChanging(System.Nullable<short> value);
		partial void OnTrN_OdoLpChanged();
		/// <summary>
		/// The string hooks take a plain string, which may be null. String is a reference type, so
		/// no Nullable wrapper is needed.
		/// </summary>
		partial void OnTrN_WalutaChanging(string value);
		partial void OnTrN_WalutaChanged();
		partial void OnTrN_NrKursuChanging(System.Nullable<short> value);
		partial void OnTrN_NrKursuChanged();
		/// <summary>
		/// The decimal hooks receive the value exactly as assigned. Nothing in this code rounds it
		/// to the column's scale first.
		/// </summary>
		partial void OnTrN_KursMChanging(System.Nullable<decimal> value);
		partial void OnTrN_KursMChanged();
		partial void OnTrN_KursLChanging(System.Nullable<decimal> value);
		partial void OnTrN_KursLChanged();
		partial void OnTrN_NettoRChanging(System.Nullable<decimal> value);
		partial void OnTrN_NettoRChanged();
		partial void OnTrN_NettoPChanging(System.Nullable<decimal> value);
		partial void OnTrN_NettoPChanged();
		partial void OnTrN_VatRChanging(System.Nullable<decimal> value);
		partial void OnTrN_VatRChanged();
		partial void OnTrN_VatPChanging(System.Nullable<decimal> value);
		partial void OnTrN_VatPChanged();
		partial void OnTrN_FrsIDChanging(System.Nullable<int> value);
		partial void OnTrN_FrsIDChanged();
		partial void OnTrN_CechaOpisChanging(string value);
		partial void OnTrN_CechaOpisChanged();
		partial void OnTrN_RokMiesiacChanging(System.Nullable<int> value);
		partial void OnTrN_RokMiesiacChanged();
		partial void OnTrN_AktywnyChanging(System.Nullable<int> value);
		partial void OnTrN_AktywnyChanged();
		/// <summary>
		/// TrN_Wsk uses byte?, which matches the TinyInt column range of 0 to 255.
		/// </summary>
		partial void OnTrN_WskChanging(System.Nullable<byte> value);
		partial void OnTrN_WskChanged();
		partial void OnTrN_KarTypChanging(System.Nullable<short> value);
		partial void OnTrN_KarTypChanged();
		partial void OnTrN_KarFirmaChanging(System.Nullable<int> value);
		partial void OnTrN_KarFirmaChanged();
		partial void OnTrN_KarNumerChanging(System.Nullable<int> value);
		partial void OnTrN_KarNumerChanged();
		partial void OnTrN_KarLpChanging(System.Nullable<short> value);
		partial void OnTrN_KarLpChanged();
		partial void OnTrN_KnDTypChanging(System.Nullable<short> value);
		partial void OnTrN_KnDTypChanged();
		partial void OnTrN_KnDFirmaChanging(System.Nullable<int> value);
		partial void OnTrN_KnDFirmaChanged();
		partial void OnTrN_KnDNumerChanging(System.Nullable<int> value);
		partial void OnTrN_KnDNumerChanged();
		partial void OnTrN_KnDLpChanging(System.Nullable<short> value);
		partial void OnTrN_KnDLpChanged();
		#endregion

		/// <summary>
		/// Storage names the backing field that LINQ to SQL reads and writes directly when it loads
		/// rows. Values coming from a query therefore bypass this setter and raise no hooks or
		/// notifications. SmallInt holds -32768 to 32767, the same range as short, so no value of
		/// the property can overflow the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagDTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_MagDTyp
		{
			// The getter only returns the stored field and raises nothing, so reading has no side
			// effects.
			get
			{
				return this._TrN_MagDTyp;
			}
			set
			{
				// The lifted != on short? treats two nulls as equal and null as different from any
				// number. Assigning null over null, or 5 over 5, does nothing, while assigning 0
				// over null runs the whole sequence. Skipping equal writes avoids notifications
				// when nothing changed.
				if ((this._TrN_MagDTyp != value))
				{
					// The hook runs first, so it can still read the old value through the getter
					// while receiving the proposed one as its argument. If it throws, the field
					// and notifications are left untouched.
					this.OnTrN_MagDTypChanging(value);
					// The changing notification must come before the write so listeners can still
					// read the old value. A listener that snapshots the entity on this signal,
					// such as a change tracker, would otherwise record the new value as the
					// original and miss the update.
					this.SendPropertyChanging();
					this._TrN_MagDTyp = value;
					// The name string must match the property name exactly, because bindings and
					// listeners match on it. Renaming the property without updating this literal
					// would leave them silent.
					this.SendPropertyChanged("TrN_MagDTyp");
					// The Changed hook runs last, after listeners have been told, so it sees the
					// field already holding the new value.
					this.OnTrN_MagDTypChanged();
				}
			}
		}

		/// <summary>
		/// Int matches int exactly, so any int? value fits the column. The Firma and Numer columns
		/// in every block of four share this shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagDFirma", DbType="Int")]
		public System.Nullable<int> TrN_MagDFirma
		{
			get
			{
				return this._TrN_MagDFirma;
			}
			set
			{
				// This uses the same null-aware comparison as TrN_MagDTyp. For example, replacing
				// 12 with null fires the sequence once, and a second null assignment is ignored.
				if ((this._TrN_MagDFirma != value))
				{
					this.OnTrN_MagDFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrN_MagDFirma = value;
					this.SendPropertyChanged("TrN_MagDFirma");
					this.OnTrN_MagDFirmaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagDNumer", DbType="Int")]
		public System.Nullable<int> TrN_MagDNumer
		{
			get
			{
				return this._TrN_MagDNumer;
			}
			set
			{
				if ((this._TrN_MagDNumer != value))
				{
					this.OnTrN_MagDNumerChanging(value);
					this.SendPropertyChanging();
					this._TrN_MagDNumer = value;
					this.SendPropertyChanged("TrN_MagDNumer");
					this.OnTrN_MagDNumerChanged();
				}
			}
		}

		/// <summary>
		/// This closes the first SmallInt, Int, Int, SmallInt block. The same four-column shape
		/// repeats for the W, Z and R variants of TrN_Ope, then for TrN_Odo, TrN_Kar and TrN_KnD.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MagDLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_MagDLp
		{
			get
			{
				return this._TrN_MagDLp;
			}
			set
			{
				if ((this._TrN_MagDLp != value))
				{
					this.OnTrN_MagDLpChanging(value);
					this.SendPropertyChanging();
					this._TrN_MagDLp = value;
					this.SendPropertyChanged("TrN_MagDLp");
					this.OnTrN_MagDLpChanged();
				}
			}
		}

		/// <summary>
		/// The four TrN_Ope W columns are independent properties, and the setter of one never
		/// touches another. Code that needs them consistent must assign all four itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeTypW", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeTypW
		{
			get
			{
				return this._TrN_OpeTypW;
			}
			set
			{
				if ((this._TrN_OpeTypW != value))
				{
					this.OnTrN_OpeTypWChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeTypW = value;
					this.SendPropertyChanged("TrN_OpeTypW");
					this.OnTrN_OpeTypWChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeFirmaW", DbType="Int")]
		public System.Nullable<int> TrN_OpeFirmaW
		{
			get
			{
				return this._TrN_OpeFirmaW;
			}
			set
			{
				if ((this._TrN_OpeFirmaW != value))
				{
					this.OnTrN_OpeFirmaWChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeFirmaW = value;
					this.SendPropertyChanged("TrN_OpeFirmaW");
					this.OnTrN_OpeFirmaWChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeNumerW", DbType="Int")]
		public System.Nullable<int> TrN_OpeNumerW
		{
			get
			{
				return this._TrN_OpeNumerW;
			}
			set
			{
				if ((this._TrN_OpeNumerW != value))
				{
					this.OnTrN_OpeNumerWChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeNumerW = value;
					this.SendPropertyChanged("TrN_OpeNumerW");
					this.OnTrN_OpeNumerWChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeLpW", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeLpW
		{
			get
			{
				return this._TrN_OpeLpW;
			}
			set
			{
				if ((this._TrN_OpeLpW != value))
				{
					this.OnTrN_OpeLpWChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeLpW = value;
					this.SendPropertyChanged("TrN_OpeLpW");
					this.OnTrN_OpeLpWChanged();
				}
			}
		}

		/// <summary>
		/// The Z block mirrors the W block column for column. Changes to one block raise nothing
		/// for the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeTypZ", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeTypZ
		{
			get
			{
				return this._TrN_OpeTypZ;
			}
			set
			{
				if ((this._TrN_OpeTypZ != value))
				{
					this.OnTrN_OpeTypZChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeTypZ = value;
					this.SendPropertyChanged("TrN_OpeTypZ");
					this.OnTrN_OpeTypZChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeFirmaZ", DbType="Int")]
		public System.Nullable<int> TrN_OpeFirmaZ
		{
			get
			{
				return this._TrN_OpeFirmaZ;
			}
			set
			{
				if ((this._TrN_OpeFirmaZ != value))
				{
					this.OnTrN_OpeFirmaZChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeFirmaZ = value;
					this.SendPropertyChanged("TrN_OpeFirmaZ");
					this.OnTrN_OpeFirmaZChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeNumerZ", DbType="Int")]
		public System.Nullable<int> TrN_OpeNumerZ
		{
			get
			{
				return this._TrN_OpeNumerZ;
			}
			set
			{
				if ((this._TrN_OpeNumerZ != value))
				{
					this.OnTrN_OpeNumerZChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeNumerZ = value;
					this.SendPropertyChanged("TrN_OpeNumerZ");
					this.OnTrN_OpeNumerZChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeLpZ", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeLpZ
		{
			get
			{
				return this._TrN_OpeLpZ;
			}
			set
			{
				if ((this._TrN_OpeLpZ != value))
				{
					this.OnTrN_OpeLpZChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeLpZ = value;
					this.SendPropertyChanged("TrN_OpeLpZ");
					this.OnTrN_OpeLpZChanged();
				}
			}
		}

		/// <summary>
		/// The R block is the third TrN_Ope group, with the same types and the same setter
		/// sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeTypR", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeTypR
		{
			get
			{
				return this._TrN_OpeTypR;
			}
			set
			{
				if ((this._TrN_OpeTypR != value))
				{
					this.OnTrN_OpeTypRChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeTypR = value;
					this.SendPropertyChanged("TrN_OpeTypR");
					this.OnTrN_OpeTypRChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeFirmaR", DbType="Int")]
		public System.Nullable<int> TrN_OpeFirmaR
		{
			get
			{
				return this._TrN_OpeFirmaR;
			}
			set
			{
				if ((this._TrN_OpeFirmaR != value))
				{
					this.OnTrN_OpeFirmaRChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeFirmaR = value;
					this.SendPropertyChanged("TrN_OpeFirmaR");
					this.OnTrN_OpeFirmaRChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeNumerR", DbType="Int")]
		public System.Nullable<int> TrN_OpeNumerR
		{
			get
			{
				return this._TrN_OpeNumerR;
			}
			set
			{
				if ((this._TrN_OpeNumerR != value))
				{
					this.OnTrN_OpeNumerRChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeNumerR = value;
					this.SendPropertyChanged("TrN_OpeNumerR");
					this.OnTrN_OpeNumerRChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OpeLpR", DbType="SmallInt")]
		public System.Nullable<short> TrN_OpeLpR
		{
			get
			{
				return this._TrN_OpeLpR;
			}
			set
			{
				if ((this._TrN_OpeLpR != value))
				{
					this.OnTrN_OpeLpRChanging(value);
					this.SendPropertyChanging();
					this._TrN_OpeLpR = value;
					this.SendPropertyChanged("TrN_OpeLpR");
					this.OnTrN_OpeLpRChanged();
				}
			}
		}

		/// <summary>
		/// Each property raises its own notifications. Setting the four TrN_Odo columns one after
		/// another therefore produces four separate change sequences, not one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OdoTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_OdoTyp
		{
			get
			{
				return this._TrN_OdoTyp;
			}
			set
			{
				if ((this._TrN_OdoTyp != value))
				{
					this.OnTrN_OdoTypChanging(value);
					this.SendPropertyChanging();
					this._TrN_OdoTyp = value;
					this.SendPropertyChanged("TrN_OdoTyp");
					this.OnTrN_OdoTypChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OdoFirma", DbType="Int")]
		public System.Nullable<int> TrN_OdoFirma
		{
			get
			{
				return this._TrN_OdoFirma;
			}
			set
			{
				if ((this._TrN_OdoFirma != value))
				{
					this.OnTrN_OdoFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrN_OdoFirma = value;
					this.SendPropertyChanged("TrN_OdoFirma");
					this.OnTrN_OdoFirmaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OdoNumer", DbType="Int")]
		public System.Nullable<int> TrN_OdoNumer
		{
			get
			{
				return this._TrN_OdoNumer;
			}
			set
			{
				if ((this._TrN_OdoNumer != value))
				{
					this.OnTrN_OdoNumerChanging(value);
					this.SendPropertyChanging();
					this._TrN_OdoNumer = value;
					this.SendPropertyChanged("TrN_OdoNumer");
					this.OnTrN_OdoNumerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OdoLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_OdoLp
		{
			get
			{
				return this._TrN_OdoLp;
			}
			set
			{
				if ((this._TrN_OdoLp != value))
				{
					this.OnTrN_OdoLpChanging(value);
					this.SendPropertyChanging();
					this._TrN_OdoLp = value;
					this.SendPropertyChanged("TrN_OdoLp");
					this.OnTrN_OdoLpChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(3) limits the column to three characters, but the setter accepts any length, so
		/// a longer string is only caught when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Waluta", DbType="VarChar(3)")]
		public string TrN_Waluta
		{
			get
			{
				return this._TrN_Waluta;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere does nothing. Null versus an empty string counts as a change.
				if ((this._TrN_Waluta != value))
				{
					this.OnTrN_WalutaChanging(value);
					this.SendPropertyChanging();
					this._TrN_Waluta = value;
					this.SendPropertyChanged("TrN_Waluta");
					this.OnTrN_WalutaChanged();
				}
			}
		}

		/// <summary>
		/// TrN_NrKursu is a plain short? column with no link to TrN_KursM or TrN_KursL in this
		/// code, so changing it does not recompute them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> TrN_NrKursu
		{
			get
			{
				return this._TrN_NrKursu;
			}
			set
			{
				if ((this._TrN_NrKursu != value))
				{
					this.OnTrN_NrKursuChanging(value);
					this.SendPropertyChanging();
					this._TrN_NrKursu = value;
					this.SendPropertyChanged("TrN_NrKursu");
					this.OnTrN_NrKursuChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(5,0) keeps whole numbers of up to five digits, at most 99999 in magnitude. A
		/// fractional value such as 1.5 cannot be stored as written, and the setter does not round
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KursM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> TrN_KursM
		{
			get
			{
				return this._TrN_KursM;
			}
			set
			{
				if ((this._TrN_KursM != value))
				{
					this.OnTrN_KursMChanging(value);
					this.SendPropertyChanging();
					this._TrN_KursM = value;
					this.SendPropertyChanged("TrN_KursM");
					this.OnTrN_KursMChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(7,2) allows five digits before the point and two after, so the largest magnitude
		/// is 99999.99. A value such as 1.23456 has more decimals than the column keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KursL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrN_KursL
		{
			get
			{
				return this._TrN_KursL;
			}
			set
			{
				if ((this._TrN_KursL != value))
				{
					this.OnTrN_KursLChanging(value);
					this.SendPropertyChanging();
					this._TrN_KursL = value;
					this.SendPropertyChanged("TrN_KursL");
					this.OnTrN_KursLChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(15,2) gives thirteen integer digits and two decimals, up to 9999999999999.99 in
		/// magnitude. The setter stores whatever decimal is assigned, so a value like 10.005 cannot
		/// be held by the column as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NettoR", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrN_NettoR
		{
			get
			{
				return this._TrN_NettoR;
			}
			set
			{
				// Decimal inequality compares numeric value, not scale. 1.0 and 1.00 count as
				// equal, so assigning one over the other raises nothing.
				if ((this._TrN_NettoR != value))
				{
					this.OnTrN_NettoRChanging(value);
					this.SendPropertyChanging();
					this._TrN_NettoR = value;
					this.SendPropertyChanged("TrN_NettoR");
					this.OnTrN_NettoRChanged();
				}
			}
		}

		/// <summary>
		/// TrN_NettoR, TrN_NettoP, TrN_VatR and TrN_VatP are stored independently. No setter here
		/// derives one amount from another, so any relation between them is kept only by whoever
		/// assigns them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_NettoP", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrN_NettoP
		{
			get
			{
				return this._TrN_NettoP;
			}
			set
			{
				if ((this._TrN_NettoP != value))
				{
					this.OnTrN_NettoPChanging(value);
					this.SendPropertyChanging();
					this._TrN_NettoP = value;
					this.SendPropertyChanged("TrN_NettoP");
					this.OnTrN_NettoPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatR", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrN_VatR
		{
			get
			{
				return this._TrN_VatR;
			}
			set
			{
				if ((this._TrN_VatR != value))
				{
					this.OnTrN_VatRChanging(value);
					this.SendPropertyChanging();
					this._TrN_VatR = value;
					this.SendPropertyChanged("TrN_VatR");
					this.OnTrN_VatRChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_VatP", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrN_VatP
		{
			get
			{
				return this._TrN_VatP;
			}
			set
			{
				if ((this._TrN_VatP != value))
				{
					this.OnTrN_VatPChanging(value);
					this.SendPropertyChanging();
					this._TrN_VatP = value;
					this.SendPropertyChanged("TrN_VatP");
					this.OnTrN_VatPChanged();
				}
			}
		}

		/// <summary>
		/// TrN_FrsID is mapped as a simple Int column with no association attribute, so assigning
		/// it loads no related object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_FrsID", DbType="Int")]
		public System.Nullable<int> TrN_FrsID
		{
			get
			{
				return this._TrN_FrsID;
			}
			set
			{
				if ((this._TrN_FrsID != value))
				{
					this.OnTrN_FrsIDChanging(value);
					this.SendPropertyChanging();
					this._TrN_FrsID = value;
					this.SendPropertyChanged("TrN_FrsID");
					this.OnTrN_FrsIDChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(250) allows up to 250 characters. As with TrN_Waluta, the length is not checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_CechaOpis", DbType="VarChar(250)")]
		public string TrN_CechaOpis
		{
			get
			{
				return this._TrN_CechaOpis;
			}
			set
			{
				if ((this._TrN_CechaOpis != value))
				{
					this.OnTrN_CechaOpisChanging(value);
					this.SendPropertyChanging();
					this._TrN_CechaOpis = value;
					this.SendPropertyChanged("TrN_CechaOpis");
					this.OnTrN_CechaOpisChanged();
				}
			}
		}

		/// <summary>
		/// TrN_RokMiesiac is a plain int?, and the setter accepts any int without checking its
		/// format or range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RokMiesiac", DbType="Int")]
		public System.Nullable<int> TrN_RokMiesiac
		{
			get
			{
				return this._TrN_RokMiesiac;
			}
			set
			{
				if ((this._TrN_RokMiesiac != value))
				{
					this.OnTrN_RokMiesiacChanging(value);
					this.SendPropertyChanging();
					this._TrN_RokMiesiac = value;
					this.SendPropertyChanged("TrN_RokMiesiac");
					this.OnTrN_RokMiesiacChanged();
				}
			}
		}

		/// <summary>
		/// Any int value is accepted for TrN_Aktywny, and nothing here limits it to a set of codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Aktywny", DbType="Int")]
		public System.Nullable<int> TrN_Aktywny
		{
			get
			{
				return this._TrN_Aktywny;
			}
			set
			{
				if ((this._TrN_Aktywny != value))
				{
					this.OnTrN_AktywnyChanging(value);
					this.SendPropertyChanging();
					this._TrN_Aktywny = value;
					this.SendPropertyChanged("TrN_Aktywny");
					this.OnTrN_AktywnyChanged();
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so the type itself keeps values within 0 to 255. A larger number
		/// needs a cast, and in an unchecked context (byte)300 becomes 44 before it ever reaches
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> TrN_Wsk
		{
			get
			{
				return this._TrN_Wsk;
			}
			set
			{
				// The lifted != on byte? behaves like the others: 0 over null is a change, while 0
				// over 0 is not.
				if ((this._TrN_Wsk != value))
				{
					this.OnTrN_WskChanging(value);
					this.SendPropertyChanging();
					this._TrN_Wsk = value;
					this.SendPropertyChanged("TrN_Wsk");
					this.OnTrN_WskChanged();
				}
			}
		}

		/// <summary>
		/// The TrN_Kar block repeats the TrN_MagD shape. Typ and Lp are short? over SmallInt, so a
		/// short can never overflow them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KarTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KarTyp
		{
			get
			{
				return this._TrN_KarTyp;
			}
			set
			{
				if ((this._TrN_KarTyp != value))
				{
					this.OnTrN_KarTypChanging(value);
					this.SendPropertyChanging();
					this._TrN_KarTyp = value;
					this.SendPropertyChanged("TrN_KarTyp");
					this.OnTrN_KarTypChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KarFirma", DbType="Int")]
		public System.Nullable<int> TrN_KarFirma
		{
			get
			{
				return this._TrN_KarFirma;
			}
			set
			{
				if ((this._TrN_KarFirma != value))
				{
					this.OnTrN_KarFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrN_KarFirma = value;
					this.SendPropertyChanged("TrN_KarFirma");
					this.OnTrN_KarFirmaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KarNumer", DbType="Int")]
		public System.Nullable<int> TrN_KarNumer
		{
			get
			{
				return this._TrN_KarNumer;
			}
			set
			{
				if ((this._TrN_KarNumer != value))
				{
					this.OnTrN_KarNumerChanging(value);
					this.SendPropertyChanging();
					this._TrN_KarNumer = value;
					this.SendPropertyChanged("TrN_KarNumer");
					this.OnTrN_KarNumerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KarLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KarLp
		{
			get
			{
				return this._TrN_KarLp;
			}
			set
			{
				if ((this._TrN_KarLp != value))
				{
					this.OnTrN_KarLpChanging(value);
					this.SendPropertyChanging();
					this._TrN_KarLp = value;
					this.SendPropertyChanged("TrN_KarLp");
					this.OnTrN_KarLpChanged();
				}
			}
		}

		/// <summary>
		/// The TrN_KnD block is the last of the four-column groups, with the same types and setter
		/// sequence as the blocks before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnDTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnDTyp
		{
			get
			{
				return this._TrN_KnDTyp;
			}
			set
			{
				if ((this._TrN_KnDTyp != value))
				{
					this.OnTrN_KnDTypChanging(value);
					this.SendPropertyChanging();
					this._TrN_KnDTyp = value;
					this.SendPropertyChanged("TrN_KnDTyp");
					this.OnTrN_KnDTypChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnDFirma", DbType="Int")]
		public System.Nullable<int> TrN_KnDFirma
		{
			get
			{
				return this._TrN_KnDFirma;
			}
			set
			{
				if ((this._TrN_KnDFirma != value))
				{
					this.OnTrN_KnDFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrN_KnDFirma = value;
					this.SendPropertyChanged("TrN_KnDFirma");
					this.OnTrN_KnDFirmaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnDNumer", DbType="Int")]
		public System.Nullable<int> TrN_KnDNumer
		{
			get
			{
				return this._TrN_KnDNumer;
			}
			set
			{
				if ((this._TrN_KnDNumer != value))
				{
					this.OnTrN_KnDNumerChanging(value);
					this.SendPropertyChanging();
					this._TrN_KnDNumer = value;
					this.SendPropertyChanged("TrN_KnDNumer");
					this.OnTrN_KnDNumerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KnDLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KnDLp
		{
			get
			{
				return this._TrN_KnDLp;
			}
			set
			{
				if ((this._TrN_KnDLp != value))
				{
					this.OnTrN_KnDLpChanging(value);
					this.SendPropertyChanging();
					this._TrN_KnDLp = value;
					// As in every setter, the literal passed here must equal the property name,
					// TrN_KnDLp, for name-based listeners to react.
					this.SendPropertyChanged("TrN_KnDLp");
					this.OnTrN_KnDLpChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
