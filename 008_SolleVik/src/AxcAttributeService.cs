/*
 * Creates, reads, updates and deletes attribute classes and attribute values on objects in the CDN
 * schema. It mixes cdn_api calls with LINQ to SQL and raw SQL run through AxcDatabaseService.
 * Objects are keyed by a GID (type, firm, number, Lp, SubLp) and classes by name or id.
 * Single-value classes keep their value in Atrybuty.Atr_Wartosc, while multi-value classes
 * (AtK_Wielowart = 1) keep one AtrybutyHist row per value. Save finds the existing row through
 * GetDbAttribute, inserts through Add when it is missing, then rebuilds the history rows from
 * ValueList. GetAttributesAsAxcObjects reads this data back and folds the history rows into
 * ValueList.
 */
using SolleVik.Attribute;
using SolleVik.Database;
using Ionic.Zlib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;

namespace SolleVik
{
    public static class AxcAttributeService
    {
        /// <param name="checkIfExists">udaje sie dodac z kontrola czy istnieje</param>
        public static bool Add(AxcAttributeClass attributeClass, bool checkIfExists = false)
        {
            // Returns true when XLAtrNowaKlasa creates a new class and false when checkIfExists
            // finds a class with the same name; either way attributeClass.Id is filled. API_OR_SQL
            // starts at 0 and is passed by ref to the API call.
            int API_OR_SQL = 0; //0-api, 1-sql	
            cdn_api.XLAtrKlasaNagInfo_20251 attributeClassInfo = new cdn_api.XLAtrKlasaNagInfo_20251();
            attributeClassInfo.Wersja = AxcService.APIVersion;
            attributeClassInfo.Nazwa = attributeClass.Name;
            attributeClassInfo.Typ = attributeClass.ClassTypeId;

            attributeClassInfo.Opis = attributeClass.Description;
            // Wielowart is set only when MenyValue is exactly 1; any other value leaves the field
            // as the new info object has it.
            if (attributeClass.MenyValue == 1)
            {
                attributeClassInfo.Wielowart = attributeClass.MenyValue;
            }

            // Stays null when checkIfExists is false, so in that case the class is always created.
            // GetAttributeClassId matches the name exactly and takes the first id found.
            int? attributeClassId = null;
            if (checkIfExists)
            {
                attributeClassId = GetAttributeClassId(attributeClass.Name);
            }
            if (attributeClassId == null)
            {
                int result = cdn_api.cdn_api.XLAtrNowaKlasa(
                AxcService.SessionId,
                ref API_OR_SQL,
                attributeClassInfo);
                // After validation, the new class id is read from attributeClassInfo.ID, which the
                // API call fills.
                AxcExceptionService.Validate(ValidateFuntions.AtrNowaKlasa, result, attributeClass.Name);
                attributeClass.Id = attributeClassInfo.ID;
                // AtK_eSklep is set to 0 by a direct UPDATE on the row just created; the id is an
                // int, so it is formatted into the SQL text. Zero affected rows means the class
                // row was not found and raises an exception.
                string sql = $"UPDATE [CDN].[AtrybutyKlasy] " +
                    $" SET [AtK_eSklep] = 0" +
                    $" WHERE " +
                    $" [AtK_ID] = {attributeClass.Id}";

                int rowAffected = AxcDatabaseService.GetXLDataBase(true).ExecuteCommand(sql);
                if (rowAffected == 0) //niestety bez tego nie zmienia
                    throw new Exception("Błąd zmiany AtK_eSklep na klasie atrybutu rowAffected == 0");

                // The description is written again by SQL as the {0} parameter of ExecuteCommand,
                // cut to its first 255 characters; a 300-character text keeps characters 0 to 254.
                // A blank description skips this update.
                if (!string.IsNullOrWhiteSpace(attributeClass.Description))
                {
                    sql = $"UPDATE [CDN].[AtrybutyKlasy] " +
                    $" SET [AtK_Opis] = {{0}}" +
                    $" WHERE " +
                    $" [AtK_ID] = {attributeClass.Id}";

                    rowAffected = AxcDatabaseService.GetXLDataBase(true).ExecuteCommand(sql, attributeClass.Description.Length > 255 ? attributeClass.Description.Substring(0, 255) : attributeClass.Description);
                    if (rowAffected == 0) //to na wszelki wypadek
                        throw new Exception("Błąd zmiany opisu na klasie atrybutu rowAffected == 0");
                }

                return true;
            }
            // An existing class was found: only its id is copied back and nothing is changed in
            // the database.
            attributeClass.Id = attributeClassId;
            return false;
        }

