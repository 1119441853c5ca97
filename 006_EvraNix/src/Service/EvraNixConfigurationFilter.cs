/*
 * Holds optional criteria for selecting configuration rows and converts them into SqlClient
 * parameters. Each nullable property is sent through GetObjectOrDBNull, while AllAccounts goes out
 * as its own bool, false unless set.
 */
using EvraNix.Extenstions;
using System;
using System.Collections.Generic;

namespace EvraNix.Service
{
    [Serializable]
    public class EvraNixConfigurationFilter
    {
        public string Code { get; set; }

        public string CodeStartWith { get; set; }

        public int? ModuleId { get; set; }

        public int? AccountId { get; set; }

        public bool AllAccounts { get; set; } = false;

        public int? IntValue2 { get; set; }

        public int? IntValue2OrNull { get; set; }

        public List<System.Data.SqlClient.SqlParameter> ToSqlParameters()
        {
            return new List<System.Data.SqlClient.SqlParameter>() {
                new System.Data.SqlClient.SqlParameter("@Code", this.Code.GetObjectOrDBNull()),
                new System.Data.SqlClient.SqlParameter("@CodeStartWith", this.CodeStartWith.GetObjectOrDBNull()),
                new System.Data.SqlClient.SqlParameter("@ModulId", this.ModuleId.GetObjectOrDBNull()),
                new System.Data.SqlClient.SqlParameter("@AccountId", this.AccountId.GetObjectOrDBNull()),
                new System.Data.SqlClient.SqlParameter("@AllAccounts", this.AllAccounts),
                new System.Data.SqlClient.SqlParameter("@IntValue2", this.IntValue2.GetObjectOrDBNull()),
                new System.Data.SqlClient.SqlParameter("@IntValue2OrNull", this.IntValue2OrNull.GetObjectOrDBNull()),
            };
        }
    }
}
