/*
 * Internal filter for ratings by id, date-time, nick and status; each criterion has a Specified
 * flag beside it.
 */
using System;
using TorvoVel.Enums;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Rate
{
    interface IRatingFilter : IDataFilterSpecification
    {
            int RatingId { get; set; }
            bool RatingIdSpecified{get;set;}
            DateTime DateTime{get;set;}
            bool DateTimeSpecyfied{get;set;}
            String Nick{get;set;}
            bool NickSpecyfied{get;set;}
            Status Status{get;set;}
            bool StatusSpecyfied{get;set;}
    }
}