        /// <summary>
        /// Deletes one object's value for one class. Returns false for a null attribute or when no
        /// row matches, and throws when the object GID is missing or both class id and name are
        /// missing. For multi-value classes the matching AtrybutyHist rows, found by object key and
        /// class id, are deleted too; both deletes are sent in the single SubmitChanges below.
        /// </summary>
        public static bool Remove(AxcAttribute attribute)
        {
            if (attribute == null)
                return false;

            if (attribute.ObjectGID == null)
                throw new Exception("Nie przekazano AxcGID");

            if (attribute.ClassId == null && string.IsNullOrWhiteSpace(attribute.ClassName))
                throw new Exception("Brak ClassId i ClassName");

            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase())
            {
                // The class is loaded together with the attribute so AtK_Wielowart can be read
                // below; GetDbAttribute sets the same option again.
                DataLoadOptions dataLoad = new DataLoadOptions();
                dataLoad.LoadWith<Atrybuty>(a => a.AtrybutyKlasy);
                xLDataContext.LoadOptions = dataLoad;

                Atrybuty attributeDB = GetDbAttribute(attribute, xLDataContext);
                if (attributeDB != null)
                {
                    if (attributeDB.AtrybutyKlasy.AtK_Wielowart == 1)
                    {
                        var atrHistory = xLDataContext.AtrybutyHists.Where(hia => hia.AtH_ObiNumer == attributeDB.Atr_ObiNumer &&
                        hia.AtH_ObiTyp == attributeDB.Atr_ObiTyp &&
                        hia.AtH_ObiFirma == attributeDB.Atr_ObiFirma &&
                        hia.AtH_ObiLp == attributeDB.Atr_ObiLp &&
                        hia.AtH_ObiSubLp == attributeDB.Atr_ObiSubLp &&
                        hia.AtH_AtkId == attributeDB.Atr_AtkId).ToList();

                        if (atrHistory.Any())
                            xLDataContext.AtrybutyHists.DeleteAllOnSubmit(atrHistory);
                    }

                    xLDataContext.Atrybuties.DeleteOnSubmit(attributeDB);

                    xLDataContext.SubmitChanges();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Saves without forcing, so Add uses the API whenever a session is logged in.
        /// </summary>
        public static void Save(AxcAttribute attribute)
        {
            Save(attribute, false);
        }

        /// <summary>
        /// Inserts or updates an attribute value. force is passed to Add as forceSQLInsert and
        /// matters only when no row exists yet. A GIDFirma of zero or less is replaced on the
        /// caller's ObjectGID with AxcService.GIDFirma, so the passed object changes.
        /// </summary>
        public static void Save(AxcAttribute attribute, bool force)
        {
            if (attribute == null)
                return;

            if (!AxcGID.IsGidOk(attribute.ObjectGID))
                throw new Exception($"Nieprawidłowy gid atrybutu. ClassId={attribute.ClassId}, ClassName={attribute.ClassName}, Value={attribute.Value}");

            if (attribute.ObjectGID.GIDFirma <= 0)
            {
                attribute.ObjectGID.GIDFirma = AxcService.GIDFirma;
                if (attribute.ObjectGID.GIDFirma <= 0)
                    throw new Exception($"Nieprawidłowa wartość dla GIDFirma '{attribute.ObjectGID.GIDFirma}'");
            }

            // A null Value stops the save even for multi-value classes, whose Value is otherwise
            // used only when Add creates the row.
            if (attribute.Value == null)
                throw new Exception($"Atrybut nie posiada przypisanej wartości");

            if (attribute.ClassId == null && string.IsNullOrWhiteSpace(attribute.ClassName))
                throw new Exception("Nazwa lub id klasy atrubutu jest wymagane");

            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase())
            {
                DataLoadOptions dataLoad = new DataLoadOptions();
                dataLoad.LoadWith<Atrybuty>(a => a.AtrybutyKlasy);
                xLDataContext.LoadOptions = dataLoad;

                Atrybuty attriubuteDB = GetDbAttribute(attribute, xLDataContext);

                // There are three cases. With no row yet, Add inserts one. For a single-value
                // class, Atr_Wartosc is overwritten. For an existing multi-value row, Value is not
                // written here; only the ValueList block below changes it.
                if (attriubuteDB == null)
                {
                    Add(attribute, force);
                }
                else if (attriubuteDB.AtrybutyKlasy.AtK_Wielowart == 0)
                {
                    attriubuteDB.Atr_Wartosc = attribute.Value;
                    xLDataContext.SubmitChanges();
                }

                // ValueList is applied only to multi-value classes and is ignored for single-value
                // ones. When the row was just inserted, it is looked up again in this context so
                // its Atr_Id and class are available.
                if (attribute.ValueList != null && attribute.ValueList.Any())
                {
                    if (attriubuteDB == null)
                    {
                        attriubuteDB = GetDbAttribute(attribute, xLDataContext);
                    }
                    if (attriubuteDB != null && attriubuteDB.AtrybutyKlasy.AtK_Wielowart == 1)
                    {
                        // The main value of a multi-value attribute becomes a fixed text followed
                        // by the number returned by GetCurrentClarionDateTime_1990_01_01_sec; the
                        // actual values live in AtrybutyHist.
                        attriubuteDB.Atr_Wartosc = $"<...>  time:" + AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();

                        // All existing history rows for this object and class are deleted and
                        // rebuilt from ValueList, so the list replaces the stored values rather
                        // than extending them.
                        var atrHistory = xLDataContext.AtrybutyHists.Where(hia => hia.AtH_ObiNumer == attriubuteDB.Atr_ObiNumer &&
                        hia.AtH_ObiTyp == attriubuteDB.Atr_ObiTyp &&
                        hia.AtH_ObiFirma == attriubuteDB.Atr_ObiFirma &&
                        hia.AtH_ObiLp == attriubuteDB.Atr_ObiLp &&
                        hia.AtH_ObiSubLp == attriubuteDB.Atr_ObiSubLp &&
                        hia.AtH_AtkId == attriubuteDB.Atr_AtkId).ToList();

                        if (atrHistory.Any())
                            xLDataContext.AtrybutyHists.DeleteAllOnSubmit(atrHistory);

                        // The next AtH_AtHID is the table-wide maximum plus one, or 1 on an empty
                        // table; a maximum of 41 gives 42, and three values get 42, 43 and 44. The
                        // query runs before SubmitChanges, so the rows deleted above still count
                        // toward the maximum.
                        int currentMaxAtHID = xLDataContext.ExecuteQuery<int>("SELECT ISNULL(MAX(AtH_AtHID), 0) + 1 FROM CDN.AtrybutyHist", new object[] { }).FirstOrDefault();
                        List<AtrybutyHist> historicAttributes = GetDBHistoricAttriubtes(attribute, attriubuteDB, currentMaxAtHID);

                        xLDataContext.AtrybutyHists.InsertAllOnSubmit(historicAttributes);

                        // The deletes, the new Atr_Wartosc and the inserts are all sent in this
                        // one SubmitChanges.
                        xLDataContext.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Links an attribute class (IdAtr) to a GID type and element through XLAtrObiekt with
        /// second argument 1, returning true after Validate. With checkIfExists, an existing
        /// AtrybutyObiekty row for the same class, type and element returns false without calling
        /// the API.
        /// </summary>
        public static bool AddObjectToClass(AxcAttribuuteClassToObject atrCTO, bool checkIfExists = false)
        {
            cdn_api.XLAtrObiektInfo_20251 atrObiect = new cdn_api.XLAtrObiektInfo_20251();
            atrObiect.Wersja = AxcService.APIVersion;
            atrObiect.AtkID = atrCTO.IdAtr;
            atrObiect.GIDTyp = atrCTO.GidTyp;
            atrObiect.Element = atrCTO.Element;

            if (checkIfExists && AttributeClassAddedToObject(atrCTO.IdAtr, atrCTO.GidTyp, atrCTO.Element))
            {
                return false;
            }
            int result = cdn_api.cdn_api.XLAtrObiekt(atrObiect, 1);
            AxcExceptionService.Validate(ValidateFuntions.AtrObiekt, result, null, atrCTO);

            return true;
        }

        /// <summary>
        /// Inserts a new attribute value. The API path runs only when AxcService.IsLogged is true
        /// and forceSQLInsert is false; otherwise a raw INSERT into CDN.Atrybuty writes the row.
        /// </summary>
        public static void Add(AxcAttribute attribute, bool forceSQLInsert)
        {
            if (AxcService.IsLogged && !forceSQLInsert)
            {
                // The API receives the class by name, so a missing name is read from the class id.
                // ClassId > 0 is false when ClassId is null.
                if (string.IsNullOrWhiteSpace(attribute.ClassName) && attribute.ClassId > 0)
                {
                    //uzupelnenie nazwy klasy (potrzebne do api )
                    attribute.ClassName = GetAttributeClassName(attribute.ClassId.Value);
                }

                cdn_api.XLAtrybutInfo_20251 pAtrybutInfo = new cdn_api.XLAtrybutInfo_20251();
                {
                    pAtrybutInfo.Wersja = AxcService.APIVersion;

                    if (attribute.ObjectGID != null)
                    {
                        pAtrybutInfo.GIDLp = attribute.ObjectGID.GIDLp;
                        pAtrybutInfo.GIDNumer = attribute.ObjectGID.GIDNumer;
                        pAtrybutInfo.GIDTyp = attribute.ObjectGID.GIDTyp;
                        pAtrybutInfo.GIDFirma = attribute.ObjectGID.GIDFirma;
                        pAtrybutInfo.GIDSubLp = attribute.ObjectGID.SubGIDLp;
                    }
                    // A non-null ValueGID overwrites all five GID fields set from ObjectGID just
                    // above, so when both are set the API receives ValueGID.
                    if (attribute.ValueGID != null)
                    {
                        pAtrybutInfo.GIDLp = attribute.ValueGID.GIDLp;
                        pAtrybutInfo.GIDNumer = attribute.ValueGID.GIDNumer;
                        pAtrybutInfo.GIDTyp = attribute.ValueGID.GIDTyp;
                        pAtrybutInfo.GIDFirma = attribute.ValueGID.GIDFirma;
                        pAtrybutInfo.GIDSubLp = attribute.ValueGID.SubGIDLp;
                    }

                    pAtrybutInfo.Klasa = attribute.ClassName;
                    pAtrybutInfo.Wartosc = attribute.Value;

                    if (attribute.OrderType != null)
                        pAtrybutInfo.ZamTyp = (int)attribute.OrderType;


                    // InternalOrder maps true to 8 and false to 4; null leaves ZamRodzaj unset.
                    if (attribute.InternalOrder != null)
                        pAtrybutInfo.ZamRodzaj = ((bool)attribute.InternalOrder ? 8 : 4);

                    int result = cdn_api.cdn_api.XLDodajAtrybut(AxcService.SessionId, pAtrybutInfo);
                    AxcExceptionService.Validate(ValidateFuntions.DodajAtrybut, result, null, attribute, pAtrybutInfo);
                }
            }
            else
            {
                // The SQL path resolves the class id from ClassName when ClassId is null. It
                // ignores ValueGID, OrderType and InternalOrder, and writes 0 to the value-GID
                // columns, Atr_OptimaId and Atr_Grupujacy.
                int? attributeClassId = attribute.ClassId == null ? AxcAttributeService.GetAttributeClassId(attribute.ClassName) : attribute.ClassId.Value;

                if (attributeClassId == null)
                    throw new Exception($"attributeClassId is null ({attribute.ClassName})");

                if (!AxcGID.IsGidOk(attribute.ObjectGID))
                    throw new Exception($"ObjectGID jest wymagany");

                // The ExecuteCommand parameters {0} to {6} are, in order, object type, firm,
                // number, Lp, SubLp, class id and value.
                string sql = @"INSERT INTO [CDN].[Atrybuty]
           ([Atr_ObiTyp]
           ,[Atr_ObiFirma]
           ,[Atr_ObiNumer]
           ,[Atr_ObiLp]
           ,[Atr_ObiSubLp]
           ,[Atr_AtkId]
           ,[Atr_Wartosc]
           ,[Atr_AtrTyp]
           ,[Atr_AtrFirma]
           ,[Atr_AtrNumer]
           ,[Atr_AtrLp]
           ,[Atr_AtrSubLp]
           ,[Atr_OptimaId]
           ,[Atr_Grupujacy])
     VALUES
           ({0}
           ,{1}
           ,{2}
           ,{3}
           ,{4}
           ,{5}
           ,{6}
           ,0
           ,0
           ,0
           ,0
           ,0
           ,0
           ,0)
";

                AxcDatabaseService.GetXLDataBase(true).ExecuteCommand(sql, attribute.ObjectGID.GIDTyp, attribute.ObjectGID.GIDFirma, attribute.ObjectGID.GIDNumer, attribute.ObjectGID.GIDLp, attribute.ObjectGID.SubGIDLp, attributeClassId.Value, attribute.Value);

            }
        }

        /// <summary>
        /// Adds with forceSQLInsert set to false.
        /// </summary>
        public static void Add(AxcAttribute attribute)
        {
            Add(attribute, false);
        }


        /// <summary>
        /// Returns the id of the first class whose name equals className, or null when none
        /// matches; the cast to int? makes a miss give null rather than 0.
        /// </summary>
        public static int? GetAttributeClassId(string className)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyKlasies.Where(ac => ac.AtK_Nazwa == className).Select(ac => (int?)ac.AtK_ID).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the name of the class with this id, or null when no class has it.
        /// </summary>
        public static string GetAttributeClassName(int attributeClassId)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyKlasies.Where(ac => ac.AtK_ID == attributeClassId).Select(ac => ac.AtK_Nazwa).FirstOrDefault();
            }
        }

        /// <summary>
        /// A null argument drops that filter, so with both null the first class of any name is
        /// returned. The name is matched by prefix and the description exactly.
        /// </summary>
        public static int? GetAttributeClassIdStarstWith(string classNameStartsWith, string description)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyKlasies.Where(ac => (classNameStartsWith == null || ac.AtK_Nazwa.StartsWith(classNameStartsWith))
                && (description == null || ac.AtK_Opis == description)
                ).Select(ac => (int?)ac.AtK_ID).FirstOrDefault();
            }
        }

        /// <summary>
        /// Uses the same filter as GetAttributeClassIdStarstWith but returns an AxcAttributeClass
        /// with only Id and Name filled, or null.
        /// </summary>
        public static AxcAttributeClass GetAxcAttributeClassStarstWith(string classNameStartsWith, string description)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyKlasies.Where(ac => (classNameStartsWith == null || ac.AtK_Nazwa.StartsWith(classNameStartsWith))
                && (description == null || ac.AtK_Opis == description)
                ).Select(ac => new AxcAttributeClass { Id = ac.AtK_ID, Name = ac.AtK_Nazwa }).FirstOrDefault();
            }
        }

