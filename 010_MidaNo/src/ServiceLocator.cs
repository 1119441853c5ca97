/*
 * Maps requested interface or base types to concrete implementations and creates one shared
 * instance per requested type. At construction it parses a setting of semicolon-separated pairs,
 * each a file name and a variant name split by a space. It then scans the executable's folder for
 * a file whose name is listed and registers either the Optima or the XL family of settings,
 * database, ERP-info and setup-form types. GetService builds the mapped type on first request and
 * returns the cached object afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MidaNo.Interfaces;
using MidaNo.ServiceOptima;
using MidaNo.ServiceXL;
using System.Reflection;

namespace MidaNo
{
    class ServiceLocator : IServiceLocator
    {
        /// <summary>
        /// Requested type to implementation type; filled only by BuildServiceTypesMap.
        /// </summary>
        private IDictionary<Type, Type> servicesType;

        /// <summary>
        /// Created objects keyed by requested type, so repeated GetService&lt;T&gt; calls for one T
        /// share a single object.
        /// </summary>
        private IDictionary<Type, object> instantiatedServices;

        internal ServiceLocator()
        {
            servicesType = new Dictionary<Type, Type>();
            instantiatedServices = new Dictionary<Type, object>();
            // Runs last because it writes into the dictionary created above.
            BuildServiceTypesMap();
        }

        public T GetService<T>()
        {
            if (instantiatedServices.ContainsKey(typeof(T)))
            {
                return (T)instantiatedServices[typeof(T)];
            }
            else
            {
                try

                {
                    // The mapped type needs a public parameterless constructor; an unregistered T
                    // makes the indexer throw KeyNotFoundException, caught below.
                    T service = (T)servicesType[typeof(T)].GetConstructor(new Type[0]).Invoke(null);
                    instantiatedServices.Add(new KeyValuePair<Type, object>(typeof(T), service));
                    return service;
                }
                catch (KeyNotFoundException)
                {
                    // Also reached for every type when the switch below registered nothing.
                    throw new ApplicationException("The requested service is not registered");
                }
            }
        }

        private void BuildServiceTypesMap()
        {
            // For example "a.exe X;b.exe Y" gives the entries "a.exe X" and "b.exe Y".
            List<string> availableAplicationsText = new List<string>(Properties.Settings.Default.AplicationSearchProgramsAndNames.Split(';'));
            Dictionary<string, string> availableAplications = new Dictionary<string, string>();
            // Variant used when no listed file is found in the folder.
            string result="WebserviceOptima";

            foreach (var availableAplicationText in availableAplicationsText)
            {
                var appTabl = availableAplicationText.Split(' ');
                // Each entry needs a space, or appTabl[1] throws; a repeated file name makes Add
                // throw.
                availableAplications.Add(appTabl[0],appTabl[1]);
            }

            var allPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var allFiles = new List<string>(Directory.GetFiles(allPath));
            foreach (string file in allFiles)
            {
                var fileName = Path.GetFileName(file);

                string found;
                // Exact, case-sensitive file-name match; the loop stops at the first listed file
                // in directory order.
                if (availableAplications.TryGetValue(fileName, out found))
                {
                    result = found;
                    break;
                }

            }

            switch (result)
            {
                case "WebserviceOptima":
                case "TalderixOptimaWebService":
                    servicesType.Add(typeof(ISettingsService), typeof(ServiceOptima.SettingsService));
                    servicesType.Add(typeof(IDatabaseService), typeof(ServiceOptima.DatabaseService));
                    servicesType.Add(typeof(IErpInfoService), typeof(ServiceOptima.ErpInfoService));
                    servicesType.Add(typeof(FormWebserviceSetupBase), typeof(FormWebserviceSetupOptima));
                    break;
                case "WebserviceXL":
                case "TalderixXLWebService":
                    servicesType.Add(typeof(ISettingsService), typeof(ServiceXL.SettingsService));
                    servicesType.Add(typeof(IDatabaseService), typeof(ServiceXL.DatabaseService));
                    servicesType.Add(typeof(IErpInfoService), typeof(ServiceXL.ErpInfoService));
                    servicesType.Add(typeof(FormWebserviceSetupBase), typeof(FormWebserviceSetupXL));
                    break;
                // An unknown variant leaves the map empty.
                default:
                    break;
            }
        }
    }
}
