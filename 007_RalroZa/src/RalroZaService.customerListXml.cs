/*
 * Exports customers as XML files with the root element Customers. It takes the rows from
 * getCustomerList, builds one Customer element per row, and adds extra details found by customer
 * id: attributes, contact persons, credit limits, assistant, regions, type, groups and addresses.
 * It splits the output into numbered files named after saveTo. It writes a file each time
 * xmlMaxItemsCount customers have been added and again at the last row, or writes a single file at
 * the end when the limit is zero or negative. The loop shares doc, rootXml, xmlItemsCount,
 * fileIndex and lastCustKey across iterations. On any exception the method logs the error, writes
 * it to a file and returns normally.
 */
using Ionic.Zlib;
using Logger;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RalroZa
{
    public partial class RalroZaService
    {
        public void generateCustomerListXML(string saveTo, DateTime? lastSyncDate = null, string CustomerGroup = null, bool subCustomerGroup = true, string customerLimitGroup = "", int xmlMaxItemsCount = 100, string customWhereQuery = "")
        {
            // Holds the code of the customer being built, so the catch block can report which row
            // failed; it is set before the row's element is built, so it names the failing
            // customer rather than the last finished one.
            string lastCustKey = null;
            // saveTo only supplies a folder, base name and extension. For example,
            // "C:\out\cust.xml" gives folder "C:\out", base "cust" and extension ".xml", so the
            // files written are "C:\out\cust_1.xml", "C:\out\cust_2.xml" and so on.
            string folderLocation = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string extension = Path.GetExtension(fileName);
            string fileNameOnly = Path.GetFileNameWithoutExtension(fileName);
            // Counts the files written so far; it is increased before each save, so the first file
            // gets suffix 1.
            int fileIndex = 0;

            try
            {
                // Start time used to report the elapsed minutes in the final log line.
                DateTime dt = DateTime.Now;

                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie klientów...");
                // All filters are passed through to the query; lastSyncDate, when given, limits
                // the list to what the query selects for that date.
                DataTable tblKnt = getCustomerList(CustomerGroup, subCustomerGroup, customerLimitGroup, lastSyncDate, customWhereQuery: customWhereQuery);

                if (tblKnt != null && tblKnt.Rows.Count > 0)
                {
                    // Number of customers in the current, not yet saved document; it is reset to
                    // zero after each flush.
                    int xmlItemsCount = 0;

                    // The declaration says utf-8, and the writers below use UTF8Encoding(false),
                    // so the files are UTF-8 without a byte order mark.
                    XDocument doc = new XDocument(
                        new XDeclaration("1.0", "utf-8", null));

                    XElement rootXml = new XElement("Customers");
                    doc.Add(rootXml);


                    // An index loop is used because index + 1 == Rows.Count is needed to detect
                    // the last row and force the final flush.
                    for (int index = 0; index < tblKnt.Rows.Count; index++)
                    {
                        DataRow drKnt = tblKnt.Rows[index];

                        xmlItemsCount++;

                        lastCustKey = drKnt["CustomerCode"].ToString();

                        var customerXML = new XElement("Customer");
                        customerXML.Add(new XElement("CustomerId", drKnt["CustomerId"].ToString()));
                        customerXML.Add(new XElement("CustomerCode", drKnt["CustomerCode"].ToString()));
                        customerXML.Add(new XElement("CustomerName1", drKnt["CustomerName1"].ToString()));
                        customerXML.Add(new XElement("CustomerName2", drKnt["CustomerName2"].ToString()));
                        customerXML.Add(new XElement("CustomerName3", drKnt["CustomerName3"].ToString()));
                        customerXML.Add(new XElement("LastUpdate", drKnt["LastUpdate"].ToString()));
                        // The NIP value and its prefix column are passed together to getNipString,
                        // which produces the exported tax number.
                        customerXML.Add(new XElement("CustomerNIP", getNipString(drKnt["CustomerNIP"].ToString(), drKnt["CustomerNIPPrefix"].ToString())));
                        customerXML.Add(new XElement("DeliveryTypeName", drKnt["DeliveryTypeName"].ToString()));
                        customerXML.Add(new XElement("DeliveryTypeDescription", drKnt["DeliveryTypeDescription"].ToString()));
                        // A database null is turned into an empty element instead of being passed
                        // to ToString.
                        customerXML.Add(new XElement("DeliveryTypeId", drKnt["DeliveryTypeId"] == DBNull.Value ? "" : drKnt["DeliveryTypeId"].ToString()));
                        customerXML.Add(new XElement("CountryISO", drKnt["Country"].ToString()));
                        customerXML.Add(new XElement("City", drKnt["City"].ToString()));
                        customerXML.Add(new XElement("ZipCode", drKnt["ZipCode"].ToString()));
                        customerXML.Add(new XElement("Province", drKnt["Knt_Wojewodztwo"].ToString()));
                        customerXML.Add(new XElement("County", drKnt["Knt_Powiat"].ToString()));
                        customerXML.Add(new XElement("Community", drKnt["Knt_Gmina"].ToString()));
                        customerXML.Add(new XElement("Regon", drKnt["Knt_Regon"].ToString()));
                        customerXML.Add(new XElement("Pesel", drKnt["Knt_Pesel"].ToString()));
                        // The type codes are compared as strings, not as numbers or bits. Code
                        // "24" marks a customer as both supplier and recipient, "8" as supplier
                        // only and "16" as recipient only. For example, "24" gives IsSupplier 1
                        // here and IsRecipient 1 below, while any other code, such as "25", gives
                        // 0 for both.
                        customerXML.Add(new XElement("IsSupplier", drKnt["Knt_Typ"].ToString()== "24"||drKnt["Knt_Typ"].ToString()=="8" ?"1":"0"));
                        customerXML.Add(new XElement("IsRecipient", drKnt["Knt_Typ"].ToString() == "24" || drKnt["Knt_Typ"].ToString() == "16" ? "1" : "0"));
                        customerXML.Add(new XElement("Kind", drKnt["Rodzaj"].ToString()));
                        customerXML.Add(new XElement("Street", drKnt["Street"].ToString()));
                        customerXML.Add(new XElement("Address", drKnt["Address"].ToString()));
                        customerXML.Add(new XElement("PhoneNumber1", drKnt["PhoneNumber1"].ToString()));
                        customerXML.Add(new XElement("PhoneNumber2", drKnt["PhoneNumber2"].ToString()));
                        customerXML.Add(new XElement("GSM", drKnt["GSM"].ToString()));
                        customerXML.Add(new XElement("Fax", drKnt["Fax"].ToString()));
                        customerXML.Add(new XElement("Email", drKnt["Email"].ToString()));
                        customerXML.Add(new XElement("IsArchive", drKnt["IsArchive"].ToString()));
                        customerXML.Add(new XElement("TransactionLocked", drKnt["TransactionLocked"].ToString()));
                        customerXML.Add(new XElement("PaymentFormName", drKnt["PaymentFormName"].ToString().Trim()));
                        customerXML.Add(new XElement("PaymentDate", drKnt["PaymentDate"].ToString()));
                        customerXML.Add(new XElement("PaymentFormId", drKnt["PaymentFormId"].ToString()));
                        customerXML.Add(new XElement("PriceTypeId", drKnt["PriceTypeId"].ToString()));
                        customerXML.Add(new XElement("PriceTypeName", drKnt["PriceTypeName"].ToString().Trim()));
                        // The currency comes from Settings, not from the row, so every customer in
                        // the export gets the same value.
                        customerXML.Add(new XElement("PriceTypeCurrencyCodeISO", Settings.ArticlePriceCurrecy));
                        customerXML.Add(new XElement("Vat", drKnt["Vat"].ToString()));
                        customerXML.Add(new XElement("LoyaltyCardNumber", drKnt["LoyaltyCardNumber"].ToString()));

                        // When the credit limit value is null, both CreditLimitValue and
                        // CreditLimitCurrency are left out entirely rather than written as empty
                        // elements.
                        if (drKnt["CreditLimitValue"] != DBNull.Value)
                        {
                            customerXML.Add(new XElement("CreditLimitValue", drKnt["CreditLimitValue"].ToString()));
                            customerXML.Add(new XElement("CreditLimitCurrency", drKnt["CreditLimitCurrency"].ToString()));
                        } 



                        // Attribute lookup uses the customer id with the Customer object type and
                        // 0 as the third argument. A null result adds no Attributes element, while
                        // an empty collection adds an empty one.
                        var attributes = getAttributes(drKnt.Field<int>("CustomerId"), (int)ObjectGIDType.Customer, 0);

                        if (attributes != null)
                        {
                            XElement xmlAttribs = new XElement("Attributes");

                            customerXML.Add(xmlAttribs);

                            foreach (var attribute in attributes)
                            {
                                xmlAttribs.Add(new XElement("Attribute",
                                    new XElement("Code", attribute.Key),
                                    new XElement("Value", attribute.Value)
                                    ));
                            }
                        }

                        //contactpersons (customer)
                        DataTable tblPers = getPersons(drKnt.Field<int>("CustomerId"));

                        // The Persons element appears only when the customer has at least one
                        // contact person row.
                        if (tblPers != null && tblPers.Rows.Count > 0)
                        {
                            XElement xmlPersons = new XElement("Persons");

                            customerXML.Add(xmlPersons);

                            foreach (DataRow dr in tblPers.Rows)
                            {
                                // Each person's attributes are fetched by customer id plus the
                                // person's KnS_KntLp. Field<short> throws if that column is not
                                // stored as a short, and the exception goes to the catch block.
                                // Every Person gets an Attributes element, which is empty when no
                                // rows come back, and only these attribute values go through
                                // removeInvalidXmlChars.
                                DataTable patrs = getPersonAtr(drKnt.Field<int>("CustomerId"), dr.Field<short>("KnS_KntLp"));

                                xmlPersons.Add(new XElement("Person",
                                    new XElement("Lp", dr["KnS_KntLp"].ToString()),
                                    new XElement("Name", dr["KnS_Nazwa"].ToString()),
                                    new XElement("Title", dr["KnS_Tytul"].ToString()),
                                    new XElement("Department", dr["KnS_Dzial"].ToString()),
                                    new XElement("Role", dr["role"].ToString()),
                                    new XElement("Workplace", dr["KnS_Stanowisko"].ToString()),
                                    new XElement("Phone1", dr["KnS_Telefon"].ToString()),
                                    new XElement("Phone2", dr["KnS_TelefonK"].ToString()),
                                    new XElement("Notes", dr["KnS_Notatki"].ToString()),
                                    new XElement("Mail", dr["KnS_EMail"].ToString()),
                                    new XElement("Fax", dr["KnS_Fax"].ToString()),
                                    new XElement("ReceiveDocs", dr["KnS_Upowazniona"].ToString()),
                                    new XElement("PlaceOrders", dr["KnS_UpowaznionaZam"].ToString()),
                                    new XElement("AuthorizedToContacts", dr["KnS_UpoDoK"].ToString()),
                                    new XElement("IsArchive", dr["KnS_Archiwalny"].ToString()),
                                //attribs
                                new XElement("Attributes", from DataRow patr in patrs.AsEnumerable()
                                                                    select new XElement("Attribute",
                                                                                            new XElement("Code", patr["AtK_Nazwa"].ToString()),
                                                                                            new XElement("Value", removeInvalidXmlChars(patr["Atr_Wartosc"].ToString()))
                                )

                                    )
                                    
                                    ));
                            }
                        }


                        //Limity (customer)
                        DataTable tblCLimits = getCustomerCreditLimits(drKnt.Field<int>("CustomerId"));


                        // Each credit limit's dates are written with the "yyyy-MM-dd HH.mm.ss.fff"
                        // pattern, which uses dots between the time parts. Field<DateTime> needs
                        // non-null DateFrom and DateTo values, or it throws.
                        if (tblCLimits != null && tblCLimits.Rows.Count > 0)
                        {
                            XElement xmlLimits = new XElement("CreditLimits");

                            customerXML.Add(xmlLimits);

                            foreach (DataRow dr in tblCLimits.Rows)
                            {
                                xmlLimits.Add(new XElement("CreditLimit",
                                        new XElement("Id", dr["Id"].ToString()),
                                        new XElement("DateFrom", dr.Field<DateTime>("DateFrom").ToString("yyyy-MM-dd HH.mm.ss.fff")),
                                        new XElement("DateTo", dr.Field<DateTime>("DateTo").ToString("yyyy-MM-dd HH.mm.ss.fff")),
                                        new XElement("Amount", dr["Amount"].ToString()),
                                        new XElement("AmountAfterPaymentTerm", dr["AmountAfterPaymentTerm"].ToString())
                                    )
                                );
                            }
                        }

                        //Asystetnt (customer)
                        DataTable tblCAssitans = getCustomerAssistant(drKnt.Field<int>("CustomerId"));


                        // Only the first assistant row is exported; any further rows returned for
                        // the customer are ignored.
                        if (tblCAssitans != null && tblCAssitans.Rows.Count > 0)
                        {
                            XElement xmlCustomerAssistant = new XElement("CustomerAssistant");

                            customerXML.Add(xmlCustomerAssistant);

                            xmlCustomerAssistant.Add(

                                        new XElement("Id", tblCAssitans.Rows[0]["Prc_Id"].ToString()),
                                        new XElement("Employee", tblCAssitans.Rows[0]["Prc_Akronim"].ToString()),
                                        new XElement("From", tblCAssitans.Rows[0]["KtO_DataOd"].ToString()),
                                        new XElement("To", tblCAssitans.Rows[0]["KtO_DataDo"].ToString()),
                                        new XElement("Name", tblCAssitans.Rows[0]["Prc_Name"].ToString()),
                                        new XElement("LastName", tblCAssitans.Rows[0]["Prc_Nazwisko"].ToString()),
                                        new XElement("Email", tblCAssitans.Rows[0]["Prc_EMail"].ToString()),
                                        new XElement("MobilePhone", tblCAssitans.Rows[0]["Prc_TelefonFirmowy"].ToString()),
                                        new XElement("Phone", tblCAssitans.Rows[0]["Prc_TelefonWewnetrzny"].ToString())
                                    );
                        }


                        //CustomerRegions
                        DataTable tblCRegions = getCustomerRegion(drKnt.Field<int>("CustomerId"));

                        // Each region is read from the first column of its row, whatever that
                        // column is called.
                        if (tblCRegions != null && tblCRegions.Rows.Count > 0)
                        {
                            XElement xmlCustomerRegions = new XElement("CustomerRegions");

                            customerXML.Add(xmlCustomerRegions);

                            foreach (DataRow drg in tblCRegions.Rows)
                            {
                                xmlCustomerRegions.Add(new XElement("Region", drg[0].ToString()));
                            }
                        }


                        //CustomerType
                        DataTable tblCType = getCustomerType(drKnt.Field<int>("CustomerId"));

                        // Only the first row of the type lookup is used to fill the single
                        // CustomerType element.
                        if (tblCType != null && tblCType.Rows.Count > 0)
                        {
                            var drt = tblCType.Rows[0];

                            customerXML.Add(new XElement("CustomerType",
                                            new XElement("Type", drt["Knt_ExpoKraj"].ToString()),
                                            new XElement("VatPayer", drt["Knt_PlatnikVat"].ToString()),
                                            new XElement("Bankruptcy", drt["Knt_StanPostep"].ToString()),
                                            new XElement("LinkedUnit", drt["Knt_Powiazany"].ToString()),
                                            new XElement("BuyerAsTaxpayer", drt["Knt_PodatnikiemNabywca"].ToString()),
                                            new XElement("Farmer", drt["Knt_RolnikRyczaltowy"].ToString())

                                        )
                                );
                        }


                        //CustomerGroups
                        DataTable tblCGroups = getCustomerGroups(drKnt.Field<int>("CustomerId"));

                        // Group names are taken from column 0 of the groups table; the same table
                        // feeds CustomerGroupsIds below, so both lists have the same length and
                        // order.
                        if (tblCGroups != null && tblCGroups.Rows.Count > 0)
                        {
                            customerXML.Add(new XElement("CustomerGroups",
                                                        from DataRow drg in tblCGroups.AsEnumerable()
                                                        select new XElement("Group", drg[0].ToString())

                                            )
                                    );
                        }

                        //CustomerGroupsIds
                        if (tblCGroups != null && tblCGroups.Rows.Count > 0)
                        {
                            // Group ids come from column 2 with a minus sign placed in front as
                            // text, so an id of 15 is written as "-15".
                            customerXML.Add(new XElement("CustomerGroupsIds",
                                                        from DataRow drg in tblCGroups.AsEnumerable()
                                                        select new XElement("GroupId", "-" + drg[2].ToString())

                                            )
                                    );
                        }


                        //CustomerAdresses
                        DataTable tblCAdress = getCustomerAddressList(drKnt.Field<int>("CustomerId"));


                        // The Addresses element appears only when address rows exist.
                        // ArchivingDate is empty for a null archive date, and otherwise uses the
                        // same dotted time format as the credit limits.
                        if (tblCAdress != null && tblCAdress.Rows.Count > 0)
                        {
                            XElement xmlAdresse = new XElement("Addresses");

                            customerXML.Add(xmlAdresse);

                            foreach (DataRow dr in tblCAdress.Rows)
                            {
                                xmlAdresse.Add(new XElement("Address",
                                        new XElement("Id", dr["KnA_GIDNumer"].ToString()),
                                        new XElement("PrimaryId", dr["KnA_KnaPierwotny"].ToString()),
                                        new XElement("ArchivedId", dr["KnA_KnaArchiwizowanego"].ToString()),
                                        new XElement("ArchivingDate", dr.Field<DateTime?>("KnA_DataArc") == null ? "" : dr.Field<DateTime?>("KnA_DataArc").Value.ToString("yyyy-MM-dd HH.mm.ss.fff")),
                                        new XElement("IsShiping", dr["KnA_Wysylkowy"].ToString()),
                                        new XElement("IsDefault", dr["KnA_Domyslny"].ToString()),
                                        new XElement("Code", dr["KnA_Akronim"].ToString()),
                                        new XElement("Name", dr["KnA_Nazwa1"].ToString()),
                                        new XElement("Name2", dr["KnA_Nazwa2"].ToString()),
                                        new XElement("Name3", dr["KnA_Nazwa3"].ToString()),
                                        new XElement("Street", dr["KnA_Ulica"].ToString()),
                                        new XElement("City", dr["KnA_Miasto"].ToString()),
                                        new XElement("ZipCode", dr["KnA_KodP"].ToString()),
                                        new XElement("NIP", dr["KnA_Nip"].ToString()),
                                        new XElement("Phone", dr["KnA_Telefon1"].ToString()),
                                        new XElement("MobilePhone", dr["KnA_Telex"].ToString()),
                                        new XElement("Fax", dr["KnA_Fax"].ToString()),
                                        new XElement("Email", dr["KnA_Email"].ToString()),
                                        new XElement("Voivodeship", dr["KnA_Wojewodztwo"].ToString()),
                                        new XElement("CountryISO", dr["KnA_Kraj"].ToString())


                                    )
                                );
                            }
                        }


                        // These three elements are added after all the nested sections, and LINQ
                        // to XML keeps the order of the Add calls, so they come at the end of each
                        // Customer element.
                        customerXML.Add(new XElement("Status", drKnt["Knt_Status"].ToString()));
                        customerXML.Add(new XElement("CustomerOrigin", drKnt["Knt_ExpoKraj"].ToString()));
                        customerXML.Add(new XElement("LockTransaction", drKnt["Knt_BlokadaTransakcji"].ToString()));



                        // The customer is added to the current document only once it is fully
                        // built, so an exception part way through a customer leaves no partial
                        // Customer element behind.
                        rootXml.Add(customerXML);

                        // Batching only applies to a positive limit. For example, with 250 rows
                        // and a limit of 100, files _1 and _2 hold 100 customers each, and the
                        // last row flushes _3 with 50. With 200 rows, the second flush happens at
                        // the last row, so no empty third file is written.
                        if (xmlMaxItemsCount > 0)
                        {
                            if (xmlItemsCount >= xmlMaxItemsCount || index + 1 == tblKnt.Rows.Count)
                            {
                                fileIndex++;
                                // The second argument, false, means an existing file with the same
                                // name is overwritten, not appended to.
                                StreamWriter writer = new StreamWriter(folderLocation + "\\" + fileNameOnly + "_" + fileIndex.ToString() + extension, false, new UTF8Encoding(false));
                                doc.Save(writer);
                                writer.Close();


                                // A new document and root replace the saved ones so the next
                                // customers go into a new batch; after the last flush this fresh
                                // document stays empty and is never saved.
                                doc = new XDocument(
                                            new XDeclaration("1.0", "utf-8", null));

                                rootXml = new XElement("Customers");
                                doc.Add(rootXml);

                                xmlItemsCount = 0;
                            }
                        }
                    }

                    // With a zero or negative limit nothing was saved inside the loop, so the
                    // whole list is written here as a single file with suffix _1.
                    if (xmlMaxItemsCount <= 0)
                    {
                        fileIndex++;
                        StreamWriter writer = new StreamWriter(folderLocation + "\\" + fileNameOnly + "_" + fileIndex.ToString() + extension, false, new UTF8Encoding(false));
                        doc.Save(writer);
                        writer.Close();
                    }

                    Console.WriteLine();
                }
                else
                {
                    // When the query returns no rows, no output file is written.
                    Console.Out.WriteLine("brak artykułów");
                }

                // The elapsed minutes are formatted with "0.##", so a run of 90 seconds is logged
                // as 1.5.
                logger.Info($"Zapisano poprawnie {tblKnt.Rows.Count} kontrahentów (czas pracy:{(DateTime.Now - dt).TotalMinutes.ToString("0.##")}min)");

            }
            catch(Exception ex1)
            {
                logger.Error(ex1);

                // lastCustKey is null here if the exception happened before the first row was
                // read.
                logger.Info("wyjątek podczas przetwarzania " + lastCustKey);

                // The error file path is built the same way as the output files, but with
                // fileIndex passed through GetOneWhenZero. After k files have been saved,
                // fileIndex is k. Files already saved stay on disk, while the unsaved batch is
                // lost.
                var filePath = folderLocation + "\\" + fileNameOnly + "_" + GetOneWhenZero(fileIndex).ToString() + extension;

                SaveExceptionToFile(ex1,filePath);

                // The console colour is set to red before the message and stack trace are printed,
                // and the exception is not rethrown, so the caller gets no failure signal beyond
                // the logs and the error file.
                Console.ForegroundColor = ConsoleColor.Red;

                Console.WriteLine(Environment.NewLine+"Błąd: " + ex1.Message + Environment.NewLine + ex1.StackTrace);
            }
        }
    }
}