        /// <summary>
        /// A blank name returns null without a query; a match fills only Id and Name.
        /// </summary>
        public static AxcAttributeClass GetAttributeClassByName(string className)
        {
            if (string.IsNullOrWhiteSpace(className))
                return null;

            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyKlasies.Where(ac => className == ac.AtK_Nazwa)
                    .Select(ac => new AxcAttributeClass { Id = ac.AtK_ID, Name = ac.AtK_Nazwa })
                    .FirstOrDefault();
            }
        }


        /// <summary>
        /// True when the object has at least one attribute row of the class named attr.ClassName;
        /// ClassId is not used.
        /// </summary>
        public static bool ObjectHasAttributeValue(AxcAttribute attr)
        {

            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.Atrybuties.Where(a => a.Atr_ObiTyp == (int)attr.ObjectGID.GIDTyp
                && a.Atr_ObiFirma == attr.ObjectGID.GIDFirma
                && a.Atr_ObiNumer == attr.ObjectGID.GIDNumer
                && a.Atr_ObiLp == (int)attr.ObjectGID.GIDLp
                && a.Atr_ObiSubLp == attr.ObjectGID.SubGIDLp
                && a.AtrybutyKlasy.AtK_Nazwa == attr.ClassName
                ).Any();
            }

        }

        /// <summary>
        /// Reads all attributes of one object. Returns null for a null GID and an empty list when
        /// there are no rows. The query yields one row per single-value attribute and one row per
        /// stored value of a multi-value attribute. Rows with the same class id are merged into one
        /// AxcAttribute whose ValueList collects AtH_Wartosc.
        /// </summary>
        public static List<AxcAttribute> GetAttributesAsAxcObjects(AxcGID objectGid)
        {
            if (objectGid == null)
                return null;

            List<SqlParameter> parameters = new List<SqlParameter> {
                new SqlParameter("@ObiNumer", objectGid.GIDNumer),
                new SqlParameter("@ObiTyp", objectGid.GIDTyp),
                new SqlParameter("@ObiFirma", objectGid.GIDFirma),
                new SqlParameter("@ObiLp", objectGid.GIDLp),
                new SqlParameter("@ObiSubLp", objectGid.SubGIDLp)
            };

            var attributesDt = AxcDatabaseService.GetDataTable(getAttributesSql, parameters);

            if (attributesDt == null || attributesDt.Rows.Count == 0)
            {
                return new List<AxcAttribute>();
            }

            List<AxcAttribute> attriubutes = new List<AxcAttribute>();

            foreach (var attributeRow in attributesDt.AsEnumerable())
            {
                bool addAfter = false;

                AxcAttribute axcAtr = null;
                // Field<T> needs the exact column type (byte for AtK_Wielowart, short for the
                // type, Lp and SubLp columns), otherwise it throws InvalidCastException. A
                // multi-value class 7 with history rows 'A' and 'B' gives one AxcAttribute with
                // ValueList ['A', 'B']. With no history row, the left join leaves AtH_Wartosc null
                // and a null entry is added.
                if (attributeRow.Field<byte>("AtK_Wielowart") == 1)
                {//wielowart
                    axcAtr = attriubutes.FirstOrDefault(a => a.ClassId == attributeRow.Field<int>("Atr_Atkid"));

                    if (axcAtr == null)
                    {
                        axcAtr = new AxcAttribute { ValueList = new List<object>() };
                        addAfter = true;
                    }

                    axcAtr.ValueList.Add(attributeRow.Field<string>("AtH_Wartosc"));
                }
                else
                {
                    axcAtr = new AxcAttribute();
                    addAfter = true;
                }

                // On a merged multi-value attribute these fields are set again for each row; all
                // rows share them, so the result does not change.
                axcAtr.ClassId = attributeRow.Field<int>("Atr_Atkid");
                axcAtr.ClassName = attributeRow.Field<string>("AtK_Nazwa");
                axcAtr.Value = attributeRow.Field<string>("Atr_Wartosc");
                axcAtr.ObjectGID = new AxcGID
                {
                    GIDFirma = attributeRow.Field<int>("Atr_ObiFirma"),
                    GIDLp = attributeRow.Field<short>("Atr_ObiLp"),
                    GIDNumer = attributeRow.Field<int>("Atr_ObiNumer"),
                    GIDTyp = attributeRow.Field<short>("Atr_ObiTyp"),
                    SubGIDLp = attributeRow.Field<short>("Atr_ObiSubLp")
                };

                // ValueGID is filled only when Atr_AtrNumer is positive; otherwise it stays null.
                if (attributeRow.Field<int>("Atr_AtrNumer") > 0)
                {
                    axcAtr.ValueGID = new AxcGID
                    {
                        GIDFirma = attributeRow.Field<int>("Atr_AtrFirma"),
                        GIDLp = attributeRow.Field<short>("Atr_AtrLp"),
                        GIDNumer = attributeRow.Field<int>("Atr_AtrNumer"),
                        GIDTyp = attributeRow.Field<short>("Atr_AtrTyp"),
                        SubGIDLp = attributeRow.Field<short>("Atr_AtrSubLp")
                    };
                }

                // Only newly created objects are added; a merged multi-value attribute is already
                // in the list and was changed in place.
                if (addAfter)
                {
                    attriubutes.Add(axcAtr);
                }
            }

            return attriubutes;
        }


        #region privates
        /// <summary>
        /// The left join to AtrybutyHist applies only to multi-value classes and also requires
        /// AtH_Id = Atr_Id, which GetDBHistoricAttriubtes keeps by copying Atr_Id into AtH_Id.
        /// WITH(NOLOCK) reads without shared locks, so uncommitted rows may appear.
        /// </summary>
        private static string getAttributesSql = @"SELECT 
                                                Atr_id,
                                                Atr_ObiTyp,
                                                Atr_ObiFirma,
                                                Atr_ObiNumer, 
                                                Atr_ObiLp,
                                                Atr_ObiSubLp,
                                                Atr_AtrFirma,
                                                Atr_AtrLp,
                                                Atr_AtrNumer,
                                                Atr_AtrTyp,
                                                Atr_AtrSubLp,
                                                Atr_Atkid,
                                                Atr_Wartosc,
                                                AtK_Nazwa,
                                                AtK_Wielowart,
                                                AtH_Wartosc
                                                FROM
                                                CDN.Atrybuty WITH(NOLOCK)
                                                JOIN CDN.AtrybutyKlasy WITH(NOLOCK) ON Atr_AtkId = AtK_ID
                                                LEFT OUTER JOIN CDN.AtrybutyHist WITH(NOLOCK) ON 
                                                Atr_ObiNumer = AtH_ObiNumer AND Atr_ObiFirma = AtH_ObiFirma AND Atr_ObiTyp = AtH_ObiTyp AND Atr_ObiLp = AtH_ObiLp AND Atr_ObiSubLp = AtH_ObiSubLp AND
                                                Atr_Id=AtH_Id AND AtK_Wielowart = 1
                                                WHERE
                                                Atr_ObiNumer = @ObiNumer AND Atr_ObiTyp = @ObiTyp AND Atr_ObiFirma = @ObiFirma AND Atr_ObiLp = @ObiLp AND Atr_ObiSubLp = @ObiSubLp";

        /// <summary>
        /// True when AtrybutyObiekty already links the class to the GID type and element; the
        /// element defaults to 0.
        /// </summary>
        private static bool AttributeClassAddedToObject(int attrId, int objectGidType, int objectElem = 0)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase(true))
            {
                return xLDataContext.AtrybutyObiekties.Where(ao => ao.AtO_AtKId == attrId && ao.AtO_GIDTyp == objectGidType && ao.AtO_Element == objectElem)
                    .Any();
            }
        }

        /// <summary>
        /// Builds one AtrybutyHist row per ValueList entry, each keyed to the attribute row's
        /// object, class and Atr_Id. AtH_AtHID counts up from athIdStart, and both timestamps hold
        /// the 1-based position. For start 42 and values ['x', 'y'], the ids are 42 and 43 and the
        /// timestamps 1 and 2. The operator fields use gtiCdnOpeKarty, the object's firm and
        /// AxcService.CurrentOperatorId.
        /// </summary>
        private static List<AtrybutyHist> GetDBHistoricAttriubtes(AxcAttribute axcAttribute, Atrybuty dbAttribute, int athIdStart)
        {
            List<AtrybutyHist> historicAtrs = new List<AtrybutyHist>();

            #region dolozenie atrybutyHist
            for (int i = 0; i < axcAttribute.ValueList.Count; i++)
            {
                var atrH = new AtrybutyHist();

                atrH.AtH_Id = dbAttribute.Atr_Id;
                atrH.AtH_ObiFirma = dbAttribute.Atr_ObiFirma;
                atrH.AtH_ObiLp = dbAttribute.Atr_ObiLp;
                atrH.AtH_ObiNumer = dbAttribute.Atr_ObiNumer;
                atrH.AtH_ObiTyp = dbAttribute.Atr_ObiTyp;
                atrH.AtH_ObiSubLp = dbAttribute.Atr_ObiSubLp;
                atrH.AtH_AtkId = dbAttribute.Atr_AtkId;
                atrH.AtH_AtrTyp = 0;
                atrH.AtH_AtrFirma = 0;
                atrH.AtH_AtrNumer = 0;
                atrH.AtH_AtrLp = 0;
                atrH.AtH_AtrSubLp = 0;
                atrH.AtH_TimeStamp = i + 1;
                atrH.AtH_OpeTyp = (short)GIDTypes.gtiCdnOpeKarty;
                atrH.AtH_OpeFirma = dbAttribute.Atr_ObiFirma;
                atrH.AtH_OpeNumer = AxcService.CurrentOperatorId;
                atrH.AtH_OpeLp = 0;
                atrH.AtH_TimeStampDo = (i + 1);
                atrH.AtH_AtHID = athIdStart;

                // Each value is converted to text with ToString and cut to 100 characters; a null
                // entry throws NullReferenceException here.
                var val = axcAttribute.ValueList[i].ToString();
                if (val.Length > 100)
                    val = val.Substring(0, 100);

                atrH.AtH_Wartosc = val;
                historicAtrs.Add(atrH);
                athIdStart++;
            }
            #endregion

            return historicAtrs;
        }


        /// <summary>
        /// True when GetDbAttribute finds a row; if several rows match, SingleOrDefault throws
        /// instead.
        /// </summary>
        public static bool AttributeExists(AxcAttribute attribute)
        {
            using (DataClassesXLDataContext xLDataContext = AxcDatabaseService.GetXLDataBase())
            {
                return GetDbAttribute(attribute, xLDataContext) != null;
            }
        }

        /// <summary>
        /// Finds the stored row by the object's number, type, Lp and SubLp plus the class. The
        /// class matches by ClassName when it is not blank, or by ClassId when set; with both
        /// given, either match counts. Returns null when nothing matches, and SingleOrDefault
        /// throws InvalidOperationException when several rows match. The class is eager-loaded
        /// because callers read AtrybutyKlasy.AtK_Wielowart.
        /// </summary>
        private static Atrybuty GetDbAttribute(AxcAttribute axcAttribute, DataClassesXLDataContext dataContext)
        {
            DataLoadOptions dataLoadOptions = new DataLoadOptions();
            dataLoadOptions.LoadWith<Atrybuty>(a => a.AtrybutyKlasy);
            dataContext.LoadOptions = dataLoadOptions;

            var atrDB = dataContext.Atrybuties.Where(atr => atr.Atr_ObiNumer == axcAttribute.ObjectGID.GIDNumer
                                                       && atr.Atr_ObiTyp == (int)axcAttribute.ObjectGID.GIDTyp
                                                       && atr.Atr_ObiLp == (int)axcAttribute.ObjectGID.GIDLp
                                                       && atr.Atr_ObiSubLp == axcAttribute.ObjectGID.SubGIDLp
                                                       && ((!string.IsNullOrWhiteSpace(axcAttribute.ClassName) && atr.AtrybutyKlasy.AtK_Nazwa == axcAttribute.ClassName) || (axcAttribute.ClassId != null && atr.Atr_AtkId == axcAttribute.ClassId)))
                                                   .SingleOrDefault();
            return atrDB;
        }


        #endregion
    }
}
