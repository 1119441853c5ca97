using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zlib;
using SolleVik.Database;

namespace SolleVik.BinaryData
{
    /// <summary>
    /// Binary data (attachments) of the ERP: CDN.DaneBinarne keeps the zlib-compressed bytes with
    /// their original size, CDN.DaneObiekty links them to the objects they belong to.
    /// </summary>
    public static class AxcBinaryDataService
    {
        /// <summary>Unpacks stored binary data; size is the original length kept with it.</summary>
        public static byte[] GetDecompressedBinaryData(byte[] compressedData, int size)
        {
            if (compressedData == null)
            {
                return null;
            }
            using (var input = new ZlibStream(new MemoryStream(compressedData), CompressionMode.Decompress))
            using (var output = new MemoryStream(size > 0 ? size : compressedData.Length))
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Stores each file and links it to its object: the one given by the header's GID or, when
        /// it has none, the article named by ArticleCodeLink. The header gets the new row's id.
        /// </summary>
        public static void SaveBinaryData(List<AxcBinaryDataHeader> binaryDataHeaderList)
        {
            using (DataClassesXLDataContext dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                foreach (AxcBinaryDataHeader header in binaryDataHeaderList)
                {
                    if (header.GIDNumer <= 0)
                    {
                        var article = dataContext.TwrKarties.Where(t => t.Twr_Kod == header.ArticleCodeLink)
                            .Select(t => new { t.Twr_GIDNumer }).FirstOrDefault();
                        if (article == null)
                        {
                            throw new System.Exception(string.Format("Nie znaleziono towaru '{0}' dla pliku '{1}'", header.ArticleCodeLink, header.FullFileName));
                        }
                        header.GIDTyp = (short)GIDTypes.Article;
                        header.GIDNumer = article.Twr_GIDNumer;
                    }

                    int now = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                    var data = new DaneBinarne
                    {
                        DAB_Nazwa = header.Name,
                        DAB_Rozszerzenie = header.FileExtension,
                        DAB_TypId = header.TypeId,
                        DAB_Rozmiar = header.FileData.Length,
                        DAB_Dane = ZlibStream.CompressBuffer(header.FileData),
                        DAB_Archiwalny = (byte)(header.IsArchival ? 1 : 0),
                        DAB_CzasDodania = now,
                        DAB_CzasModyfikacji = now,
                        DAB_OpeNumerD = AxcService.CurrentOperatorId,
                        DAB_OpeNumer = AxcService.CurrentOperatorId,
                        DAB_CzasArchiwizacji = 0,
                    };
                    dataContext.DaneBinarnes.InsertOnSubmit(data);
                    dataContext.SubmitChanges();

                    dataContext.DaneObiekties.InsertOnSubmit(new DaneObiekty
                    {
                        DAO_DABId = data.DAB_ID,
                        DAO_ObiTyp = header.GIDTyp,
                        DAO_ObiNumer = header.GIDNumer,
                        DAO_ObiLp = header.GIDLp,
                        DAO_ObiSubLp = 0,
                    });
                    dataContext.SubmitChanges();

                    header.Id = data.DAB_ID;
                    header.Size = header.FileData.Length;
                }
            }
        }
    }
}
