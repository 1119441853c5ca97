/*
 * Groups the workflow's status, hold, session, database-context and environment enums, with Polish
 * display labels attached through DescriptionAttribute on most members. GetDescription reads those
 * labels by reflection. GetEndedSessionStatus names the session states that count as ended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvraNix
{
    public static class EvraNixEnums
    {
        public enum TaskStatuses
        {
            [Description("Nieokreślony")]
            Unknown = 0,
            [Description("Oczekujacy")]
            Waiting = 1,
            [Description("Oczekujący (ponawianie)")]
            Waiting_WithReNew = 2,
            [Description("Duplikat")]
            Duplicate = 3,
            [Description("Przetwarzanie")]
            Processing = 4,
            [Description("OK")]
            Finished_OK = 5,
            [Description("OK (ponawianie)")]
            Finished_OK_WithReNew = 6,
            [Description("Anulowany")]
            Canceled = 7,
            [Description("Bład")]
            Finished_Error = 8
        }

        public enum TaskHoldStatuses
        {
            [Description("Ignoruj")]
            Ignore = -1,
            [Description("Wyłączony")]
            Disabled = 0,
            [Description("Włączony")]
            Enabled = 1
        }

        public enum WorkerSessionStatus
        {
            Active = 1,
            Closing = 2,
            Updating = 3,
            UpdatingMaster = 4,
            Finished = 5,
            Terminated = 6,
            ClosingMultiply = 7
        }

        public enum WorkflowDatabaseContext
        {
            [Description("Baza głowna na, której pracuje worker")]
            MainDatabase = 1,

            [Description("Baza współdzielona w wariancie pracy workflow na wielu bazach")]
            SharedDatabase = 2
        }

        /// <summary>
        /// Extension usable on any enum value: the member name locates the matching public static
        /// field, whose DescriptionAttribute supplies the label.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            // GetName returns null for values that match no member, such as an undefined number
            // cast to the enum, which leads to the null result.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    var attr = Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            // Also returned for members without a DescriptionAttribute, such as every
            // WorkerSessionStatus and WorkflowEnvironments member.
            return null;
        }

        /// <summary>
        /// Lazily yields the two terminal session states, Finished and Terminated. Closing,
        /// Updating and the other states are not treated as ended.
        /// </summary>
        public static IEnumerable<WorkerSessionStatus> GetEndedSessionStatus()
        {
            yield return WorkerSessionStatus.Finished;
            yield return WorkerSessionStatus.Terminated;
        }

        public enum WorkflowEnvironments
        {
            Unset,

            Devel,
            Production,
            xDevel,
            xProduction,
            Tests
        }
    }
}
