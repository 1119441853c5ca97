/*
 * Exposes the SOAP operations for company cars, their transits and expenses, sales invoices and
 * receipts, discount calculation, tasks and printouts. Each public operation logs the incoming
 * call, checks the user and password, and then hands the work to the shared atom object. The atom
 * object returns DataTables or response objects, and private helpers turn the rows into transfer
 * objects or an XML string. Most operations report failures instead of throwing: as numeric
 * response codes (-2 for a bad login or no data, -3 or -1 for exceptions) or as a null result,
 * with details written through sayException. CalculateDiscountItem differs because it throws, and
 * it passes its work to an external loader process through files on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using RalroZa;
using RalroZa.Custom_Objects;
using Logger;
using Newtonsoft.Json;

namespace BraviNia.Services
{
    internal partial class SOAPService : ISOAPService
    {
        /// <summary>
        /// Saves one car by wrapping it in a one-element array for SaveOrEditCar and returning the
        /// first response. A login failure returns the car unchanged with ResponseId -2 and never
        /// reaches the data layer.
        /// </summary>
        public CarResponse SaveCar(string user, string password, Car car)
        {
            // The incoming call is logged with the user name before credentials are checked, so
            // rejected logins are logged too.
            say(sayTpyes.odbieram, user, "SaveCar");

            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SaveCar", "błąd logowania");
                return new CarResponse { Car = car, ResponseId = -2 };
            }

            CarResponse[] result = SaveOrEditCar(user, password, new Car[] { car });
            // The batch helper builds one response per input car, so index 0 is the response for
            // this car.
            if (result != null) return result[0];
            return new CarResponse { Car = car, ResponseId = -2 };
        }

        /// <summary>
        /// Batch form of SaveCar. On a login failure no car is saved and every car gets its own -2
        /// response in input order, so callers can match responses to requests by position.
        /// </summary>
        public CarResponse[] SaveCars(string user, string password, Car[] cars)
        {
            say(sayTpyes.odbieram, user, "SaveCars");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SaveCars", "błąd logowania");
                var list = new List<CarResponse>();
                foreach (var car in cars)
                    list.Add(new CarResponse { Car = car, ResponseId = -2 });

                return list.ToArray();
            }

            return SaveOrEditCar(user, password, cars);
        }

        /// <summary>
        /// Response codes: -2 means no data or a login failure, -3 means an exception was raised.
        /// Each successful item returns whatever addOrEditCar produced. There is no per-item try
        /// block here, so an exception stops the loop and the catch appends a -3 response for the
        /// failing car and each one after it.
        /// </summary>
        private CarResponse[] SaveOrEditCar(string user, string password, Car[] carsArray)
        {
            // Declared outside the try so the catch can see how many cars already have a response.
            List<CarResponse> responses = new List<CarResponse>();
            try
            {
                // Count() here is the LINQ extension over the array; a null or empty array takes
                // the no-data branch.
                if (carsArray != null && carsArray.Count() > 0)
                {
                    // Responses are appended in input order, and addOrEditCar decides the
                    // ResponseId for each saved car.
                    foreach (var car in carsArray)
                        responses.Add(atom.addOrEditCar(car));

                    return responses.ToArray();
                }
                else
                {
                    sayException(user, "SaveOrEditCar", "Brak danych");

                    foreach (var car in carsArray)
                        responses.Add(new CarResponse { Car = car, ResponseId = -2 });

                    return responses.ToArray();
                }
            }
            catch (Exception e)
            {
                sayException(user, "SaveOrEditCar", e);

                // Skip(responses.Count) passes over the cars that already have a response. For
                // example, with three cars and a failure on the second, the first keeps its result
                // and the second and third get -3.
                foreach (var car in carsArray.Skip(responses.Count))
                    responses.Add(new CarResponse { Car = car, ResponseId = -3 });

                return responses.ToArray();
            }
        }

        /// <summary>
        /// Looks up transits filtered only by the cardId argument, with no date range, and returns
        /// the first row. It returns null on a login failure, when no rows match, or on any error
        /// inside GetCarTransits.
        /// </summary>
        public Transit GetCarTransitByID(string user, string password, int cardId)
        {
            say(sayTpyes.odbieram, user, "GetCarTransitByID");

            if (!UserAndPasswordIsOk(user, password)) return null;

            var transits = GetCarTransits(user, password, transitFrom: null, transitTo: null, cardId: cardId);

            if (transits == null || transits.Length == 0) return null;

            return transits[0];
        }

        /// <summary>
        /// Returns all transits matching the optional car and date bounds, passing each null
        /// argument through to getTransits unchanged. Null means a login failure, no matching rows,
        /// or a failure while reading.
        /// </summary>
        public Transit[] GetCarTransitsList(string user, string password, int? carId, DateTime? transitFrom, DateTime? transitTo)
        {
            say(sayTpyes.odbieram, user, "GetCarTransitsList");

            if (!UserAndPasswordIsOk(user, password)) return null;

            var transits = GetCarTransits(user, password, transitFrom, transitTo, carId: carId);

            return transits;
        }

        /// <summary>
        /// Central reader for transits. getTransits runs the query with the given filters, ordering
        /// and row limit, and each DataRow is copied column by column into a Transit. Any
        /// exception, such as a non-nullable Field&lt;T&gt; read hitting DBNull, is logged and
        /// turns the whole result into null instead of a partial array.
        /// </summary>
        private Transit[] GetCarTransits(string user, string password, DateTime? transitFrom, DateTime? transitTo, int? carId = null, int? cardId = null, string orderBy = null, int? topResult = null)
        {
            try
            {
                var dt = atom.getTransits(carId, cardId, transitFrom, transitTo, orderBy, topResult);
                // An empty table is logged as no data and returned as null, not as an empty array,
                // so callers test for null.
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<Transit> list = new List<Transit>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        var tr = new Transit();
                        // The nullable reads (int?, DateTime?) accept DBNull. The others expect
                        // the column to be filled and to match the type exactly, for example
                        // SaP_PrzejazdRok as short and SaP_Potwierdzony as byte; otherwise Field
                        // throws.
                        tr.IdPrzejazdu = dr.Field<int?>("SaP_Id");
                        tr.NrPrzejazdu = dr.Field<int>("SaP_PrzejazdNumer");
                        tr.RokPrzejazdu = dr.Field<short>("SaP_PrzejazdRok");
                        tr.DataWyjazdu = dr.Field<DateTime>("SaP_DataWyjazdu");
                        tr.DataPrzyjazdu = dr.Field<DateTime>("SaP_DataPrzyjazdu");
                        tr.Odleglosc = dr.Field<decimal>("SaP_Odleglosc");
                        tr.IdSamochodu = dr.Field<int>("SaM_Id");
                        tr.NrRejestracyjny = dr.Field<string>("SaM_NrRej");
                        tr.Marka = dr.Field<string>("Marka");
                        tr.Model = dr.Field<string>("SaM_Model");
                        tr.IdPracownikaOptima = dr.Field<int?>("Prc_OptimaId");
                        tr.Pracownik = dr.Field<string>("Pracownik");
                        tr.IdRodzPrzejazdu = dr.Field<int?>("SLW_ID");
                        tr.RodzajPrzejazdu = dr.Field<string>("SLW_WartoscS");
                        tr.IdTypuPrzejazdu = dr.Field<int?>("SLW_WartoscL1");
                        tr.TypPrzejazdu = dr.Field<string>("TypPrzejazdu");
                        tr.IdOperatora = dr.Field<int>("OpeDId");
                        tr.Operator = dr.Field<string>("OpeDIdent");
                        tr.DataZapisu = dr.Field<DateTime>("SaP_DataZapisu");
                        tr.Potwierdzony = dr.Field<byte>("SaP_Potwierdzony");
                        tr.IdOperatoraZ = dr.Field<int?>("Ope_GIDNumer");
                        tr.OperatorZ = dr.Field<string>("Ope_Ident");
                        tr.DataPotwierdzenia = dr.Field<DateTime?>("SaP_DataPotwierdzenia");
                        tr.WyjazdZ = dr.Field<string>("SaP_WyjazdZ");
                        tr.PrzyjazdDo = dr.Field<string>("SaP_PrzyjazdDo");
                        tr.LicznikPocz = dr.Field<decimal>("SaP_LicznikPocz");
                        tr.LicznikKon = dr.Field<decimal>("SaP_LicznikKon");
                        tr.Opis = dr.Field<string>("SaP_Opis");
                        list.Add(tr);
                    }

                    return list.ToArray();
                }
                else
                {
                    sayException(user, "GetCarTransits", "Brak danych");
                    return null;
                }
            }
            catch (Exception e)
            {
                sayException(user, "GetCarTransits", e);
                return null;
            }
        }

        /// <summary>
        /// orderBy sorts by arrival date descending and topResult 1 keeps a single row, so the
        /// result is the car's transit with the latest SaP_DataPrzyjazdu.
        /// </summary>
        public Transit GetLastCarTransit(string user, string password, int carId)
        {
            say(sayTpyes.odbieram, user, "GetLastCarTransit");

            if (!UserAndPasswordIsOk(user, password)) return null;

            var transits = GetCarTransits(user, password, transitFrom: null, transitTo: null, carId: carId, orderBy: "SaP_DataPrzyjazdu DESC", topResult: 1);

            if (transits == null || transits.Length == 0) return null;

            return transits[0];
        }

        /// <summary>
        /// Returns nothing. A login failure is only logged, and any exception from deleteTransit is
        /// not caught here, so it reaches the service caller.
        /// </summary>
        public void DeleteCarTransit(string user, string password, int transitId)
        {
            say(sayTpyes.odbieram, user, "DeleteCarTransit");

            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "DeleteCarTransit", "błąd logowania");
                return;
            }

            atom.deleteTransit(transitId);
        }

        /// <summary>
        /// Single-transit form of AddCarTransits with the same -2 rule for a login failure. The
        /// first response from the batch helper belongs to this transit.
        /// </summary>
        public TransitResponse AddCarTransit(string user, string password, Transit transit)
        {
            say(sayTpyes.odbieram, user, "AddCarTransit");

            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "AddCarTransit", "błąd logowania");
                return new TransitResponse { Transit = transit, ResponseId = -2 };
            }

            TransitResponse[] result = SaveOrEditTransit(user, password, new Transit[] { transit });
            if (result != null) return result[0];
            return new TransitResponse { Transit = transit, ResponseId = -2 };
        }

        /// <summary>
        /// On a login failure every transit gets a -2 response in input order and nothing is
        /// written.
        /// </summary>
        public TransitResponse[] AddCarTransits(string user, string password, Transit[] transits)
        {
            say(sayTpyes.odbieram, user, "AddCarTransits");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "AddCarTransits", "błąd logowania");
                var list = new List<TransitResponse>();
                foreach (var transit in transits)
                    list.Add(new TransitResponse { Transit = transit, ResponseId = -2 });

                return list.ToArray();
            }

            return SaveOrEditTransit(user, password, transits);
        }

        /// <summary>
        /// Unlike SaveOrEditCar, each transit is saved inside its own try block. A failing transit
        /// gets a -3 response and the loop carries on with the rest, and the response array keeps
        /// the input order.
        /// </summary>
        private TransitResponse[] SaveOrEditTransit(string user, string password, Transit[] transits)
        {
            // Declared outside the outer try so the outer catch appends to the responses already
            // collected.
            List<TransitResponse> responses = new List<TransitResponse>();
            try
            {
                if (transits != null && transits.Count() > 0)
                {
                    foreach (var transit in transits)
                    {
                        try
                        {
                            responses.Add(atom.addOrEditTransit(transit));
                        }
                        catch (Exception e_transit)
                        {
                            sayException(user, "SaveOrEditTransit", e_transit);

                            responses.Add(new TransitResponse { Transit = transit, ResponseId = -3 });
                        }
                    }

                    return responses.ToArray();
                }
                else
                {
                    sayException(user, "SaveOrEditTransit", "Brak danych");

                    foreach (var transit in transits)
                        responses.Add(new TransitResponse { Transit = transit, ResponseId = -2 });

                    return responses.ToArray();
                }                
            }
            catch (Exception e)
            {
                // The outer catch handles failures outside the per-item block. It appends a -3
                // response for every transit in the input after the responses already collected.
                sayException(user, "SaveOrEditTransit", e);

                foreach (var transit in transits)
                    responses.Add(new TransitResponse { Transit = transit, ResponseId = -3 });

                return responses.ToArray();
            }
        }

        /// <summary>
        /// Returns the car model dictionary as key/value pairs, SLW_ID to SLW_WartoscS, and logs
        /// under the name GetModelDictionary. Null covers a login failure, an empty table and any
        /// exception.
        /// </summary>
        public KeyValue[] GetCarModelsDictionary(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetModelDictionary");
            if (!UserAndPasswordIsOk(user, password)) return null;
            try
            {
                var dt = atom.getCarModelsDictionary();
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<KeyValue> list = new List<KeyValue>();
                    foreach (DataRow dr in dt.Rows)
                        list.Add(new KeyValue { Key = dr.Field<int>("SLW_ID"), Value = dr.Field<string>("SLW_WartoscS") });

                    return list.ToArray();
                }
                else
                {
                    sayException(user, "GetModelDictionary", "Brak danych");
                    return null;
                }
            }
            catch (Exception e)
            {
                sayException(user, "GetModelDictionary", e);
                return null;
            }
        }

        /// <summary>
        /// Lists the purchase documents recorded against one car: customer, document number, net
        /// and VAT amounts, and purchase date. Returns null on a login failure, no rows or an
        /// exception.
        /// </summary>
        public Outgoings[] GetCarOutgoings(string user, string password, int carId)
        {
            say(sayTpyes.odbieram, user, "GetCarOutgoings");
            if (!UserAndPasswordIsOk(user, password)) return null;
            try
            {
                var dt = atom.getCarOutgoings(carId);
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<Outgoings> list = new List<Outgoings>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        var ou = new Outgoings();
                        ou.Customer = dr.Field<string>("Kontrahent");
                        ou.DocumentNo = dr.Field<string>("Dokument");
                        ou.NetPrice = dr.Field<decimal>("TrV_NettoP");
                        ou.Vat = dr.Field<decimal>("TrV_VatP");
                        ou.PurchaseDate = dr.Field<DateTime>("DataZakupu");
                        list.Add(ou);
                    }

                    return list.ToArray();
                }
                else
                {
                    sayException(user, "GetCarOutgoings", "Brak danych");
                    return null;
                }
            }
            catch (Exception e)
            {
                sayException(user, "GetCarOutgoings", e);
                return null;
            }
        }

        /// <summary>
        /// The four public list operations differ only in two flags. invoice selects invoices
        /// (true) or receipts (false) in getSalesInvoiceHeaderList, and withElements adds the item
        /// lines; the header lists pass false so no item query runs per document.
        /// </summary>
        public string GetReceiptsHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            string methodName = "GetReceiptsHeaderList";
            return GetSalesInvoiceList(user, password, top, customerId, date, sortBy, desc, withElements: false, invoice: false, methodName: methodName);
        }

        public string GetReceiptsList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            string methodName = "GetReceiptsList";
            return GetSalesInvoiceList(user, password, top, customerId, date, sortBy, desc, withElements: true, invoice: false, methodName: methodName);
        }

        public string GetSalesInvoiceHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            string methodName = "GetSalesInvoiceHeaderList";
            return GetSalesInvoiceList(user, password, top, customerId, date, sortBy, desc, withElements: false, invoice: true, methodName: methodName);
        }

        public string GetSalesInvoiceList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            string methodName = "GetSalesInvoiceList";
            return GetSalesInvoiceList(user, password, top, customerId, date, sortBy, desc, withElements: true, invoice: true, methodName: methodName);
        }

        /// <summary>
        /// Builds the string returned by all four list operations: "-2" for a login failure, "-3"
        /// when the query returns no rows, "-1" after an exception, otherwise the serialized
        /// Documents XML. Each document triggers extra queries for unreturned deposits and
        /// attributes, and, when withElements is true, for its items and their attributes, so the
        /// cost grows with the row count.
        /// </summary>
        private string GetSalesInvoiceList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc, bool withElements, bool invoice, string methodName)
        {
            say(sayTpyes.odbieram, user, methodName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, methodName, "błąd logowania");
                return "-2";
            }

            try
            {
                // The password is logged as "*" so it never appears in the log; format index {7}
                // places the method name first.
                logger.Info(string.Format("Parametry {7} - user '{0}', password '{1}', top '{2}', customerId '{3}', date '{4}', sortBy '{5}', desc '{6}'", user, "*",
                    top, customerId, date, sortBy, desc, methodName));
                var dt = atom.getSalesInvoiceHeaderList(top, customerId, date, sortBy, desc, invoice);

                if (dt == null || dt.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, methodName, "-3 Brak danych");
                    return "-3";
                }
                else
                {
                    XDocument baseDoc = new XDocument(
                        new XDeclaration("1.0", "utf-8", null));
                    XElement baseElement = new XElement("Documents");
                    baseDoc.Add(baseElement);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Deposit rows are fetched per document id and become an
                        // UnreturnedDeposits element, which is added even when it has no Deposit
                        // children.
                        var depositRows = atom.getUnreturnedDeposit(dr.Field<int>("Id"));
                        XElement document = new XElement("Document");
                        // dr["..."].ToString() writes DBNull as an empty string and formats dates
                        // and numbers with the current culture, so the text depends on the
                        // server's regional settings.
                        document.Add(new XElement("DocumentId", dr["Id"].ToString()));
                        document.Add(new XElement("DocumentType", dr["DocumentType"].ToString()));
                        document.Add(new XElement("DocumentNumber", dr["NumberString"].ToString()));
                        document.Add(new XElement("Date", dr["Date"].ToString()));
                        document.Add(new XElement("TotalAmount", dr["TotalAmount"].ToString()));
                        document.Add(new XElement("ToPay", dr["ToPay"].ToString()));
                        document.Add(new XElement("DoNotSettleAmount", dr["DoNotSettleAmount"].ToString()));
                        document.Add(new XElement("SettlementDate", dr["SettlementDate"].ToString()));
                        document.Add(new XElement("Currency", dr["Currency"].ToString()));
                        document.Add(new XElement("PaymentDate", dr["PaymentDate"].ToString()));
                        document.Add(new XElement("PaymentFormName", dr["PaymentFormName"].ToString().Trim()));
                        document.Add(new XElement("AfterDeadline", dr["AfterDeadline"].ToString()));
                        document.Add(new XElement("DeliveryTypeCode", dr["DeliveryTypeCode"].ToString()));
                        document.Add(new XElement("ForeignNumber", dr["ForeignNumber"].ToString()));
                        document.Add(new XElement("State", dr["State"].ToString()));
                        document.Add(new XElement("LastModification", dr["LastModification"].ToString()));
                        document.Add(new XElement("CustomerId", dr["CustomerId"].ToString()));
                        document.Add(new XElement("CustomerCode", dr["CustomerCode"].ToString()));
                        document.Add(new XElement("CustomerName", dr["CustomerName"].ToString()));
                        document.Add(new XElement("OrderNo", dr["OrderNo"].ToString()));
                        document.Add(new XElement("UnreturnedDeposits", depositRows.AsEnumerable().Select(ud => new XElement("Deposit", new object[] {
                           new XElement("Id", ud["TrE_TwrNumer"].ToString()),
                        new XElement("ArticleCode", ud["TrE_TwrKod"].ToString()),
                        new XElement("Quantity", ud["TrE_Ilosc"].ToString()) }))));

                        // The third argument 0 requests document-level attributes; item attributes
                        // further down pass the item's TrE_GIDLp instead. The Attributes element
                        // is written only when getAttributes returns non-null.
                        var attributes = atom.getAttributes(dr.Field<int>("Id"), dr.Field<short>("Typ"), 0);
                        if (attributes != null)
                        {
                            XElement attElem = new XElement("Attributes");
                            document.Add(attElem);
                            foreach (var att in attributes)
                            {
                                attElem.Add(
                                    new XElement("Attribute",
                                        new XElement("Code", att.Key),
                                        new XElement("Value", att.Value)
                                    )
                                );
                            }
                        }

                        if (withElements)
                        {
                            var rows = atom.GetInvoiceItems(dr.Field<int>("Id"));

                            if (rows != null && rows.Rows.Count > 0)
                            {
                                // Items is added only when the item query returns rows, so a
                                // document without lines has no Items element.
                                XElement items = new XElement("Items");
                                document.Add(items);
                                foreach (DataRow item in rows.Rows)
                                {
                                    decimal TrE_Ilosc;
                                    // Quantity is converted with the ratio TrE_PrzeliczL /
                                    // TrE_PrzeliczM. With TrE_Ilosc 12, PrzeliczL 6 and PrzeliczM
                                    // 1 the result is 12 / (6 / 1) = 2, rounded to 4 places. When
                                    // PrzeliczM is 0 the ratio cannot be formed, so the quantity
                                    // is only rounded to a whole number.
                                    if (item.Field<decimal>("TrE_PrzeliczM") == 0) TrE_Ilosc = Math.Round(item.Field<decimal>("TrE_Ilosc"));
                                    else TrE_Ilosc = Math.Round(item.Field<decimal>("TrE_Ilosc") / (item.Field<decimal>("TrE_PrzeliczL") / item.Field<decimal>("TrE_PrzeliczM")), 4);

                                    // Quantity is written with a comma as the decimal separator,
                                    // whatever separator the culture prints, so 2.5 becomes "2,5".
                                    // IsNet is "1" when TrE_FlagaNB is "N" and "0" for any other
                                    // value.
                                    XElement element = new XElement("Item",
                                        new XElement("Id", item.Field<Int16>("TrE_GIDLp")),
                                        new XElement("ArticleCode", item.Field<string>("TrE_TwrKod")),
                                        new XElement("Quantity", TrE_Ilosc.ToString().Replace(".", ",")),
                                        new XElement("Unit", item.Field<string>("TrE_JmZ")),
                                        new XElement("Price", item["TrE_WartoscPoRabacie"].ToString()), //tu jest wartosć pozycji
                                        new XElement("IsNet", item.Field<string>("TrE_FlagaNB") == "N" ? "1" : "0"),
                                        new XElement("VatGroup", item.Field<string>("TrE_GrupaPod")),
                                        new XElement("Vat", item["TrE_StawkaPod"].ToString())
                                        );

                                    // Item attributes are looked up by document id, the item's GID
                                    // type and its line number.
                                    var attrItems = atom.getAttributes(dr.Field<int>("Id"), item.Field<Int16>("TrE_GIDTyp"), item.Field<Int16>("TrE_GIDLp"));
                                    if (attrItems != null)
                                    {
                                        XElement attElem = new XElement("Attributes");
                                        element.Add(attElem);
                                        foreach (var att in attrItems)
                                        {
                                            attElem.Add(
                                                new XElement("Attribute",
                                                    new XElement("Code", att.Key),
                                                    new XElement("Value", att.Value)
                                                )
                                            );
                                        }
                                    }

                                    items.Add(element);
                                }
                            }
                        }

                        baseElement.Add(document);
                    }
                    say(sayTpyes.zwracam, user, methodName, dt.Rows.Count.ToString());
                    // XDocument.ToString() leaves out the XML declaration, so it is prepended here
                    // to produce a complete document text.
                    return baseDoc.Declaration.ToString() + Environment.NewLine + baseDoc.ToString();
                }
            }
            catch (Exception e)
            {
                sayException(user, methodName, e);
            }

            // Reached only when the try block threw, since every other path returns inside it.
            say(sayTpyes.zwracam, user, methodName, "-1 Błąd funkcji");
            return "-1";
        }

        /// <summary>
        /// Unlike the other operations, this one reports failures by throwing exceptions. The
        /// request is saved to a file, an external loader process is run on it and waited for, and
        /// the result file it leaves behind is read back as JSON.
        /// </summary>
        public ADiscountList CalculateDiscountItem(string user, string password, ADiscountParam discountParam)
        {
            say(sayTpyes.odbieram, user, "SetSalesOrderPayment");

            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SetSalesOrderPayment", "błąd logowania");
                throw new Exception("błąd logowania");
            }
            // Checked after the login, so a bad login is reported first.
            if (discountParam == null) throw new Exception("Brak wymaganego parametru 'discountList'");

            // nazwaPliku is the path of the saved request, and its file name also names the
            // loader's result file.
            var nazwaPliku = SaveRecivedObjectToFile(discountParam, "discountList");

            StringBuilder sb = new StringBuilder();
            StringBuilder sbParam = new StringBuilder();
            // The loader path is relative, so File.Exists and Process.Start resolve it against the
            // process's current directory.
            sb.Append("RenbeTec.exe");
            // Two quoted arguments are passed: the numeric mode CalculateDiscountItems and the
            // request file path.
            sbParam.AppendFormat("\"{0}\" \"{1}\"", (int)RalroZa.AtomStoreEnums.Tryb.CalculateDiscountItems, nazwaPliku);
            if (File.Exists(sb.ToString()))
            {
                Process procLoader = Process.Start(sb.ToString(), sbParam.ToString());
                // The service call blocks until the loader exits, with no time limit.
                procLoader.WaitForExit();
                RalroZa.AtomStoreEnums.ExitCode ret = (RalroZa.AtomStoreEnums.ExitCode)procLoader.ExitCode;

                // Any exit code other than Ok_1 becomes an exception whose message is the text
                // getString returns for that code.
                if (ret != RalroZa.AtomStoreEnums.ExitCode.Ok_1)
                {
                    throw new Exception(RalroZa.AtomStoreEnums.getString(ret));
                }

                StringBuilder sbPaczka = new StringBuilder();
                // The loader moves its result into the package temp folder under this request's
                // file name, so each request reads its own result and never an older one.
                sbPaczka.AppendFormat("{0}\\{1}", SettingsMain.Default.ArticlePackageTempFolder, Path.GetFileName(nazwaPliku));

                // A successful exit code without the result file still fails with "Brak paczki".
                if (!File.Exists(sbPaczka.ToString()))
                {
                    throw new Exception("Brak paczki");
                }

                // The return is logged with the result file name before the file is read and
                // deleted.
                say(sayTpyes.zwracam, user, "CalculateDiscountItem", Path.GetFileName(sbPaczka.ToString()));

                logger.Info("CalculateDiscountItem " + user + " ");
                // The file is removed once read. Its contents must be JSON that maps onto
                // ADiscountList; a deserialization error propagates to the caller as an exception.
                string wynik = System.IO.File.ReadAllText(sbPaczka.ToString());
                File.Delete(sbPaczka.ToString());
                return (ADiscountList)JsonConvert.DeserializeObject<ADiscountList>(wynik);

            }
            else
            {
                throw new Exception("Brak pliku Loadera: " + sb.ToString());
            }
        }

        /// <summary>
        /// Returns the value from atom.AddTask on success, -2 for a login failure, and -1 when
        /// anything in the try block throws, including the logging calls.
        /// </summary>
        public int AddTask(string user, string password, Task task)
        {
            try
            {
                say(sayTpyes.odbieram, user, "AddTask");

                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "AddTask", "błąd logowania");
                    return -2;
                }

                var ret = atom.AddTask(task);


                return ret;
            }
            catch (Exception e)
            {
                sayException(user, "AddTask", e);
                return -1;
            }
        }

        /// <summary>
        /// Uses the same codes as AddTask: the data layer's value on success, -2 for a login
        /// failure, -1 on an exception.
        /// </summary>
        public int AddPrinting(string user, string password, Printing printing)
        {
            try
            {
                say(sayTpyes.odbieram, user, "AddPrinting");

                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "AddPrinting", "błąd logowania");
                    return -2;
                }


                var ret = atom.AddPrinting(printing);

                
                return ret;
            }
            catch (Exception e)
            {
                sayException(user, "AddPrinting", e);
                return -1;
            }
        }
    }
}
