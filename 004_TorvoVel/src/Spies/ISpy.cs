/*
 * Declares one logged action with a user, an object reference and object JSON. The action type
 * appears both as ActionTypeId and as a SpyActionTypes value.
 */
using TorvoVel.Enums;
using System;

namespace TorvoVel.Spies
{
    public interface ISpy
    {
        int Id { get; set; }
        DateTime CreateDate { get; set; }
        int? UserId { get; set; }
        int ActionTypeId { get; set; }
        int? ObjectId { get; set; }
        int? ObjectTypeId { get; set; }
        string Message { get; set; }
        string ObjectJson { get; set; }
        string Login { get; set; }
        SpyActionTypes ActionType { get; set; }
    }
}
