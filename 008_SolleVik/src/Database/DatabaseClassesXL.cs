/*
 * Maps a SQL Server database through LINQ to SQL. A DataContext subclass exposes one queryable
 * table per mapped entity type and wraps three database routines as typed methods. KrajeCelne is
 * one mapped entity: its setters notify observers before and after each column change, and they
 * skip the notification when the value is unchanged. The mapping metadata comes from the
 * attributes on these classes, which are read through a mapping source shared by every context
 * instance. Warning 1591 (missing XML documentation on public members) is turned off for the whole
 * file and turned back on at its end.
 */
#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ERPXL_AKTUALNY")]
	public partial class DataClassesXLDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance built without an explicit mapping source shares one
		/// AttributeMappingSource. That source reads the Database, Table, Column, Function and
		/// Parameter attributes in this file to build the object-relational model.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook that every constructor calls as its last step. If no other part of the class
    /// implements it, the compiler removes the calls.
    /// </summary>
    partial void OnCreated();
    #endregion
		
    /// <summary>
    /// Takes the connection string from the application settings entry, so this overload works only
    /// when that setting is configured.
    /// </summary>
    public DataClassesXLDataContext() : 
            base(global::SolleVik.Properties.Settings.Default.ERPXL_AKTUALNYConnectionString, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// The string is a connection string passed to DataContext, not a settings key.
    /// </summary>
    public DataClassesXLDataContext(string connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// Runs the context on a connection that the caller created.
    /// </summary>
    public DataClassesXLDataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// The mapping source parameter hides the static field, so this context uses the caller's
    /// mapping instead of the attribute-based one.
    /// </summary>
    public DataClassesXLDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public DataClassesXLDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// Each table property returns GetTable for one entity type. That type must be mapped with a
    /// TableAttribute, and any query built on the returned table runs only when it is enumerated.
    /// </summary>
    public System.Data.Linq.Table<KrajeCelne> KrajeCelnes
    {
        get
        {
            return this.GetTable<KrajeCelne>();
        }
    }
    
    public System.Data.Linq.Table<KntOsoby> KntOsobies
    {
        get
        {
            return this.GetTable<KntOsoby>();
        }
    }
    
    public System.Data.Linq.Table<AtrybutyHist> AtrybutyHists
    {
        get
        {
            return this.GetTable<AtrybutyHist>();
        }
    }
    
    public System.Data.Linq.Table<PrcKarty> PrcKarties
    {
        get
        {
            return this.GetTable<PrcKarty>();
        }
    }
    
    public System.Data.Linq.Table<TwrAplikacje> TwrAplikacjes
    {
        get
        {
            return this.GetTable<TwrAplikacje>();
        }
    }
    
    public System.Data.Linq.Table<Zapisy> Zapisies
    {
        get
        {
            return this.GetTable<Zapisy>();
        }
    }
    
    public System.Data.Linq.Table<Urzedy> Urzedies
    {
        get
        {
            return this.GetTable<Urzedy>();
        }
    }
    
    public System.Data.Linq.Table<KntAdresy> KntAdresies
    {
        get
        {
            return this.GetTable<KntAdresy>();
        }
    }
    
    public System.Data.Linq.Table<Konta> Kontas
    {
        get
        {
            return this.GetTable<Konta>();
        }
    }
    
    public System.Data.Linq.Table<MemSymbole> MemSymboles
    {
        get
        {
            return this.GetTable<MemSymbole>();
        }
    }
    
    public System.Data.Linq.Table<GrupyKrajow> GrupyKrajows
    {
        get
        {
            return this.GetTable<GrupyKrajow>();
        }
    }
    
    public System.Data.Linq.Table<OpeKarty> OpeKarties
    {
        get
        {
            return this.GetTable<OpeKarty>();
        }
    }
    
    public System.Data.Linq.Table<ZamNag> ZamNags
    {
        get
        {
            return this.GetTable<ZamNag>();
        }
    }
    
    public System.Data.Linq.Table<ZamElem> ZamElems
    {
        get
        {
            return this.GetTable<ZamElem>();
        }
    }
    
    public System.Data.Linq.Table<Rejestry> Rejestries
    {
        get
        {
            return this.GetTable<Rejestry>();
        }
    }
    
    public System.Data.Linq.Table<DaneObiekty> DaneObiekties
    {
        get
        {
            return this.GetTable<DaneObiekty>();
        }
    }
    
    public System.Data.Linq.Table<KodyCN> KodyCNs
    {
        get
        {
            return this.GetTable<KodyCN>();
        }
    }
    
    public System.Data.Linq.Table<TwrGrupy> TwrGrupies
    {
        get
        {
            return this.GetTable<TwrGrupy>();
        }
    }
    
    public System.Data.Linq.Table<Nazwy> Nazwies
    {
        get
        {
            return this.GetTable<Nazwy>();
        }
    }
    
    public System.Data.Linq.Table<TrasyNag> TrasyNags
    {
        get
        {
            return this.GetTable<TrasyNag>();
        }
    }
    
    public System.Data.Linq.Table<SrtGrupy> SrtGrupies
    {
        get
        {
            return this.GetTable<SrtGrupy>();
        }
    }
    
    public System.Data.Linq.Table<MemNag> MemNags
    {
        get
        {
            return this.GetTable<MemNag>();
        }
    }
    
    public System.Data.Linq.Table<MemDokNag> MemDokNags
    {
        get
        {
            return this.GetTable<MemDokNag>();
        }
    }
    
    public System.Data.Linq.Table<Konfig> Konfigs
    {
        get
        {
            return this.GetTable<Konfig>();
        }
    }
    
    public System.Data.Linq.Table<TwrAplikacjeOpisy> TwrAplikacjeOpisies
    {
        get
        {
            return this.GetTable<TwrAplikacjeOpisy>();
        }
    }
    
    public System.Data.Linq.Table<KntGrupyDom> KntGrupyDoms
    {
        get
        {
            return this.GetTable<KntGrupyDom>();
        }
    }
    
    public System.Data.Linq.Table<SrtKarty> SrtKarties
    {
        get
        {
            return this.GetTable<SrtKarty>();
        }
    }
    
    public System.Data.Linq.Table<KntOpisy> KntOpisies
    {
        get
        {
            return this.GetTable<KntOpisy>();
        }
    }
    
    public System.Data.Linq.Table<Slowniki> Slownikis
    {
        get
        {
            return this.GetTable<Slowniki>();
        }
    }
    
    public System.Data.Linq.Table<AtrybutyObiekty> AtrybutyObiekties
    {
        get
        {
            return this.GetTable<AtrybutyObiekty>();
        }
    }
    
    public System.Data.Linq.Table<TwrGrupyDom> TwrGrupyDoms
    {
        get
        {
            return this.GetTable<TwrGrupyDom>();
        }
    }
    
    public System.Data.Linq.Table<KntGrupy> KntGrupies
    {
        get
        {
            return this.GetTable<KntGrupy>();
        }
    }
    
    public System.Data.Linq.Table<Tlumaczenia> Tlumaczenias
    {
        get
        {
            return this.GetTable<Tlumaczenia>();
        }
    }
    
    public System.Data.Linq.Table<KntLimityK> KntLimityKs
    {
        get
        {
            return this.GetTable<KntLimityK>();
        }
    }
    
    public System.Data.Linq.Table<DaneBinarne> DaneBinarnes
    {
        get
        {
            return this.GetTable<DaneBinarne>();
        }
    }
    
    public System.Data.Linq.Table<KntKonta> KntKontas
    {
        get
        {
            return this.GetTable<KntKonta>();
        }
    }
    
    public System.Data.Linq.Table<Magazyny> Magazynies
    {
        get
        {
            return this.GetTable<Magazyny>();
        }
    }
    
    public System.Data.Linq.Table<TwrKarty> TwrKarties
    {
        get
        {
            return this.GetTable<TwrKarty>();
        }
    }
    
    public System.Data.Linq.Table<TwrOpisy> TwrOpisies
    {
        get
        {
            return this.GetTable<TwrOpisy>();
        }
    }
    
    public System.Data.Linq.Table<TwrJm> TwrJms
    {
        get
        {
            return this.GetTable<TwrJm>();
        }
    }
    
    public System.Data.Linq.Table<TwrKody> TwrKodies
    {
        get
        {
            return this.GetTable<TwrKody>();
        }
    }
    
    public System.Data.Linq.Table<AtrybutyKlasy> AtrybutyKlasies
    {
        get
        {
            return this.GetTable<AtrybutyKlasy>();
        }
    }
    
    public System.Data.Linq.Table<MagNag> MagNags
    {
        get
        {
            return this.GetTable<MagNag>();
        }
    }
    
    public System.Data.Linq.Table<MagElem> MagElems
    {
        get
        {
            return this.GetTable<MagElem>();
        }
    }
    
    public System.Data.Linq.Table<TraNag> TraNags
    {
        get
        {
            return this.GetTable<TraNag>();
        }
    }
    
    public System.Data.Linq.Table<TraElem> TraElems
    {
        get
        {
            return this.GetTable<TraElem>();
        }
    }
    
    public System.Data.Linq.Table<Banki> Bankis
    {
        get
        {
            return this.GetTable<Banki>();
        }
    }
    
    public System.Data.Linq.Table<Atrybuty> Atrybuties
    {
        get
        {
            return this.GetTable<Atrybuty>();
        }
    }
    
    public System.Data.Linq.Table<KntKarty> KntKarties
    {
        get
        {
            return this.GetTable<KntKarty>();
        }
    }
    
    /// <summary>
    /// Calls the stored procedure CDN.XLDodajPlanKontKKS. ExecuteMethodCall reads this method's own
    /// MethodInfo to find the procedure and parameter names and SQL types, so the C# parameter
    /// order and attributes must match the procedure. A null Nullable argument is sent as a
    /// database NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="CDN.XLDodajPlanKontKKS")]
    public int XLDodajPlanKontKKS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Konto", DbType="VarChar(40)")] string kKS_Konto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_SubKonto", DbType="VarChar(30)")] string kKS_SubKonto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Nazwa", DbType="VarChar(40)")] string kKS_Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Nazwa2", DbType="VarChar(40)")] string kKS_Nazwa2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Rozrachunkowe", DbType="TinyInt")] System.Nullable<byte> kKS_Rozrachunkowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_TypKonta", DbType="TinyInt")] System.Nullable<byte> kKS_TypKonta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Akronim", DbType="VarChar(20)")] string kKS_Akronim, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_AkronimTyp", DbType="TinyInt")] System.Nullable<byte> kKS_AkronimTyp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OkresObrachunkowy", DbType="Int")] System.Nullable<int> okresObrachunkowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnorujBledy", DbType="TinyInt")] System.Nullable<byte> ignorujBledy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_Waluta", DbType="VarChar(3)")] string kKS_Waluta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KKS_KontoPLN", DbType="VarChar(40)")] string kKS_KontoPLN)
    {
        // ReturnValue holds the procedure's integer return code, cast here to int.
        return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), kKS_Konto, kKS_SubKonto, kKS_Nazwa, kKS_Nazwa2, kKS_Rozrachunkowe, kKS_TypKonta, kKS_Akronim, kKS_AkronimTyp, okresObrachunkowy, ignorujBledy, kKS_Waluta, kKS_KontoPLN).ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="CDN.ZalozKontoKnt")]
    public int ZalozKontoKnt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontoKnt", DbType="VarChar(50)")] string kontoKnt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Akronim", DbType="VarChar(20)")] string akronim, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miasto", DbType="VarChar(30)")] string miasto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(40)")] string nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KntGIDTyp", DbType="SmallInt")] System.Nullable<short> kntGIDTyp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KntGIDFirma", DbType="Int")] System.Nullable<int> kntGIDFirma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KntGIDNumer", DbType="Int")] System.Nullable<int> kntGIDNumer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SmkID", DbType="Int")] System.Nullable<int> smkID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TylkoKntKonta", DbType="SmallInt")] System.Nullable<short> tylkoKntKonta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Error", DbType="Int")] ref System.Nullable<int> error)
    {
        // Because error is passed by ref, LINQ to SQL binds it as an input-output parameter and
        // sends its current value in.
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), kontoKnt, akronim, miasto, nazwa, kntGIDTyp, kntGIDFirma, kntGIDNumer, smkID, tylkoKntKonta, error);
        // 9 is the zero-based position of error in the parameter list: kontoKnt is 0, akronim 1,
        // and so on up to tylkoKntKonta at 8. Reordering or inserting parameters would read back
        // the wrong value.
        error = ((System.Nullable<int>)(result.GetParameterValue(9)));
        // The procedure's return code is returned separately from the error output value.
        return ((int)(result.ReturnValue));
    }
    
    /// <summary>
    /// IsComposable marks CDN.ObliczObrotySalda as a database function rather than a procedure, so
    /// it can also appear inside LINQ queries. Called directly like this, it runs at once and its
    /// result comes back as an untyped object. The two date bounds are passed as ints, not
    /// DateTime.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="CDN.ObliczObrotySalda", IsComposable=true)]
    public object ObliczObrotySalda([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOd", DbType="Int")] System.Nullable<int> dataOd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDo", DbType="Int")] System.Nullable<int> dataDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Konto", DbType="VarChar(30)")] string konto)
    {
        return ((object)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dataOd, dataDo, konto).ReturnValue));
    }
}

    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KrajeCelne")]
    public partial class KrajeCelne : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name, reused for every PropertyChanging
        /// event. A listener such as the DataContext's change tracker only needs to know that the
        /// entity is about to change, so it can keep the original values before the first edit.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The backing fields are named in each ColumnAttribute's Storage. When LINQ to SQL loads
        /// rows, it writes these fields directly, so loading raises no change events and does not
        /// call the partial hooks.
        /// </summary>
        private string _KPC_Kod;

        private string _KPC_Nazwa;

        private string _KPC_NazwaPL;

        private System.Nullable<int> _KPC_GKrID;

        private int _KPC_Id;

    #region Extensibility Method Definitions
    partial void OnCreated();
    /// <summary>
    /// The Changing hooks receive the proposed value before it is stored. The Changed hooks run
    /// after the field is assigned and the event is raised. All of these hooks compile away if they
    /// are not implemented.
    /// </summary>
    partial void OnKPC_KodChanging(string value);
    partial void OnKPC_KodChanged();
    partial void OnKPC_NazwaChanging(string value);
    partial void OnKPC_NazwaChanged();
    partial void OnKPC_NazwaPLChanging(string value);
    partial void OnKPC_NazwaPLChanged();
    partial void OnKPC_GKrIDChanging(System.Nullable<int> value);
    partial void OnKPC_GKrIDChanged();
    partial void OnKPC_IdChanging(int value);
    partial void OnKPC_IdChanged();
    #endregion

        /// <summary>
        /// Only runs the OnCreated hook, so all fields start at their defaults: null strings, a
        /// null KPC_GKrID and a KPC_Id of 0.
        /// </summary>
        public KrajeCelne()
        {
            OnCreated();
        }
        
        /// <summary>
        /// KPC_Kod is the primary key, a non-null two-character column. The DataContext uses this
        /// value to track entity identity, not KPC_Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPC_Kod", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string KPC_Kod
        {
            get
            {
                return this._KPC_Kod;
            }
            set
            {
                // String inequality compares text, not references. If a loaded "PL" is set to
                // another "PL" string, no hooks or events fire and the entity is not marked as
                // changed.
                if ((this._KPC_Kod != value))
                {
                    // Order matters: the Changing hook and event run while the field still holds
                    // the old value, then the field is assigned, then the Changed notifications
                    // follow. Reversing this would let the change tracker capture the new value as
                    // the original.
                    this.OnKPC_KodChanging(value);
                    this.SendPropertyChanging();
                    this._KPC_Kod = value;
                    this.SendPropertyChanged("KPC_Kod");
                    this.OnKPC_KodChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable VarChar(50). Setting it from null to null counts as no change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPC_Nazwa", DbType="VarChar(50)")]
        public string KPC_Nazwa
        {
            get
            {
                return this._KPC_Nazwa;
            }
            set
            {
                if ((this._KPC_Nazwa != value))
                {
                    this.OnKPC_NazwaChanging(value);
                    this.SendPropertyChanging();
                    this._KPC_Nazwa = value;
                    this.SendPropertyChanged("KPC_Nazwa");
                    this.OnKPC_NazwaChanged();
                }
            }
        }
        
        /// <summary>
        /// The same pattern as KPC_Nazwa, with its own pair of hooks and the property name
        /// "KPC_NazwaPL" in the Changed event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPC_NazwaPL", DbType="VarChar(50)")]
        public string KPC_NazwaPL
        {
            get
            {
                return this._KPC_NazwaPL;
            }
            set
            {
                if ((this._KPC_NazwaPL != value))
                {
                    this.OnKPC_NazwaPLChanging(value);
                    this.SendPropertyChanging();
                    this._KPC_NazwaPL = value;
                    this.SendPropertyChanged("KPC_NazwaPL");
                    this.OnKPC_NazwaPLChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column. The lifted != treats null and null as equal, while null and 5
        /// differ, so only a real change in value or in nullness raises events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPC_GKrID", DbType="Int")]
        public System.Nullable<int> KPC_GKrID
        {
            get
            {
                return this._KPC_GKrID;
            }
            set
            {
                if ((this._KPC_GKrID != value))
                {
                    this.OnKPC_GKrIDChanging(value);
                    this.SendPropertyChanging();
                    this._KPC_GKrID = value;
                    this.SendPropertyChanged("KPC_GKrID");
                    this.OnKPC_GKrIDChanged();
                }
            }
        }
        
        /// <summary>
        /// An identity column that the database generates, so an inserted entity needs no value
        /// here. AutoSync.Always makes LINQ to SQL read the column back after inserts and updates
        /// and write it through Storage into the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPC_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int KPC_Id
        {
            get
            {
                return this._KPC_Id;
            }
            set
            {
                // Only runs when application code assigns through the setter. A value the context
                // syncs back after SubmitChanges goes through the Storage field and raises no
                // events.
                if ((this._KPC_Id != value))
                {
                    this.OnKPC_IdChanging(value);
                    this.SendPropertyChanging();
                    this._KPC_Id = value;
                    this.SendPropertyChanged("KPC_Id");
                    this.OnKPC_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// Raised with the empty-name shared args before any mapped property changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a change, carrying the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a derived entity can intercept or extend the notification. With no
        /// subscribers, nothing happens and the setter still assigns the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared args, so subscribers cannot tell from this event which
                // property is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called with the literal property name from each setter. Renaming a property without
        /// updating its string would send a stale name to data-bound listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Creates new event args on each call, because each carries a different property
                // name, unlike the shared args used by SendPropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
