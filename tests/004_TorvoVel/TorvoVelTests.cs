/*
 * Tests for TorvoVel value helpers: string values read from enum attributes, country code lookup
 * by name or code, and the item display template with single-line and truncated descriptions.
 * Further tests cover the super-user check on authorization metadata, token expiry, and parsing of
 * courier parameter numbers. Every object is built directly, with no database or network. The
 * display test changes a static template and restores it in finally.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Authorization.Implementation;
using TorvoVel.Attribute;
using TorvoVel.Article;
using TorvoVel.Country.Implementation;
using TorvoVel.Document.DocumentStorage.Implementation;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;
using TorvoVel.Shipment.Mapper;
using Xunit;

namespace Tests.TorvoVel
{
    public class TorvoVelTests
    {
        [Fact]
        public void EnumStringValuesAreReadFromTheirAttributes()
        {
            // GetStringValue reads the text attached to an enum member, and the next line expects
            // null for a member that has none.
            Assert.Equal("Do realizacji", DocumentStorageItemRealizationStates.DocumentStorageItemUnrealized.GetStringValue());
            Assert.Null(DocumentStorageRealizationStates.DocumentStorageRealized.GetStringValue());
            Assert.Equal("Gniazdo komasacji", LocalizationFieldType.AssemblingField.GetStringValue());
            Assert.Equal("Wysokie składowanie", LocalizationFieldType.HighRackField.GetStringValue());
            // CountryCode and Url are extensions on the marketplace enum, and GetUrl on the
            // member's integer value must give the same URL.
            Assert.Equal("DE", AmazonMarketplace.Germany.CountryCode());
            Assert.Equal(AmazonMarketplace.Germany.Url(), ((int)AmazonMarketplace.Germany).GetUrl());
            // For -1 the id lookup returns an empty string.
            Assert.Equal(string.Empty, (-1).GetMarketplaceId());
        }

        [Fact]
        public void CountryServiceFindsCodesByNameAndTellsEuMembers()
        {
            var service = new CountryService();
            // A country name and a lowercase three-letter code both resolve to the alpha-2 code.
            Assert.Equal("PL", service.GetCountryCodeISO_Alfa2("Polska"));
            Assert.Equal("DE", service.GetCountryCodeISO_Alfa2("deu"));
            // The input is not trimmed, so a leading space finds nothing. IsPL below, by contrast,
            // accepts spaces around POL.
            Assert.Null(service.GetCountryCodeISO_Alfa2(" PL"));
            Assert.True(service.IsUE("Germany"));
            Assert.False(service.IsUE("NO"));
            Assert.True(service.IsPL(" POL "));
        }

        [Fact]
        public void ItemDisplayJoinsLinesAndTruncatesLongDescriptions()
        {
            // The template is static and shared by all items, so the test sets it first and resets
            // it to null in finally to leave other tests unaffected.
            DocumentStorageItem.SetItemHtmlDisplayStringFormat("{ItemDescriptionSingleLine}|{ItemDescription500}");
            try
            {
                var item = new DocumentStorageItem { ItemDescription = "a\r\nb\nc" };
                // The single-line placeholder turns each CRLF or LF into one space. The 500
                // placeholder leaves short text unchanged.
                Assert.Equal("a b c|a\r\nb\nc", item.ItemHtmlDisplay);
                item.ItemDescription = new string('x', 600);
                var display = item.ItemHtmlDisplay.Split('|')[1];
                // A 600-character description is cut so that the result, ellipsis included, is 500
                // characters long.
                Assert.Equal(500, display.Length);
                Assert.EndsWith("…", display);
                // With no description both placeholders render empty, leaving only the separator.
                Assert.Equal(string.Empty, new DocumentStorageItem().ItemHtmlDisplay.Replace("|", ""));
            }
            finally
            {
                DocumentStorageItem.SetItemHtmlDisplayStringFormat(null);
            }
        }

        [Fact]
        public void AWildcardInDevelAloneGivesNoSuperUserAndATokenExpiresAfterItsLifetime()
        {
            var wildcard = new AppMetadataEnvironmentWMSNode { organizations = new List<AppMetadataOrganizationWMSNode> { new AppMetadataOrganizationWMSNode { name = "*", short_name = "*" } } };
            // The wildcard counts only under production; placed under devel it does not make a
            // super user.
            Assert.False(new Auth0AppMetadata { wms = new AppMetadataNode { devel = wildcard } }.IsWmsSuperUser());
            Assert.True(new Auth0AppMetadata { wms = new AppMetadataNode { production = wildcard } }.IsWmsSuperUser());

            // Expires_in is in seconds, so 3600 means an hour from now. The range allows a minute
            // either side for the time between clock reads.
            var expiration = new AuthorizationResponse { Expires_in = 3600 }.ExpirationDate;
            Assert.InRange(expiration, DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(61));
        }

        [Fact]
        public void CourierNumbersWithADecimalCommaAreNotRead()
        {
            // The weight parameter holds 1,5, written with a decimal comma.
            var weight = new List<IAttribute> { new global::TorvoVel.Attribute.Implementation.Attribute { Code = CourierParameterCode.DHL_Waga_28D666F1.GetStringValue(), Value = "1,5" } };
            var selector = new CourierParameterValuesSelector(weight);

            // Both numeric getters return null for that text instead of a number.
            Assert.Null(selector.GetFloat(CourierParameterCode.DHL_Waga_28D666F1));
            Assert.Null(selector.GetDecimal(CourierParameterCode.DHL_Waga_28D666F1));
        }
    }
}
