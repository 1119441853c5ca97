using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TalderixSettingsManager
{
    /// <summary>
    /// Reads and writes the settings of one .config file: appSettings (&lt;add key value/&gt;) and
    /// applicationSettings (&lt;setting name&gt;&lt;value/&gt;&lt;/setting&gt;). initialize loads the file,
    /// the setters change the loaded copy, saveSettings writes it back.
    /// A relative file name is taken from the program's own folder.
    /// </summary>
    public static class SettingsManager
    {
        private static string _fileName;
        private static XDocument _config;

        public static void initialize(string fileName, string path = null)
        {
            if (!string.IsNullOrEmpty(path))
                fileName = Path.Combine(path, fileName);
            else if (!Path.IsPathRooted(fileName))
                fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            _config = XDocument.Load(fileName);
            _fileName = fileName;
        }

        public static void saveSettings()
        {
            _config.Save(_fileName);
        }

        private static XElement findSetting(string key)
        {
            return _config.Descendants("appSettings").Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == key)
                ?? _config.Descendants("setting").FirstOrDefault(e => ((string)e.Attribute("name") ?? (string)e.Attribute("Name")) == key);
        }

        /// <summary>
        /// A missing key reads as an empty string.
        /// </summary>
        public static string getConfigValueString(string key)
        {
            var setting = findSetting(key);
            if (setting == null)
                return string.Empty;
            return setting.Name == "add" ? (string)setting.Attribute("value") ?? string.Empty : setting.Value;
        }

        /// <summary>
        /// Writes into the existing entry; a new key goes into the first applicationSettings group,
        /// or into appSettings when the file has no such group.
        /// </summary>
        public static void setConfigValueString(string key, string newValue)
        {
            var setting = findSetting(key);
            if (setting == null)
                setting = addSetting(key, "String");
            if (setting.Name == "add")
                setting.SetAttributeValue("value", newValue ?? string.Empty);
            else
                setValueElement(setting).Value = newValue ?? string.Empty;
        }

        private static XElement setValueElement(XElement setting)
        {
            var value = setting.Element("value");
            if (value == null)
                setting.Add(value = new XElement("value"));
            return value;
        }

        private static XElement addSetting(string key, string serializeAs)
        {
            XElement setting;
            var group = _config.Descendants("applicationSettings").Elements().FirstOrDefault();
            if (group != null)
            {
                setting = new XElement("setting", new XAttribute("name", key), new XAttribute("serializeAs", serializeAs), new XElement("value"));
                group.Add(setting);
                return setting;
            }
            var appSettings = _config.Root.Element("appSettings");
            if (appSettings == null)
                _config.Root.Add(appSettings = new XElement("appSettings"));
            setting = new XElement("add", new XAttribute("key", key), new XAttribute("value", string.Empty));
            appSettings.Add(setting);
            return setting;
        }

        /// <summary>
        /// A missing key or text that is not a bool reads as false.
        /// </summary>
        public static bool getConfigValueBool(string key)
        {
            return getConfigValueBoolNullable(key) ?? false;
        }

        public static bool getConfigValueBool2(string key)
        {
            return getConfigValueBoolNullable(key) ?? false;
        }

        public static bool? getConfigValueBoolNullable(string key)
        {
            if (bool.TryParse(getConfigValueString(key), out bool value))
                return value;
            return null;
        }

        public static void setConfigValueBool(string key, bool newValue)
        {
            setConfigValueString(key, newValue.ToString());
        }

        /// <summary>
        /// A missing key or text that is not a number reads as 0.
        /// </summary>
        public static int getConfigValueInt(string key)
        {
            return getConfigValueIntNullabe(key) ?? 0;
        }

        public static int? getConfigValueIntNullabe(string key)
        {
            if (int.TryParse(getConfigValueString(key), out int value))
                return value;
            return null;
        }

        public static void setConfigValueInt(string key, int newValue)
        {
            setConfigValueString(key, newValue.ToString());
        }

        /// <summary>
        /// "a;b;c" gives [a, b, c]; an empty value gives null.
        /// </summary>
        public static List<string> getConfigValueSemicolonStringList(string key)
        {
            string input = getConfigValueString(key);
            if (string.IsNullOrWhiteSpace(input))
                return null;
            return input.Split(';').ToList();
        }

        public static void setConfigValueSemicolonStringList(string key, List<string> newValue)
        {
            setConfigValueString(key, newValue == null ? string.Empty : string.Join(";", newValue));
        }

        /// <summary>
        /// "(1,2, 3)" gives [1, 2, 3], the form an SQL IN takes; an empty value gives an empty list.
        /// </summary>
        public static List<int> getConfigValueIntListInRoundBrackets(string key)
        {
            return getConfigValueString(key).Trim().TrimStart('(').TrimEnd(')')
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.Parse(x.Trim())).ToList();
        }

        /// <summary>
        /// An empty list is stored as an empty value, since "()" is no valid SQL IN list.
        /// </summary>
        public static void setConfigValueIntListInRoundBrackets(string key, List<int> newValue)
        {
            setConfigValueString(key, newValue == null || newValue.Count == 0 ? string.Empty : "(" + string.Join(",", newValue) + ")");
        }

        /// <summary>
        /// A setting serialized as Xml: &lt;value&gt;&lt;ArrayOfString&gt;&lt;string&gt;..; a missing key gives null.
        /// </summary>
        public static List<string> getConfigValueListOfStrings(string key)
        {
            var array = findSetting(key)?.Element("value")?.Element("ArrayOfString");
            return array?.Elements("string").Select(x => x.Value).ToList();
        }

        public static void setConfigValueListOfString(string key, List<string> newValue)
        {
            var setting = findSetting(key) ?? addSetting(key, "Xml");
            setValueElement(setting).ReplaceNodes(new XElement("ArrayOfString",
                (newValue ?? new List<string>()).Select(x => new XElement("string", x))));
        }

        /// <summary>
        /// Kept as a list of "id;name" strings.
        /// </summary>
        public static Dictionary<int, string> getConfigValueDictionaryIntString(string key)
        {
            var list = getConfigValueListOfStrings(key);
            if (list == null)
                return null;
            var dictionary = new Dictionary<int, string>();
            foreach (var item in list)
            {
                string[] split = item.Split(new[] { ';' }, 2);
                if (int.TryParse(split[0], out int id))
                    dictionary[id] = split.Length > 1 ? split[1] : string.Empty;
            }
            return dictionary;
        }

        public static void setConfigValueDictionaryIntString(string key, Dictionary<int, string> newValue)
        {
            setConfigValueListOfString(key, (newValue ?? new Dictionary<int, string>()).Select(x => x.Key + ";" + x.Value).ToList());
        }
    }
}
