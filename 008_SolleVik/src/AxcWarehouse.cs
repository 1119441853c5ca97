/*
 * Holds the data of one warehouse record, with each property backed by a private field and no
 * validation. AxcWarehouseService.Add reads it to build the Magazyny row. It takes the flat
 * GIDNumer and GIDLp plus the address, account and analysis values, and uses DocumentPermisions to
 * add document relations.
 */
using System.Collections.Generic;

namespace SolleVik
{
#pragma warning disable 1591 // Ignoruje brakujące komentarze XML dla widocznych typów
    public class AxcWarehouse
    {
        /// <summary>
        /// Kept apart from GID.GIDFirma, so setting one does not change the other. Add uses
        /// AxcService.GIDFirma instead of either.
        /// </summary>
        int _gIDFirma;
        AxcGID _gID;
        string _code;
        string _name;
        string _description;
        /// <summary>
        /// The flat identifier fields are independent of _gID. Add copies GIDNumer and GIDLp from
        /// here, narrowing GIDLp to short, and always writes 208 as the type instead of GIDTyp.
        /// </summary>
        int _gidNumer;
        int _gidLp;
        int _gidTyp;
        /// <summary>
        /// Add writes "00-000" when this is null, and an empty string for the other null text
        /// fields.
        /// </summary>
        string _kodP;
        string _town;
        string _street;
        string _address;
        /// <summary>
        /// Add narrows PrcTyp and PrcLp to short. In an unchecked context a value such as 40000
        /// wraps to -25536.
        /// </summary>
        int _prcTyp;
        int _prcFirma;
        int _prcNumer;
        int _prcLp;
        decimal _capas;
        string _account;
        byte _inside;
        byte _pico;
        byte _management;
        /// <summary>
        /// Add narrows KntTyp and KntLp to short in the same way as the Prc fields.
        /// </summary>
        int _kntTyp;
        int _kntFirma;
        int _kntNumer;
        int _kntLp;
        byte _lock;
        /// <summary>
        /// Exposed through the DataInv property, which is spelled differently.
        /// </summary>
        int _dataInw;
        string _accountInw;
        string _country;
        /// <summary>
        /// Add copies these analysis values unchanged into MAG_AnalizaA, B, X and Y.
        /// </summary>
        decimal _analizA;
        decimal _analizB;
        decimal _analizX;
        decimal _analizY;
        byte _analizABCXYZ;

        /// <summary>
        /// Only GID.GIDTyp is set to 208, the same type that Add writes and GetWarehouseCode
        /// filters on. The flat GIDTyp property stays 0, and every other field keeps its default.
        /// </summary>
        public AxcWarehouse()
        {
            this._gID = new AxcGID();
            this._gID.GIDTyp = 208;
        }

        public int GIDFirma
        {
            get { return _gIDFirma; }
            set { this._gIDFirma = value; }
        }
        public AxcGID GID
        {
            get { return _gID; }
            set { this._gID = value; }
        }
        public string Code
        {
            get { return _code; }
            set { this._code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { this._name = value; }
        }
        public string Description
        {
            get { return _description; }
            set { this._description = value; }
        }
        public int GIDNumer
        {
            get { return _gidNumer; }
            set { this._gidNumer = value; }
        }
        public int GIDLp
        {
            get { return _gidLp; }
            set { this._gidLp = value; }
        }
        public int GIDTyp
        {
            get { return _gidTyp; }
            set { this._gidTyp = value; }
        }
        public string KodP
        {
            get { return _kodP; }
            set { this._kodP = value; }
        }
        public string Town
        {
            get { return _town; }
            set { this._town = value; }
        }
        public string Street
        {
            get { return _street; }
            set { this._street = value; }
        }
        public string Address
        {
            get { return _address; }
            set { this._address = value; }
        }
        public int PrcTyp
        {
            get { return _prcTyp; }
            set { this._prcTyp = value; }
        }
        public int PrcFirma
        {
            get { return _prcFirma; }
            set { this._prcFirma = value; }
        }
        public int PrcNumer
        {
            get { return _prcNumer; }
            set { this._prcNumer = value; }
        }
        public int PrcLp
        {
            get { return _prcLp; }
            set { this._prcLp = value; }
        }
        public decimal Capas
        {
            get { return _capas; }
            set { this._capas = value; }
        }
        public string Account
        {
            get { return _account; }
            set { this._account = value; }
        }
        public byte Inside
        {
            get { return _inside; }
            set { this._inside = value; }
        }
        public byte Pico
        {
            get { return _pico; }
            set { this._pico = value; }
        }
        public byte Management
        {
            get { return _management; }
            set { this._management = value; }
        }
        public int KntTyp
        {
            get { return _kntTyp; }
            set { this._kntTyp = value; }
        }
        public int KntFirma
        {
            get { return _kntFirma; }
            set { this._kntFirma = value; }
        }
        public int KntNumer
        {
            get { return _kntNumer; }
            set { this._kntNumer = value; }
        }
        public int KntLp
        {
            get { return _kntLp; }
            set { this._kntLp = value; }
        }
        public byte Lock
        {
            get { return _lock; }
            set { this._lock = value; }
        }
        public int DataInv
        {
            get { return _dataInw; }
            set { this._dataInw = value; }
        }
        public string AccountInw
        {
            get { return _accountInw; }
            set { this._accountInw = value; }
        }
        public string Country
        {
            get { return _country; }
            set { this._country = value; }
        }
        public decimal AnalizA
        {
            get { return _analizA; }
            set { this._analizA = value; }
        }
        public decimal AnalizB
        {
            get { return _analizB; }
            set { this._analizB = value; }
        }
        public decimal AnalizX
        {
            get { return _analizX; }
            set { this._analizX = value; }
        }
        public decimal AnalizY
        {
            get { return _analizY; }
            set { this._analizY = value; }
        }
        public byte AnalizABCXYZ
        {
            get { return _analizABCXYZ; }
            set { this._analizABCXYZ = value; }
        }
        /// <summary>
        /// Null or empty means Add creates no document relations. Each entry is cast to short, and
        /// only types in Add's fixed list produce rows.
        /// </summary>
        public List<GIDTypes> DocumentPermisions { get; set; }       
    }
#pragma warning restore 1591 // Ignoruje brakujące komentarze XML dla widocznych typów
}
