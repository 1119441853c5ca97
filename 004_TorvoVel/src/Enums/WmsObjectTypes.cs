using System;

namespace TorvoVel.Enums
{
    // enum odpowiadający typom obiektów w zgodnie z Wms.dbo.Konfiguracja
    // Zastępuje ręczne definiowanie Type o nazwie konfiguracji 
    public enum WmsObjectTypes
    {
        /// <summary>
        /// Values match the object types in the Wms configuration table, as the file comment says,
        /// and must keep their numbers.
        /// </summary>
        Localization = 1,

        Atricle = 16,

        Customer = 32,

        User = 128,

        PM = 201,
        WM = 202,
        MP = 203,

        INL = 207,

        BaseLinkerArticle = 516,

        DocumentStorageItem = 400,

        Report = 1024,

        Configuration = 2048

    }
}
