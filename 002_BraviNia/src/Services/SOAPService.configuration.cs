/*
 * Exposes the service's settings, version, health check, update upload and ERP dictionaries to
 * SOAP clients. Every method except Hello logs the request, checks the user and password,
 * delegates to RalroZa.Settings, atom or the file system, logs the answer and maps failures to
 * sentinels: "-2", -2 or null for a failed login and "-1", -1 or null for an error. GetGroup and
 * GetGroupCurrentVersion also put the message into their error out parameter. UpdateWebservice
 * wraps its outcome in an AResponse, and GetInternationalData answers "-3" when there is no data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using RalroZa;
using RalroZa.Custom_Objects;

namespace BraviNia.Services
{
    /// <summary>
    /// Configuration, version and the ERP's dictionaries. The configuration is RalroZa.Settings,
    /// read from and written to BraviNia.exe.config.
    /// </summary>
    partial class SOAPService : ISOAPService
    {
        #region configuration

        public string GetConfigurationJSON(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetConfigurationJSON");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetConfigurationJSON", "błąd logowania");
                return "-2";
            }
            try
            {
                // The JSON form of the same object GetConfiguration returns, in the shape
                // SetConfigurationJSON reads back.
                string json = JsonConvert.SerializeObject(RalroZa.Settings.getSettingsSOAP());
                say(sayTpyes.zwracam, user, "GetConfigurationJSON");
                return json;
            }
            catch (Exception ex)
            {
                sayException(user, "GetConfigurationJSON", ex);
                return "-1";
            }
        }

        public SettingsSOAP GetConfiguration(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetConfiguration");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetConfiguration", "błąd logowania");
                // Methods that return objects give null for a failed login and for an error alike,
                // so only the log tells them apart.
                return null;
            }
            try
            {
                SettingsSOAP settings = RalroZa.Settings.getSettingsSOAP();
                say(sayTpyes.zwracam, user, "GetConfiguration");
                return settings;
            }
            catch (Exception ex)
            {
                sayException(user, "GetConfiguration", ex);
                return null;
            }
        }

        public int SetConfigurationJSON(string user, string password, string settingsJSON)
        {
            say(sayTpyes.odbieram, user, "SetConfigurationJSON");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SetConfigurationJSON", "błąd logowania");
                return -2;
            }
            try
            {
                // Malformed JSON throws here and a JSON null yields no object; both end as -1
                // without touching the settings.
                SettingsSOAP settings = JsonConvert.DeserializeObject<SettingsSOAP>(settingsJSON);
                if (settings == null)
                    throw new Exception("Brak wymaganego parametru 'settingsJSON'");
                // Applied and saved only when its VersionHash differs from the current one.
                RalroZa.Settings.setSettings(settings);
                say(sayTpyes.zwracam, user, "SetConfigurationJSON", "1");
                return 1;
            }
            catch (Exception ex)
            {
                sayException(user, "SetConfigurationJSON", ex);
                return -1;
            }
        }

        public int SetConfiguration(string user, string password, SettingsSOAP settingsSOAP)
        {
            say(sayTpyes.odbieram, user, "SetConfiguration");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SetConfiguration", "błąd logowania");
                return -2;
            }
            try
            {
                if (settingsSOAP == null)
                    throw new Exception("Brak wymaganego parametru 'settingsSOAP'");
                // Goes through the same setSettings call as SetConfigurationJSON, so the same
                // apply-and-save rule holds.
                RalroZa.Settings.setSettings(settingsSOAP);
                say(sayTpyes.zwracam, user, "SetConfiguration", "1");
                return 1;
            }
            catch (Exception ex)
            {
                sayException(user, "SetConfiguration", ex);
                return -1;
            }
        }

        public string GetSpecificConfigurationSetting(string user, string password, string settingName)
        {
            say(sayTpyes.odbieram, user, "GetSpecificConfigurationSetting", settingName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSpecificConfigurationSetting", "błąd logowania");
                return "-2";
            }
            try
            {
                // The setting's value is returned as is, and on failure only the exception message
                // is logged.
                string value = RalroZa.Settings.getSpecificSetting(settingName);
                say(sayTpyes.zwracam, user, "GetSpecificConfigurationSetting", value);
                return value;
            }
            catch (Exception ex)
            {
                sayException(user, "GetSpecificConfigurationSetting", ex.Message);
                return "-1";
            }
        }

        public int SetSpecificConfigurationSetting(string user, string password, string settingName, string settingValue)
        {
            // Only the setting's name is logged on receipt, not its value.
            say(sayTpyes.odbieram, user, "SetSpecificConfigurationSetting", settingName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SetSpecificConfigurationSetting", "błąd logowania");
                return -2;
            }
            try
            {
                RalroZa.Settings.setSpecificSetting(settingName, settingValue);
                say(sayTpyes.zwracam, user, "SetSpecificConfigurationSetting", "1");
                return 1;
            }
            catch (Exception ex)
            {
                sayException(user, "SetSpecificConfigurationSetting", ex.Message);
                return -1;
            }
        }

        #endregion

        #region service

        public string Hello()
        {
            // Needs no login and logs an empty user, so any caller can use it to see that the
            // service answers.
            say(sayTpyes.odbieram, "", "Hello");
            return "Hello";
        }

        public string GetVersion(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetVersion");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetVersion", "błąd logowania");
                return "-2";
            }
            string version = WelbelioSOAPCore.VersionHelper.GetDisplayVersion();
            say(sayTpyes.zwracam, user, "GetVersion", version);
            return version;
        }

        /// <summary>
        /// The web service's own clock; the setup wizard calls it to see that the service answers.
        /// </summary>
        public DateTime? GetServerTimestamp(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetServerTimestamp");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetServerTimestamp", "błąd logowania");
                return null;
            }
            // The service host's local clock, not the database clock the diff counts use; null is
            // kept for a failed login.
            DateTime now = DateTime.Now;
            say(sayTpyes.zwracam, user, "GetServerTimestamp", now.ToString());
            return now;
        }

        /// <summary>
        /// Stores the update package sent by the client in the Update folder beside the program,
        /// under a name with the time of receipt. With uninstallOldBefore the packages stored by
        /// earlier calls are removed first.
        /// </summary>
        public AResponse UpdateWebservice(string user, string password, byte[] fileContent, bool uninstallOldBefore)
        {
            say(sayTpyes.odbieram, user, "UpdateWebservice");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "UpdateWebservice", "błąd logowania");
                return RalroZaService.getRespose(false, "Błąd logowania", -2);
            }
            try
            {
                // A missing or empty package answers the -3 error response before anything in the
                // Update folder is touched.
                if (fileContent == null || fileContent.Length == 0)
                    throw new Exception("Brak wymaganego parametru 'fileContent'");

                string updateFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update");
                // With uninstallOldBefore the whole folder and everything in it is deleted
                // recursively; CreateDirectory then recreates it and does nothing when it already
                // exists.
                if (uninstallOldBefore && Directory.Exists(updateFolder))
                    Directory.Delete(updateFolder, true);
                Directory.CreateDirectory(updateFolder);

                // The name has one-second resolution (yyyyMMddHHmmss), so two uploads in the same
                // second write the same path and WriteAllBytes replaces the first.
                string fileName = Path.Combine(updateFolder, "BraviNia_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip");
                File.WriteAllBytes(fileName, fileContent);
                say(sayTpyes.zwracam, user, "UpdateWebservice", fileName);
                // The success response carries the full path of the stored file.
                return RalroZaService.getRespose(true, fileName);
            }
            catch (Exception ex)
            {
                sayException(user, "UpdateWebservice", ex);
                return RalroZaService.getRespose(false, ex.Message, -3);
            }
        }

        #endregion

        #region dictionaries

        public string GetTaxRateList(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetTaxRateList");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetTaxRateList", "błąd logowania");
                return "-2";
            }
            try
            {
                // The count is logged before the rates are serialized to JSON; an empty collection
                // still succeeds, as "[]".
                var rates = atom.GetVatRateList();
                say(sayTpyes.zwracam, user, "GetTaxRateList", rates.Count.ToString());
                return JsonConvert.SerializeObject(rates);
            }
            catch (Exception ex)
            {
                sayException(user, "GetTaxRateList", ex);
            }
            // Reached only after an exception, since the success path returns inside the try.
            say(sayTpyes.zwracam, user, "GetTaxRateList", "-1 Błąd funkcji");
            return "-1";
        }

        public List<PriceType> GetPriceTypes(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetPriceTypes");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetPriceTypes", "błąd logowania");
                return null;
            }
            try
            {
                var priceTypes = atom.GetPriceTypes();
                say(sayTpyes.zwracam, user, "GetPriceTypes", priceTypes.Count.ToString());
                return priceTypes;
            }
            catch (Exception ex)
            {
                sayException(user, "GetPriceTypes", ex);
                return null;
            }
        }

        public string GetInternationalData(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetInternationalData");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetInternationalData", "błąd logowania");
                return "-2";
            }
            try
            {
                DataTable internationalData = atom.getInternationalData(string.Empty);
                // A null or empty table answers "-3" rather than an empty document.
                if (internationalData == null || internationalData.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, "GetInternationalData", "-3 Brak danych");
                    return "-3";
                }
                var returnDocument = DataTableToInternationalDataXml(internationalData);
                say(sayTpyes.zwracam, user, "GetInternationalData", internationalData.Rows.Count.ToString());
                // The declaration is written first, on its own line, followed by the document's
                // text.
                return returnDocument.Declaration.ToString() + Environment.NewLine + returnDocument.ToString();
            }
            catch (Exception ex)
            {
                sayException(user, "GetInternationalData", ex);
            }
            say(sayTpyes.zwracam, user, "GetInternationalData", "-1 Błąd funkcji");
            return "-1";
        }

        /// <summary>
        /// The ERP operators whose Windows account (SID and name) is the given one.
        /// </summary>
        public OperatorUserData[] AuthenticateUserByNT(string user, string password, string ntName, string ntSid)
        {
            say(sayTpyes.odbieram, user, "AuthenticateUserByNT", ntName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "AuthenticateUserByNT", "błąd logowania");
                return null;
            }
            try
            {
                // The SID is passed first and the name second, the reverse of this method's
                // parameter order.
                var operators = atom.AuthenticateAuthenticateUserByNT(ntSid, ntName);
                say(sayTpyes.zwracam, user, "AuthenticateUserByNT", operators.Length.ToString());
                return operators;
            }
            catch (Exception ex)
            {
                sayException(user, "AuthenticateUserByNT", ex);
                return null;
            }
        }

        /// <summary>
        /// The article groups' version: the time of their last change. A client fetches GetGroup
        /// again when it changes.
        /// </summary>
        public string GetGroupCurrentVersion(string user, string password, out string error)
        {
            error = null;
            say(sayTpyes.odbieram, user, "GetGroupCurrentVersion");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetGroupCurrentVersion", "błąd logowania");
                error = "Błąd logowania";
                return null;
            }
            try
            {
                // With no version the answer is null and error stays null, which tells it apart
                // from a failure, where error holds the message.
                string version = atom.GetGroupCurrentVersion()?.ToString();
                say(sayTpyes.zwracam, user, "GetGroupCurrentVersion", version);
                return version;
            }
            catch (Exception ex)
            {
                sayException(user, "GetGroupCurrentVersion", ex);
                error = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The article groups as a flat list; ParentId builds the tree.
        /// </summary>
        public List<AGroup> GetGroup(string user, string password, out string error)
        {
            error = null;
            say(sayTpyes.odbieram, user, "GetGroup");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetGroup", "błąd logowania");
                error = "Błąd logowania";
                return null;
            }
            try
            {
                // Each row needs Id, ParentId, Code and Name; a missing column or a DBNull in Id
                // or ParentId throws, so the whole list fails and error carries the message.
                List<AGroup> groups = atom.GetGroup().AsEnumerable().Select(r => new AGroup
                {
                    Id = Convert.ToInt32(r["Id"]),
                    ParentId = Convert.ToInt32(r["ParentId"]),
                    Code = r["Code"].ToString(),
                    Name = r["Name"].ToString()
                }).ToList();
                say(sayTpyes.zwracam, user, "GetGroup", groups.Count.ToString());
                return groups;
            }
            catch (Exception ex)
            {
                sayException(user, "GetGroup", ex);
                error = ex.Message;
                return null;
            }
        }

        #endregion
    }
}
