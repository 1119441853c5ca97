namespace TorvoVel.Enums
{
    /// <summary>
    /// The 2xx values match the PM, WM and MP numbers in DocumentStorageTypes; 3xx are load and
    /// correction documents and 4xx are inventories, as the side comments say.
    /// </summary>
    public enum WmsForeignDocumentTypes
    {
        Unset = 0,
        
        
        /* typydokumentowmagazynowychobcych */
        PM = 201,
        WM = 202,
        MP = 203,
        PW = 204,
        RW = 205,

        /* typydokumentowmagazynowychobcychrozld
      typydokumentowmagazynowychobcych	            LinkName	NazwaDoFormularza
        */
        RO =301,                                                                        //	DocumentStorageTypesLoad	Przesunięcie w ramach dokumentu załadunku
        MM =302,                                                                        //	DocumentStorageTypesRel	    Przesunięcie pomiędzy załadunkami

        PMKOR = 303,                                                                    //	DocumentStorageTypesCor	    PM korekta STANU
        WMKOR = 304,                                                                    //	DocumentStorageTypesCor	    WM korekta STANU
        FS = 305,                                                                       //	DocumentStorageTypesCor	    FS korekta STANU
        INA = 401,                                                                      //	DocumentStorageTypesInv	    Inwentaryzacja pełna
        INC = 402                                                                       //	DocumentStorageTypesInv	    Inwentaryzacja cykliczna
    }

}
