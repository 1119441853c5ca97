/*
 * Identifies one XL record by type, number, line number (GIDLp), sub-line number and firm, with
 * constructors that take the type as an enum, an int or a short. IsEmpty and IsGidOk test
 * different parts: IsEmpty ignores the type, while IsGidOk needs a positive number and a non-zero
 * type.
 */
using cdn_api;
using System;

namespace SolleVik
{
    public class AxcGID
    {
        #region Private Fields

        private short _gIDTyp;
        private int _gIDFirma;

        #endregion Private Fields

        #region Public Fields

        public int GIDNumer;
        public short GIDLp;
        public int SubGIDLp;

        #endregion Public Fields

        #region Constructors

        public AxcGID()
        {
        }

        public AxcGID(GIDTypes gidType)
        {
            _gIDTyp = (short)gidType;
        }

        public AxcGID(GIDTypes GIDType, int GIDNumer)
        {
            _gIDTyp = (short)GIDType;
            this.GIDNumer = GIDNumer;
        }

        public AxcGID(GIDTypes GIDType, int GIDNumer, int GIDLp, int GIDFirma)
        {
            this.GIDNumer = GIDNumer;
            _gIDTyp = (short)GIDType;
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767, so for
            // example a GIDLp of 40000 fails here.
            this.GIDLp = Convert.ToInt16(GIDLp);
            this.GIDFirma = GIDFirma;
        }

        public AxcGID(int GIDType, int GIDNumer, int GIDLp, int GIDFirma)
        {
            this.GIDNumer = GIDNumer;
            // The same short range applies to the type when it is passed as an int.
            _gIDTyp = Convert.ToInt16(GIDType);
            this.GIDLp = Convert.ToInt16(GIDLp);
            this.GIDFirma = GIDFirma;
        }

        public AxcGID(short GIDType, int GIDNumer, short GIDLp, int GIDFirma)
        {
            this.GIDNumer = GIDNumer;
            _gIDTyp = GIDType;
            this.GIDLp = GIDLp;
            this.GIDFirma = GIDFirma;
        }

        /// <summary>
        /// Copies the type, number, line number and firm through the short overload, and throws
        /// NullReferenceException when gid is null.
        /// </summary>
        public AxcGID(AxcGID gid) : this(gid.GIDTyp, gid.GIDNumer, gid.GIDLp, gid.GIDFirma)
        {
        }

        #endregion Constructors

        #region Properties

        public short GIDTyp
        {
            get { return _gIDTyp; }
            set { _gIDTyp = value; }
        }

        public string GIDTypString
        {
            get { return _gIDTyp.ToString(); }
        }

        /// <summary>
        /// A GID that carries only a type, such as one from the one-argument constructor, counts as
        /// empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return
                    _gIDFirma == 0 &&
                    GIDNumer == 0 &&
                    GIDLp == 0 &&
                    SubGIDLp == 0;
            }
        }

        public int GIDFirma
        {
            get { return _gIDFirma; }
            set { _gIDFirma = value; }
        }

        #endregion Properties

        /// <summary>
        /// Null, a number of 0 or below, or a type of 0 all give false.
        /// </summary>
        public static bool IsGidOk(AxcGID gid)
        {
            if (gid != null && gid.GIDNumer > 0 && gid._gIDTyp != 0)
            {
                return true;
            }
            return false;
        }
    }
}
