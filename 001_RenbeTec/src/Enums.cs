namespace RenbeTec
{
    /// <summary>
    /// Knt_Typ of a customer card: recipient 16, supplier 8, both 24 (as the web service reads it).
    /// </summary>
    public enum GidCustomersSuppliersTypes
    {
        NONE = 0,
        DOSTAWCA = 8,
        ODBIORCA = 16,
        OBA = 24,
    }

    /// <summary>
    /// Atr_ObiSubLp under which the attributes of a customer's person are kept.
    /// </summary>
    public enum AttributeClassIDs
    {
        DEFAULT_EMPL = 0,
    }

    /// <summary>
    /// Flag of an internal order (XLDokumentZamNagInfo.Wewnetrzne).
    /// </summary>
    public enum ZamKOrderTypes
    {
        Wewnetrzne = 1,
    }
}
