/*
 * Checks credentials, reads customer, settlement, correction and price-list data through atom, and
 * returns it to the caller as XML text or numeric status strings. Most string-returning operations
 * follow one pattern: log the request with say, answer "-2" for bad credentials, fetch a
 * DataTable, answer "-3" when it has no rows, build an XDocument and return its declaration plus
 * body, or log the exception and fall through to "-1". DataTableToCustomerListXml is shared by
 * both customer list operations and adds further atom lookups, keyed by CustomerId, to each
 * customer row. Price-list packages are read from files in a temp folder, waiting on a running
 * generator if the file is not there yet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using RalroZa;

namespace BraviNia.Services
{
    partial class SOAPService : ISOAPService
    {
        #region customer

        /// <summary>
        /// Builds the order of lookup keys from caller input: only "code", "nip" and "email" are
        /// kept, each once, at the position where it first appears. For example, [" NIP", "foo",
        /// "Code", "nip"] gives ["nip", "code"]. Null input, an empty list, or a list with none of
        /// the three names gives the default order code, nip, email.
        /// </summary>
        List<string> PrepareParameterNamesOrderedList(List<string> parameterNamesOrderedList)
        {
            List<string> returnOrderedList = new List<string>();
            if (parameterNamesOrderedList != null && parameterNamesOrderedList.Count > 0)
            {
                foreach (var item in parameterNamesOrderedList)
                {

                    // Matching ignores case and surrounding spaces, and the normalized lower-case
                    // form is what gets stored. Any other name falls through the switch without
                    // being added.
                    switch (item.ToLower().Trim())
                    {
                        case "code":
                            // A repeated name is skipped, so the first occurrence fixes its
                            // position. The email case does the same check with an if instead of
                            // continue.
                            if (returnOrderedList.Contains("code"))
                                continue;
                            returnOrderedList.Add("code");
                            break;
                        case "nip":
                            if (returnOrderedList.Contains("nip"))
                                continue;
                            returnOrderedList.Add("nip");
                            break;
                        case "email":
                            if (!returnOrderedList.Contains("email"))
                                returnOrderedList.Add("email");
                            break;

                    }
                }
            }
            // The fallback runs only when nothing was recognized, so a partly valid list is never
            // padded with the missing keys.
            if (returnOrderedList.Count <= 0)
            {
                returnOrderedList.Add("code");
                returnOrderedList.Add("nip");
                returnOrderedList.Add("email");
            }
            return returnOrderedList;
        }

        #region get customer list

        /// <summary>
        /// Shared by the customer lookups that filter by nip, code, id or email; method is used
        /// only as the label in the say logs. The customer group comes from the
        /// articleGroupName_GetCustomerListByNIP setting, not from the caller. Returns "-2" for bad
        /// credentials, "-3" for no rows, "-1" after any exception, otherwise the customer XML.
        /// </summary>
        string GetCustomerListBy(string user, string password, string method, string nip, string code, int? id, string email)
        {
            say(sayTpyes.odbieram, user, method, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, method, "błąd logowania");
                return "-2";
            }
            try
            {
                StringBuilder errMessage = new StringBuilder();
                // Argument order matters here. The group name is followed by true for subgroups,
                // the group limit from settings, null for the update date, then the four filters,
                // then false and an empty string.
                DataTable customerList = atom.getCustomerList(SettingsMain.Default.articleGroupName_GetCustomerListByNIP, true, SettingsMain.Default.CustomerGroupLimit, null, nip, code, id, email, false, "");

                // A null table and an empty table both give "-3", so the caller cannot tell them
                // apart.
                if (customerList == null || customerList.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, method, "-3 Brak danych");
                    return "-3";
                }

                XDocument returnDocument = DataTableToCustomerListXml(customerList);

                say(sayTpyes.zwracam, user, method, customerList.Rows.Count.ToString());
                // XDocument.ToString() leaves out the XML declaration, so it is written in front
                // by hand, separated by a newline.
                return returnDocument.Declaration.ToString() + Environment.NewLine + returnDocument.ToString();
            }
            catch (Exception ee)
            {
                // The exception is only logged; control then leaves the catch and reaches the "-1"
                // return below.
                sayException(user, method, ee);
            }
            say(sayTpyes.zwracam, user, method, "-1 Błąd funkcji");
            return "-1";

        }


        /// <summary>
        /// Passes no customerId, so GetSettlementsBy asks atom.getCustomerSettlements for null, the
        /// unfiltered list.
        /// </summary>
        public string GetSettlementsFullList(string user, string password)
        {
            string method = "GetSettlementsFullList";
            return GetSettlementsBy(user, password, method);
        }

        #endregion


        #region Settlements

        /// <summary>
        /// Same credential, logging and "-1" handling as the customer getters. It has no "-3"
        /// branch, so the result is either the serialized settlements document or "-2"/"-1". The
        /// XML is built by atom.dataTableToSettlementsListXml rather than in this class.
        /// </summary>
        string GetSettlementsBy(string user, string password, string method, int? customerId = null)
        {
            say(sayTpyes.odbieram, user, method, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, method, "błąd logowania");
                return "-2";
            }
            try
            {
                StringBuilder errMessage = new StringBuilder();
                DataTable settlements = atom.getCustomerSettlements(customerId);

                XDocument returnDocument = atom.dataTableToSettlementsListXml(settlements);

                // The row count is logged before returning. Reading Rows here means a null table
                // would raise inside the try and end as "-1".
                say(sayTpyes.zwracam, user, method, settlements.Rows.Count.ToString());
                return returnDocument.Declaration.ToString() + Environment.NewLine + returnDocument.ToString();
            }
            catch (Exception ee)
            {
                sayException(user, method, ee);
            }
            say(sayTpyes.zwracam, user, method, "-1 Błąd funkcji");
            return "-1";

        }

        #endregion

        #region correction

        /// <summary>
        /// Every filter is passed through unchanged to atom.getCorrectionList. The result is a
        /// Corrections document with one Correction per row, each holding its own items plus the
        /// related document and sales order. Returns "-2" for bad credentials, "-3" for no rows,
        /// and "-1" after any exception, including one from a per-row item lookup.
        /// </summary>
        public string GetCorrectionList(string user, string password, int? top, int? salesOrderCustomerId, DateTime? correctionDateForm, DateTime? corectionDateTo, string salesOrderXmlFileName)
        {
            say(sayTpyes.odbieram, user, "GetCorrectionList", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetCorrectionList", "błąd logowania");
                return "-2";
            }
            try
            {
                StringBuilder errMessage = new StringBuilder();
                DataTable corrections = atom.getCorrectionList(top, salesOrderCustomerId, correctionDateForm, corectionDateTo, salesOrderXmlFileName);

                if (corrections == null || corrections.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, "GetCorrectionList", "-3 Brak danych");
                    return "-3";
                }

                // The declaration is set here so the return line at the end can write it out in
                // front of the body.
                XDocument returnDocument = new XDocument(new XDeclaration("1.0", "utf-8", null));

                XElement correctionsXml = new XElement("Corrections");
                returnDocument.Add(correctionsXml);

                // Each correction row causes one more atom.getCorrectionItemList call, so the
                // number of queries grows with the number of corrections.
                foreach (DataRow correctionRow in corrections.Rows)
                {
                    XElement correctionXml = new XElement("Correction");

                    correctionXml.Add(new XElement("Number", correctionRow["CorrectNumber"].ToString()));
                    correctionXml.Add(new XElement("ValueNet", correctionRow["CorrectTotalNetAmountInCurrency"].ToString()));
                    correctionXml.Add(new XElement("ValueGross", correctionRow["CorrectTotalGrossAmountInCurrency"].ToString()));
                    correctionXml.Add(new XElement("Currency", correctionRow["CorrectCurrency"].ToString()));
                    correctionXml.Add(new XElement("State", correctionRow["CorrectState"].ToString()));
                    correctionXml.Add(new XElement("Date", correctionRow["CorrectDate"].ToString()));

                    // The Items element is added even when no item rows come back, so every
                    // Correction carries Items, possibly empty.
                    XElement correctionItemsXml = new XElement("Items");

                    // These casts unbox directly. CorrectTyp must arrive as Int16 and CorrectId as
                    // Int32, or the cast throws, the whole call is caught, and the caller gets
                    // "-1".
                    DataTable correctionItems = atom.getCorrectionItemList((short)correctionRow["CorrectTyp"], (int)correctionRow["CorrectId"]);
                    if (correctionItems != null && correctionItems.Rows.Count > 0)
                    {
                        foreach (DataRow correctionItemRow in correctionItems.Rows)
                        {
                            correctionItemsXml.Add(new XElement("Item",
                                new XElement("No", correctionItemRow["No"].ToString()),
                                new XElement("ArticleCode", correctionItemRow["ArticleCode"].ToString()),
                                new XElement("Quantity", correctionItemRow["TrE_Ilosc"].ToString()),
                                new XElement("ValueNet", correctionItemRow["NetAmount_InCurrency"].ToString()),
                                new XElement("ValueGross", correctionItemRow["GrossAmount_InCurrency"].ToString())
                                ));
                        }
                    }

                    correctionXml.Add(correctionItemsXml);

                    // Document and SalesOrder are filled from columns of the same correction row,
                    // with no extra query.
                    correctionXml.Add(new XElement("Document",
                                    new XElement("Number", correctionRow["DocumentNumber"].ToString()),
                                    new XElement("ValueGross", correctionRow["DocumentTotalGrossAmountInCurrency"].ToString()),
                                    new XElement("Currency", correctionRow["DocumentCurrency"].ToString())
                               ));

                    correctionXml.Add(new XElement("SalesOrder",
                                    new XElement("Number", correctionRow["SalesOrderNumber"].ToString()),
                                    new XElement("ValueGross", correctionRow["SalesOrderTotalGrossAmountInCurrency"].ToString()),
                                    new XElement("Currency", correctionRow["SalesOrderCurrency"].ToString()),
                                    new XElement("XmlFileName", correctionRow["XmlFileName"].ToString())
                               ));

                    correctionsXml.Add(correctionXml);

                }

                // The logged count is the number of corrections, not of items.
                say(sayTpyes.zwracam, user, "GetCorrectionList", corrections.Rows.Count.ToString());
                return returnDocument.Declaration.ToString() + Environment.NewLine + returnDocument.ToString();
            }
            catch (Exception ee)
            {
                sayException(user, "GetCorrectionList", ee);
            }
            say(sayTpyes.zwracam, user, "GetCorrectionList", "-1 Błąd funkcji");
            return "-1";

        }

        #endregion



        #region Obsługa danych kontrahenta
        /// <summary>
        /// Pobranie listy kontrahentów
        /// </summary>
        /// <param name="user">Użytkownik</param>
        /// <param name="password">Hasło</param>
        /// <param name="groupString">Grupa kontrahentów (nazwa)</param>
        /// <param name="subGroup">Czy uwzględniać subgrupy</param>
        /// <param name="updateDate">Data zmiany</param>
        /// <returns></returns>
        public string GetCustomerList(string user, string password, string groupString, bool subGroup, DateTime? updateDate)
        {
            // Lists customers of the named group, optionally with subgroups and changed since
            // updateDate. Uses the same return codes and the same XML builder as
            // GetCustomerListBy.
            say(sayTpyes.odbieram, user, "GetCustomerList", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetCustomerList", "błąd logowania");
                return "-2";
            }
            try
            {
                StringBuilder errMessage = new StringBuilder();
                // Here the group, subgroup flag and update date come from the caller, and all four
                // nip/code/id/email filters are null.
                DataTable cusomterList = atom.getCustomerList(groupString, subGroup, SettingsMain.Default.CustomerGroupLimit, updateDate,null,null,null,null,false,"");

                if (cusomterList == null || cusomterList.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, "GetCustomerList", "-3 Brak danych");
                    return "-3";
                }

                XDocument returnDocument = DataTableToCustomerListXml(cusomterList);

                say(sayTpyes.zwracam, user, "GetCustomerList", cusomterList.Rows.Count.ToString());
                return returnDocument.Declaration.ToString() + Environment.NewLine + returnDocument.ToString();
            }
            catch (Exception ee)
            {
                sayException(user, "GetCustomerList", ee);
            }

            say(sayTpyes.zwracam, user, "GetCustomerList", "-1 Błąd funkcji");
            return "-1";
        }
        #region internationalData

        /// <summary>
        /// Maps each row of the table to one Item under InternationalData, with fixed element names
        /// over the AID_ columns. A DBNull in the other columns becomes an empty element, because
        /// DBNull.ToString() returns an empty string.
        /// </summary>
        public XDocument DataTableToInternationalDataXml(DataTable internationalDataDT)
        {
            XDocument returnDocument = new XDocument(new XDeclaration("1.0", "utf-8", null));


            XElement internationalXml = new XElement("InternationalData");
            returnDocument.Add(internationalXml);

            foreach (DataRow internationalDataRow in internationalDataDT.Rows)
            {
                XElement internationalDataXml = new XElement("Item");

                internationalDataXml.Add(new XElement("Id", internationalDataRow["AID_Id"].ToString()));
                internationalDataXml.Add(new XElement("Country", internationalDataRow["AID_Kraj"].ToString()));
                internationalDataXml.Add(new XElement("Currency", internationalDataRow["AID_Waluta"].ToString()));
                // NIP is the only element that is left out entirely when its column is DBNull,
                // rather than written empty.
                if (internationalDataRow["AID_NIP"] != DBNull.Value) internationalDataXml.Add(new XElement("NIP", internationalDataRow["AID_NIP"].ToString()));
                internationalDataXml.Add(new XElement("Vat", internationalDataRow["AID_VAT"].ToString()));
                internationalDataXml.Add(new XElement("Description", internationalDataRow["AID_Opis"].ToString()));

                internationalXml.Add(internationalDataXml);
            }

            return returnDocument;

        }

        #endregion

        #region toXml

        /// <summary>
        /// Joins an optional prefix and a number with one space. For example, nip " 123 " and
        /// prefix "PL" give "PL 123", while a blank or whitespace-only prefix gives just "123".
        /// </summary>
        public string getNipString(string nip, string prefix)
        {
            StringBuilder returnNip = new StringBuilder();
            // The prefix is checked in trimmed form but appended as given; only nip is trimmed in
            // the output.
            if (!String.IsNullOrWhiteSpace(prefix.Trim()))
            {
                returnNip.Append(prefix);
                returnNip.Append(" ");
            }
            returnNip.Append(nip.Trim());
            return returnNip.ToString();
        }

        /// <summary>
        /// Produces one Customer element per row, in table order. Columns of the row are copied
        /// first, then five separate atom lookups by CustomerId add attributes, persons, assistant,
        /// regions, type and groups, and three more columns close the element. Output element order
        /// follows the order of the Add calls, so moving a block changes the XML layout callers
        /// see.
        /// </summary>
        public XDocument DataTableToCustomerListXml(DataTable customerUpdateListDT)
        {
            XDocument returnDocument = new XDocument(new XDeclaration("1.0", "utf-8", null));


            XElement customersXml = new XElement("Customers");
            returnDocument.Add(customersXml);

            foreach (DataRow customerUpdateListRow in customerUpdateListDT.Rows)
            {
                XElement customerXml = new XElement("Customer");

                // The row must have every column named below, since DataRow throws on an unknown
                // column name.
                customerXml.Add(new XElement("CustomerId", customerUpdateListRow["CustomerId"].ToString()));
                customerXml.Add(new XElement("CustomerCode", customerUpdateListRow["CustomerCode"].ToString()));
                customerXml.Add(new XElement("CustomerName1", customerUpdateListRow["CustomerName1"].ToString()));
                customerXml.Add(new XElement("CustomerName2", customerUpdateListRow["CustomerName2"].ToString()));
                customerXml.Add(new XElement("CustomerName3", customerUpdateListRow["CustomerName3"].ToString()));
                customerXml.Add(new XElement("LastUpdate", customerUpdateListRow["LastUpdate"].ToString()));
                // CustomerNIP merges the number and its prefix through getNipString, for example
                // "PL 123".
                customerXml.Add(new XElement("CustomerNIP", getNipString(customerUpdateListRow["CustomerNIP"].ToString(), customerUpdateListRow["CustomerNIPPrefix"].ToString())));
                customerXml.Add(new XElement("DeliveryTypeName", customerUpdateListRow["DeliveryTypeName"].ToString()));
                customerXml.Add(new XElement("DeliveryTypeDescription", customerUpdateListRow["DeliveryTypeDescription"].ToString()));
                customerXml.Add(new XElement("DeliveryTypeId", customerUpdateListRow["DeliveryTypeId"] == DBNull.Value ? "" : customerUpdateListRow["DeliveryTypeId"].ToString()));
                customerXml.Add(new XElement("Country", customerUpdateListRow["Country"].ToString()));
                customerXml.Add(new XElement("City", customerUpdateListRow["City"].ToString()));
                customerXml.Add(new XElement("ZipCode", customerUpdateListRow["ZipCode"].ToString()));
                customerXml.Add(new XElement("Province", customerUpdateListRow["Knt_Wojewodztwo"].ToString()));
                customerXml.Add(new XElement("County", customerUpdateListRow["Knt_Powiat"].ToString()));
                customerXml.Add(new XElement("Community", customerUpdateListRow["Knt_Gmina"].ToString()));
                customerXml.Add(new XElement("Regon", customerUpdateListRow["Knt_Regon"].ToString()));
                customerXml.Add(new XElement("Pesel", customerUpdateListRow["Knt_Pesel"].ToString()));
                // Derived from Knt_Typ: "24" or "8" gives IsSupplier 1. Tracing the next line as
                // well, "24" sets both flags, "8" only IsSupplier, "16" only IsRecipient, and any
                // other value sets both to 0.
                customerXml.Add(new XElement("IsSupplier", (customerUpdateListRow["Knt_Typ"].ToString() == "24" || customerUpdateListRow["Knt_Typ"].ToString() == "8") ? "1" : "0"));
                customerXml.Add(new XElement("IsRecipient", (customerUpdateListRow["Knt_Typ"].ToString() == "24" || customerUpdateListRow["Knt_Typ"].ToString() == "16") ? "1" : "0"));
                customerXml.Add(new XElement("Kind", customerUpdateListRow["Rodzaj"].ToString()));
                customerXml.Add(new XElement("Street", customerUpdateListRow["Street"].ToString()));
                customerXml.Add(new XElement("Address", customerUpdateListRow["Address"].ToString()));
                customerXml.Add(new XElement("PhoneNumber1", customerUpdateListRow["PhoneNumber1"].ToString()));
                customerXml.Add(new XElement("PhoneNumber2", customerUpdateListRow["PhoneNumber2"].ToString()));
                customerXml.Add(new XElement("GSM", customerUpdateListRow["GSM"].ToString()));
                customerXml.Add(new XElement("Fax", customerUpdateListRow["Fax"].ToString()));
                customerXml.Add(new XElement("Email", customerUpdateListRow["Email"].ToString()));
                customerXml.Add(new XElement("IsArchive", customerUpdateListRow["IsArchive"].ToString()));
                customerXml.Add(new XElement("TransactionLocked", customerUpdateListRow["TransactionLocked"].ToString()));



                // Only PaymentFormName is trimmed; the other text columns keep their padding.
                customerXml.Add(new XElement("PaymentFormName", customerUpdateListRow["PaymentFormName"].ToString().Trim()));

                customerXml.Add(new XElement("PaymentDate", customerUpdateListRow["PaymentDate"].ToString()));
                customerXml.Add(new XElement("PaymentFormId", customerUpdateListRow["PaymentFormId"].ToString()));
                customerXml.Add(new XElement("PriceTypeId", customerUpdateListRow["PriceTypeId"].ToString()));

                customerXml.Add(new XElement("Vat", customerUpdateListRow["Vat"].ToString()));
                customerXml.Add(new XElement("LoyaltyCardNumber", customerUpdateListRow["LoyaltyCardNumber"].ToString()));

                // CreditLimitValue and CreditLimitCurrency appear together, and only when a limit
                // value is present.
                if (customerUpdateListRow["CreditLimitValue"] != DBNull.Value)
                {
                    customerXml.Add(new XElement("CreditLimitValue", customerUpdateListRow["CreditLimitValue"].ToString()));
                    customerXml.Add(new XElement("CreditLimitCurrency", customerUpdateListRow["CreditLimitCurrency"].ToString()));
                }


                #region Additional Attributes


                // Field<int> needs CustomerId to be a non-null Int32, or it throws and the calling
                // operation returns "-1". The same conversion is repeated for each lookup below.
                var attributes = atom.getAttributes(customerUpdateListRow.Field<int>("CustomerId"), (short)32, 0);

                // A non-null result adds an Attributes element even if it holds no pairs. Each
                // pair becomes Code from its Key and Value from its Value.
                if (attributes != null)
                {
                    XElement articleAttributesXml = new XElement("Attributes");
                    customerXml.Add(articleAttributesXml);
                    foreach (var item in attributes)
                    {
                        articleAttributesXml.Add(new XElement("Attribute",
                                    new XElement("Code", item.Key),
                                    new XElement("Value", item.Value)
                                    ));
                    }
                }


                #endregion

                #region customerPersons

                // Persons appears only when at least one person row exists.
                DataTable persons = atom.getPersons(customerUpdateListRow.Field<int>("CustomerId"));
                if (persons != null && persons.Rows.Count > 0)
                {
                    XElement personsXml = new XElement("Persons");
                    customerXml.Add(personsXml);
                    foreach (DataRow pRow in persons.Rows)
                    {
                        // For each person, one more query reads that person's attributes, keyed by
                        // customer and the KnS_KntLp number read as Int16.
                        DataTable perAttributes = atom.getPersonAtr(customerUpdateListRow.Field<int>("CustomerId"), pRow.Field<short>("KnS_KntLp"));
                        // Each Person always carries an Attributes element, which is empty when
                        // the attribute table has no rows.
                        personsXml.Add(new XElement("Person",
                                new XElement("Lp", pRow["KnS_KntLp"].ToString()),
                                new XElement("Name", pRow["KnS_Nazwa"].ToString()),
                                new XElement("Title", pRow["KnS_Tytul"].ToString()),
                                new XElement("Department", pRow["KnS_Dzial"].ToString()),
                                new XElement("Role", pRow["role"].ToString()),
                                new XElement("Workplace", pRow["KnS_Stanowisko"].ToString()),
                                new XElement("Phone1", pRow["KnS_Telefon"].ToString()),
                                new XElement("Phone2", pRow["KnS_TelefonK"].ToString()),
                                new XElement("Notes", pRow["KnS_Notatki"].ToString()),
                                new XElement("Mail", pRow["KnS_EMail"].ToString()),
                                new XElement("Fax", pRow["KnS_Fax"].ToString()),
                                new XElement("ReceiveDocs", pRow["KnS_Upowazniona"].ToString()),
                                new XElement("PlaceOrders", pRow["KnS_UpowaznionaZam"].ToString()),
                                new XElement("AuthorizedToContacts", pRow["KnS_UpoDoK"].ToString()),
                                new XElement("IsArchive", pRow["KnS_Archiwalny"].ToString()),
                                new XElement("Attributes", perAttributes.AsEnumerable().Select(patr => new XElement("Attribute", new XElement("Code", patr["AtK_Nazwa"].ToString()), new XElement("Value", patr["Atr_Wartosc"].ToString()))))
                            ));

                    }

                }

                #endregion

                #region Person Assistant

                // Only the first assistant row is written, even if atom returns several.
                DataTable ccustomerAssistant = atom.getCustomerAssistant(customerUpdateListRow.Field<int>("CustomerId"));
                if (ccustomerAssistant != null && ccustomerAssistant.Rows.Count > 0)
                {
                    XElement customerAssistantXml = new XElement("CustomerAssistant");
                    customerXml.Add(customerAssistantXml);


                    customerAssistantXml.Add(
                                new XElement("Id", ccustomerAssistant.Rows[0]["Prc_Id"].ToString()),
                                new XElement("Employee", ccustomerAssistant.Rows[0]["Prc_Akronim"].ToString()),
                                new XElement("From", ccustomerAssistant.Rows[0]["KtO_DataOd"].ToString()),
                                new XElement("To", ccustomerAssistant.Rows[0]["KtO_DataDo"].ToString()),
                                new XElement("Name", ccustomerAssistant.Rows[0]["Prc_Name"].ToString()),
                                new XElement("LastName", ccustomerAssistant.Rows[0]["Prc_Nazwisko"].ToString()),
                                new XElement("Email", ccustomerAssistant.Rows[0]["Prc_EMail"].ToString()),
                                new XElement("MobilePhone", ccustomerAssistant.Rows[0]["Prc_TelefonFirmowy"].ToString()),
                                new XElement("Phone", ccustomerAssistant.Rows[0]["Prc_TelefonWewnetrzny"].ToString())
                            );

                }

                #endregion

                #region CustomerRegions

                // The element is added only when at least one region row exists.
                DataTable customerRegions = atom.getCustomerRegion(customerUpdateListRow.Field<int>("CustomerId"));

                if (customerRegions != null && customerRegions.Rows.Count > 0)

                {
                    XElement customerRegionsXml = new XElement("CustomerRegions");
                    customerXml.Add(customerRegionsXml);

                    foreach (DataRow regionRow in customerRegions.Rows)
                    {
                        // The region value is taken from the first column by position, not by
                        // name.
                        customerRegionsXml.Add(new XElement("Region", regionRow[0].ToString()));
                    }
                }

                #endregion

                #region Customer Type

                // Like the assistant block, only the first type row is used.
                DataTable customerTypes = atom.getCustomerType(customerUpdateListRow.Field<int>("CustomerId"));

                if (customerTypes != null && customerTypes.Rows.Count > 0)
                {
                    DataRow customerTypeRow = customerTypes.Rows[0];

                    customerXml.Add(new XElement("CustomerType",
                                              new XElement("Type", customerTypeRow["Knt_ExpoKraj"].ToString()),
                                              new XElement("VatPayer", customerTypeRow["Knt_PlatnikVat"].ToString()),
                                              new XElement("Bankruptcy", customerTypeRow["Knt_StanPostep"].ToString()),
                                              new XElement("LinkedUnit", customerTypeRow["Knt_Powiazany"].ToString()),
                                              new XElement("BuyerAsTaxpayer", customerTypeRow["Knt_PodatnikiemNabywca"].ToString()),
                                              new XElement("Farmer", customerTypeRow["Knt_RolnikRyczaltowy"].ToString())
                                              ));

                }

                #endregion


                #region CustomerGroups
                DataTable customerGroups = atom.getCustomerGroups(customerUpdateListRow.Field<int>("CustomerId"));
                if (customerGroups != null && customerGroups.Rows.Count > 0)

                {
                    // Each group row becomes one Group element from its first column, again by
                    // position.
                    customerXml.Add(new XElement("CustomerGroups", customerGroups.AsEnumerable().Select(drg => new XElement("Group", drg[0].ToString()))));
                }

                #endregion



                // These three columns are written after all lookup blocks, so they come last
                // inside each Customer element.
                customerXml.Add(new XElement("Status", customerUpdateListRow["Knt_Status"].ToString()));
                customerXml.Add(new XElement("CustomerOrigin", customerUpdateListRow["Knt_ExpoKraj"].ToString()));
                customerXml.Add(new XElement("LockTransaction", customerUpdateListRow["Knt_BlokadaTransakcji"].ToString()));

                customersXml.Add(customerXml);
            }

            return returnDocument;
        }

        #endregion

        #endregion


        #endregion

        #region article



        #region get article price list



        /// <summary>
        /// Builds the suffix shared by package file names and log labels. For example, (true, "PL")
        /// gives "R-PL", (false, "DE") gives "DE", and (false, null) gives an empty string, because
        /// concatenating null yields "".
        /// </summary>
        public string getRetailString(bool isRetail, string countryCode)
        {
            return (isRetail ? "R-" : "") + countryCode;
        }

        /// <summary>
        /// Returns the XML text of a pre-built package file chosen by country, the retail flag and
        /// the package number. If the file is missing while articlePriceListGenerator is still
        /// alive, it waits for the file. Failures come back as getReturnXML documents: -2 for bad
        /// credentials, and -3 for any other error with the exception message.
        /// </summary>
        public string GetArticlePriceListPackage(string user, string password, string countryCode, bool isRetail, int packageNumber)
        {
            say(sayTpyes.odbieram, user, "GetArticlePriceListPackage" + getRetailString(isRetail, countryCode), "");
            if (!UserAndPasswordIsOk(user, password))
            {

                sayException(user, "GetArticlePriceListPackage" + getRetailString(isRetail, countryCode), "błąd logowania");
                // Unlike the other operations, a login failure here is reported as an XML document
                // rather than a bare "-2".
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2, null);
            }



            try
            {
                StringBuilder filename = new StringBuilder();

                // A countryCode containing any character listed by Path.GetInvalidFileNameChars is
                // refused before it is put into the path. This includes directory separators, so
                // the code can only change the file name.
                if (countryCode != null && countryCode.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    throw new Exception("Brak paczki");

                // Non-retail with a blank country uses the plain name, for example
                // articlePriceListPackage_2.xml. Otherwise the suffix is inserted, so retail "PL"
                // package 3 gives articlePriceListPackageR-PL_3.xml, and retail with a blank
                // country gives articlePriceListPackageR-_1.xml.
                if (!isRetail && string.IsNullOrWhiteSpace(countryCode))
                    filename.AppendFormat("{0}\\articlePriceListPackage_{1}.xml", SettingsMain.Default.ArticlePackageTempFolder, packageNumber);
                else
                    filename.AppendFormat("{0}\\articlePriceListPackage" + getRetailString(isRetail, countryCode) + "_{1}.xml", SettingsMain.Default.ArticlePackageTempFolder, packageNumber);

                if (!File.Exists(filename.ToString()))
                {
                    // Waiting happens only while a generator is running. If the file is missing
                    // and no generator is alive, the request fails at once with "Brak paczki".
                    if (articlePriceListGenerator != null && articlePriceListGenerator.IsAlive)
                    {
                        int TimeOut = 0;
                        // The limit counts 100 ms sleeps, so a setting of 30 seconds allows 300
                        // iterations. A setting of 0 or less throws "Timeout" after the first
                        // sleep.
                        int loopTimeOut = SettingsMain.Default.ArticlePackageTimeOutInSec * 10;
                        // The loop ends only when the generator has stopped and the file exists. A
                        // file that appears while the thread still runs keeps the loop waiting,
                        // and a thread that ends without writing the file keeps it polling until
                        // the timeout.
                        do
                        {
                            System.Threading.Thread.Sleep(100);
                            TimeOut++;
                            if (TimeOut >= loopTimeOut)
                                throw new Exception("Timeout");
                        } while (articlePriceListGenerator.IsAlive || !File.Exists(filename.ToString()));
                        if (!File.Exists(filename.ToString()))
                            throw new Exception("Brak paczki");
                    }
                    else
                    {
                        throw new Exception("Brak paczki");
                    }
                }
                // The whole file is parsed, so a malformed file raises here and is reported
                // through the -3 path.
                XmlDocument articlePriceListPackage = new XmlDocument();
                articlePriceListPackage.Load(filename.ToString());

                say(sayTpyes.zwracam, user, "GetArticlePriceListPackage" + getRetailString(isRetail, countryCode), Path.GetFileName(filename.ToString()));
                return articlePriceListPackage.InnerXml;
            }
            catch (Exception ee)
            {

                sayException(user, "GetArticlePriceListPackage" + getRetailString(isRetail, countryCode), ee.Message);

                // Every failure in the try, including "Timeout" and "Brak paczki", becomes a -3
                // result carrying the exception message.
                return RalroZaService.getReturnXML(false, ee.Message, -3, null);
            }
        }

        /// <summary>
        /// Wraps GetArticlePriceListDiffCount with no end date. The local exists only because the
        /// call takes the value by ref, and anything written back to it is discarded.
        /// </summary>
        public int GetArticlePriceListCount(string user, string password, string countryCode, bool isRetail)
        {
            DateTime? end = null;

            return GetArticlePriceListDiffCount(user, password, countryCode, isRetail, ref end);
        }
    }

    #endregion
    #endregion
}
