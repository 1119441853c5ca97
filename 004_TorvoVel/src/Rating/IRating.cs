/*
 * Internal rating record: a star count and text content under a nick and email, with a status and
 * date, and links by id to customer, offer and integration.
 */
using System;
using TorvoVel.Enums;

namespace TorvoVel.Rating
{
    interface IRating
    {
            int Id { get; set; }
            DateTime DateTime{get;set;}
            string Nick{get;set;}
            string Email{get;set;}
            Status Status{get;set;}
            string Content{get;set;}
            int Stars{get;set;}
            int CustomerId{get;set;}
            int OfferId{get;set;}
            int IntegrationId{get;set;}
    }
}
