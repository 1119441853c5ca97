/*
 * Records one logged action: when it happened, the user id and login, an optional target object
 * given by id and type id, a message and a JSON snapshot of that object.
 */
using TorvoVel.Enums;
using System;

namespace TorvoVel.Spies.Implementation
{
    public class Spy : ISpy
    {
        #region Properties

        #region Public

        public int Id { get; set; }

        public DateTime CreateDate { get; set; }

        public int? UserId { get; set; }

        public int ActionTypeId { get; set; }

        /// <summary>
        /// A typed view over ActionTypeId with no storage of its own, so setting either property
        /// changes the other. Casting an int to an enum never fails, so an id with no matching
        /// SpyActionTypes member still comes back, as an unnamed value.
        /// </summary>
        public Enums.SpyActionTypes ActionType
        {
            get { return (SpyActionTypes)ActionTypeId; }
            set { ActionTypeId = (int)value; }
        }

        public int? ObjectId { get; set; }

        public int? ObjectTypeId { get; set; }

        public string Message { get; set; }

        public string ObjectJson { get; set; }

        public string Login { get; set; }
        #endregion

        #endregion
    }
}
