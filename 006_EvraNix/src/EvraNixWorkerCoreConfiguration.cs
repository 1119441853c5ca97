/*
 * Holds worker settings: the raw configuration entries plus switches and a custom text condition
 * that control how tasks are fetched and held. All are plain settable properties with no checks.
 */
using EvraNix.Service;
using System.Collections.Generic;

namespace EvraNix
{
    public class EvraNixWorkerCoreConfiguration
    {

        public EvraNixWorkerCoreConfiguration()
        {
            // The list starts empty, so it is never null unless a caller assigns null.
            ConfigurationRawItems = new List<EvraNixConfiguration>();
        }

        #region  ConfigurationRawItems
        public List<EvraNixConfiguration> ConfigurationRawItems { get; set; }
        #endregion

        #region WelbelioWFGetTaskUseCustomWhereCondition
        public bool WelbelioWFGetTaskUseCustomWhereCondition { get; set; }
        #endregion

        #region WelbelioWFGetTaskCustomWhereConditionActive
        public bool WelbelioWFGetTaskCustomWhereConditionActive { get; set; }
        #endregion

        #region WelbelioWFGetTaskCustomWhereConditionContent
        /// <summary>
        /// Null by default; nothing here checks it against the two switches above.
        /// </summary>
        public string WelbelioWFGetTaskCustomWhereConditionContent { get; set; }
        #endregion

        #region WelbelioWFHolds
        public bool WelbelioWFHolds { get; set; }
        #endregion

        #region WelbelioWFGetFreeTaskOrderTaskBySql
        public bool WelbelioWFGetFreeTaskOrderTaskBySql { get; set; }
        #endregion
    }
}
