/*
 * Holds a built-in table of country and territory codes (two-letter, three-letter, numeric) with
 * display names, and looks entries up by text or by number. Both lookup overloads read the table
 * through the list property and scan it from the top, returning the first matching entry. Neither
 * overload throws or returns null when nothing matches; each returns a placeholder entry whose
 * Name embeds the search value. No state is shared between calls, because the table is rebuilt on
 * every read, so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Hrm.Shared.App.Utils;

/// <summary>
/// Only static members are declared here, so callers use the class name directly, e.g.
/// IsoUtils.Iso3166("DE"). Nothing in this code ever creates an instance.
/// </summary>
public class IsoUtils
{
    /// <summary>
    /// Expression-bodied property, so every read runs the collection expression again and returns a
    /// brand-new List with new Iso3166Item objects. Adding, removing or editing entries on a
    /// returned list has no effect on later reads or on the lookups below. The cost is one full
    /// allocation of the table per access, and each lookup call pays it once. Entries stay in the
    /// order written, and that order decides which entry a lookup returns if two entries ever match
    /// the same search.
    /// </summary>
    public static List<Iso3166Item> Iso3166List =>
    [
        new Iso3166Item
        {
            // Each entry fills four properties. Alpha2Code has two letters and Alpha3Code has
            // three. NumericCode is an int, so the leading zeros of a three-digit code are not
            // kept: Afghanistan is stored as 4, not "004". Callers that need the padded form must
            // format it themselves, e.g. ToString("D3"). Name is matched by the text lookup, so
            // the spelling used here is the only one it accepts (for instance "Aaland Islands" or
            // "Türkiye").
            Alpha2Code = "AF",
            Alpha3Code = "AFG",
            NumericCode = 4,
            Name = "Afghanistan"
        },

        new Iso3166Item
        {
            Alpha2Code = "AX",
            Alpha3Code = "ALA",
            NumericCode = 248,
            Name = "Aaland Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "AL",
            Alpha3Code = "ALB",
            NumericCode = 8,
            Name = "Albania"
        },

        new Iso3166Item
        {
            Alpha2Code = "DZ",
            Alpha3Code = "DZA",
            NumericCode = 12,
            Name = "Algeria"
        },

        new Iso3166Item
        {
            Alpha2Code = "AS",
            Alpha3Code = "ASM",
            NumericCode = 16,
            Name = "American Samoa"
        },

        new Iso3166Item
        {
            Alpha2Code = "AD",
            Alpha3Code = "AND",
            NumericCode = 20,
            Name = "Andorra"
        },

        new Iso3166Item
        {
            Alpha2Code = "AO",
            Alpha3Code = "AGO",
            NumericCode = 24,
            Name = "Angola"
        },

        new Iso3166Item
        {
            Alpha2Code = "AI",
            Alpha3Code = "AIA",
            NumericCode = 660,
            Name = "Anguilla"
        },

        new Iso3166Item
        {
            Alpha2Code = "AQ",
            Alpha3Code = "ATA",
            NumericCode = 10,
            Name = "Antarctica"
        },

        new Iso3166Item
        {
            Alpha2Code = "AG",
            Alpha3Code = "ATG",
            NumericCode = 28,
            Name = "Antigua And Barbuda"
        },

        new Iso3166Item
        {
            Alpha2Code = "AR",
            Alpha3Code = "ARG",
            NumericCode = 32,
            Name = "Argentina"
        },

        new Iso3166Item
        {
            Alpha2Code = "AM",
            Alpha3Code = "ARM",
            NumericCode = 51,
            Name = "Armenia"
        },

        new Iso3166Item
        {
            Alpha2Code = "AW",
            Alpha3Code = "ABW",
            NumericCode = 533,
            Name = "Aruba"
        },

        new Iso3166Item
        {
            Alpha2Code = "AU",
            Alpha3Code = "AUS",
            NumericCode = 36,
            Name = "Australia"
        },

        new Iso3166Item
        {
            Alpha2Code = "AT",
            Alpha3Code = "AUT",
            NumericCode = 40,
            Name = "Austria"
        },

        new Iso3166Item
        {
            Alpha2Code = "AZ",
            Alpha3Code = "AZE",
            NumericCode = 31,
            Name = "Azerbaijan"
        },

        new Iso3166Item
        {
            Alpha2Code = "BS",
            Alpha3Code = "BHS",
            NumericCode = 44,
            Name = "Bahamas"
        },

        new Iso3166Item
        {
            Alpha2Code = "BH",
            Alpha3Code = "BHR",
            NumericCode = 48,
            Name = "Bahrain"
        },

        new Iso3166Item
        {
            Alpha2Code = "BD",
            Alpha3Code = "BGD",
            NumericCode = 50,
            Name = "Bangladesh"
        },

        new Iso3166Item
        {
            Alpha2Code = "BB",
            Alpha3Code = "BRB",
            NumericCode = 52,
            Name = "Barbados"
        },

        new Iso3166Item
        {
            Alpha2Code = "BY",
            Alpha3Code = "BLR",
            NumericCode = 112,
            Name = "Belarus"
        },

        new Iso3166Item
        {
            Alpha2Code = "BE",
            Alpha3Code = "BEL",
            NumericCode = 56,
            Name = "Belgium"
        },

        new Iso3166Item
        {
            Alpha2Code = "BZ",
            Alpha3Code = "BLZ",
            NumericCode = 84,
            Name = "Belize"
        },

        new Iso3166Item
        {
            Alpha2Code = "BJ",
            Alpha3Code = "BEN",
            NumericCode = 204,
            Name = "Benin"
        },

        new Iso3166Item
        {
            Alpha2Code = "BM",
            Alpha3Code = "BMU",
            NumericCode = 60,
            Name = "Bermuda"
        },

        new Iso3166Item
        {
            Alpha2Code = "BT",
            Alpha3Code = "BTN",
            NumericCode = 64,
            Name = "Bhutan"
        },

        new Iso3166Item
        {
            Alpha2Code = "BO",
            Alpha3Code = "BOL",
            NumericCode = 68,
            Name = "Bolivia"
        },

        new Iso3166Item
        {
            Alpha2Code = "BQ",
            Alpha3Code = "BES",
            NumericCode = 535,
            Name = "Bonaire, Saint Eustatius and Saba"
        },

        new Iso3166Item
        {
            Alpha2Code = "BA",
            Alpha3Code = "BIH",
            NumericCode = 70,
            Name = "Bosnia And Herzegovina"
        },

        new Iso3166Item
        {
            Alpha2Code = "BW",
            Alpha3Code = "BWA",
            NumericCode = 72,
            Name = "Botswana"
        },

        new Iso3166Item
        {
            Alpha2Code = "BV",
            Alpha3Code = "BVT",
            NumericCode = 74,
            Name = "Bouvet Island"
        },

        new Iso3166Item
        {
            Alpha2Code = "BR",
            Alpha3Code = "BRA",
            NumericCode = 76,
            Name = "Brazil"
        },

        new Iso3166Item
        {
            Alpha2Code = "IO",
            Alpha3Code = "IOT",
            NumericCode = 86,
            Name = "British Indian Ocean Territory"
        },

        new Iso3166Item
        {
            Alpha2Code = "BN",
            Alpha3Code = "BRN",
            NumericCode = 96,
            Name = "Brunei Darussalam"
        },

        new Iso3166Item
        {
            Alpha2Code = "BG",
            Alpha3Code = "BGR",
            NumericCode = 100,
            Name = "Bulgaria"
        },

        new Iso3166Item
        {
            Alpha2Code = "BF",
            Alpha3Code = "BFA",
            NumericCode = 854,
            Name = "Burkina Faso"
        },

        new Iso3166Item
        {
            Alpha2Code = "BI",
            Alpha3Code = "BDI",
            NumericCode = 108,
            Name = "Burundi"
        },

        new Iso3166Item
        {
            Alpha2Code = "CV",
            Alpha3Code = "CPV",
            NumericCode = 132,
            Name = "Cabo Verde"
        },

        new Iso3166Item
        {
            Alpha2Code = "KH",
            Alpha3Code = "KHM",
            NumericCode = 116,
            Name = "Cambodia"
        },

        new Iso3166Item
        {
            Alpha2Code = "CM",
            Alpha3Code = "CMR",
            NumericCode = 120,
            Name = "Cameroon"
        },

        new Iso3166Item
        {
            Alpha2Code = "CA",
            Alpha3Code = "CAN",
            NumericCode = 124,
            Name = "Canada"
        },

        new Iso3166Item
        {
            Alpha2Code = "KY",
            Alpha3Code = "CYM",
            NumericCode = 136,
            Name = "Cayman Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "CF",
            Alpha3Code = "CAF",
            NumericCode = 140,
            Name = "Central African Republic"
        },

        new Iso3166Item
        {
            Alpha2Code = "TD",
            Alpha3Code = "TCD",
            NumericCode = 148,
            Name = "Chad"
        },

        new Iso3166Item
        {
            Alpha2Code = "CL",
            Alpha3Code = "CHL",
            NumericCode = 152,
            Name = "Chile"
        },

        new Iso3166Item
        {
            Alpha2Code = "CN",
            Alpha3Code = "CHN",
            NumericCode = 156,
            Name = "China"
        },

        new Iso3166Item
        {
            Alpha2Code = "CX",
            Alpha3Code = "CXR",
            NumericCode = 162,
            Name = "Christmas Island"
        },

        new Iso3166Item
        {
            Alpha2Code = "CC",
            Alpha3Code = "CCK",
            NumericCode = 166,
            Name = "Cocos (Keeling) Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "CO",
            Alpha3Code = "COL",
            NumericCode = 170,
            Name = "Colombia"
        },

        new Iso3166Item
        {
            Alpha2Code = "KM",
            Alpha3Code = "COM",
            NumericCode = 174,
            Name = "Comoros"
        },

        new Iso3166Item
        {
            Alpha2Code = "CG",
            Alpha3Code = "COG",
            NumericCode = 178,
            Name = "Congo"
        },

        new Iso3166Item
        {
            Alpha2Code = "CD",
            Alpha3Code = "COD",
            NumericCode = 180,
            Name = "Congo, The Democratic Republic Of The"
        },

        new Iso3166Item
        {
            Alpha2Code = "CK",
            Alpha3Code = "COK",
            NumericCode = 184,
            Name = "Cook Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "CR",
            Alpha3Code = "CRI",
            NumericCode = 188,
            Name = "Costa Rica"
        },

        new Iso3166Item
        {
            Alpha2Code = "CI",
            Alpha3Code = "CIV",
            NumericCode = 384,
            Name = "Côte D'Ivoire"
        },

        new Iso3166Item
        {
            Alpha2Code = "HR",
            Alpha3Code = "HRV",
            NumericCode = 191,
            Name = "Croatia"
        },

        new Iso3166Item
        {
            Alpha2Code = "CU",
            Alpha3Code = "CUB",
            NumericCode = 192,
            Name = "Cuba"
        },

        new Iso3166Item
        {
            Alpha2Code = "CW",
            Alpha3Code = "CUW",
            NumericCode = 531,
            Name = "Curaçao"
        },

        new Iso3166Item
        {
            Alpha2Code = "CY",
            Alpha3Code = "CYP",
            NumericCode = 196,
            Name = "Cyprus"
        },

        new Iso3166Item
        {
            Alpha2Code = "CZ",
            Alpha3Code = "CZE",
            NumericCode = 203,
            Name = "Czech Republic"
        },

        new Iso3166Item
        {
            Alpha2Code = "DK",
            Alpha3Code = "DNK",
            NumericCode = 208,
            Name = "Denmark"
        },

        new Iso3166Item
        {
            Alpha2Code = "DJ",
            Alpha3Code = "DJI",
            NumericCode = 262,
            Name = "Djibouti"
        },

        new Iso3166Item
        {
            Alpha2Code = "DM",
            Alpha3Code = "DMA",
            NumericCode = 212,
            Name = "Dominica"
        },

        new Iso3166Item
        {
            Alpha2Code = "DO",
            Alpha3Code = "DOM",
            NumericCode = 214,
            Name = "Dominican Republic"
        },

        new Iso3166Item
        {
            Alpha2Code = "EC",
            Alpha3Code = "ECU",
            NumericCode = 218,
            Name = "Ecuador"
        },

        new Iso3166Item
        {
            Alpha2Code = "EG",
            Alpha3Code = "EGY",
            NumericCode = 818,
            Name = "Egypt"
        },

        new Iso3166Item
        {
            Alpha2Code = "SV",
            Alpha3Code = "SLV",
            NumericCode = 222,
            Name = "El Salvador"
        },

        new Iso3166Item
        {
            Alpha2Code = "GQ",
            Alpha3Code = "GNQ",
            NumericCode = 226,
            Name = "Equatorial Guinea"
        },

        new Iso3166Item
        {
            Alpha2Code = "ER",
            Alpha3Code = "ERI",
            NumericCode = 232,
            Name = "Eritrea"
        },

        new Iso3166Item
        {
            Alpha2Code = "EE",
            Alpha3Code = "EST",
            NumericCode = 233,
            Name = "Estonia"
        },

        new Iso3166Item
        {
            Alpha2Code = "SZ",
            Alpha3Code = "SWZ",
            NumericCode = 748,
            Name = "Swaziland"
        },

        new Iso3166Item
        {
            Alpha2Code = "ET",
            Alpha3Code = "ETH",
            NumericCode = 231,
            Name = "Ethiopia"
        },

        new Iso3166Item
        {
            Alpha2Code = "FK",
            Alpha3Code = "FLK",
            NumericCode = 238,
            Name = "Falkland Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "FO",
            Alpha3Code = "FRO",
            NumericCode = 234,
            Name = "Faroe Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "FJ",
            Alpha3Code = "FJI",
            NumericCode = 242,
            Name = "Fiji"
        },

        new Iso3166Item
        {
            Alpha2Code = "FI",
            Alpha3Code = "FIN",
            NumericCode = 246,
            Name = "Finland"
        },

        new Iso3166Item
        {
            Alpha2Code = "FR",
            Alpha3Code = "FRA",
            NumericCode = 250,
            Name = "France"
        },

        new Iso3166Item
        {
            Alpha2Code = "GF",
            Alpha3Code = "GUF",
            NumericCode = 254,
            Name = "French Guiana"
        },

        new Iso3166Item
        {
            Alpha2Code = "PF",
            Alpha3Code = "PYF",
            NumericCode = 258,
            Name = "French Polynesia"
        },

        new Iso3166Item
        {
            Alpha2Code = "TF",
            Alpha3Code = "ATF",
            NumericCode = 260,
            Name = "French Southern Territories"
        },

        new Iso3166Item
        {
            Alpha2Code = "GA",
            Alpha3Code = "GAB",
            NumericCode = 266,
            Name = "Gabon"
        },

        new Iso3166Item
        {
            Alpha2Code = "GM",
            Alpha3Code = "GMB",
            NumericCode = 270,
            Name = "Gambia"
        },

        new Iso3166Item
        {
            Alpha2Code = "GE",
            Alpha3Code = "GEO",
            NumericCode = 268,
            Name = "Georgia"
        },

        new Iso3166Item
        {
            Alpha2Code = "DE",
            Alpha3Code = "DEU",
            NumericCode = 276,
            Name = "Germany"
        },

        new Iso3166Item
        {
            Alpha2Code = "GH",
            Alpha3Code = "GHA",
            NumericCode = 288,
            Name = "Ghana"
        },

        new Iso3166Item
        {
            Alpha2Code = "GI",
            Alpha3Code = "GIB",
            NumericCode = 292,
            Name = "Gibraltar"
        },

        new Iso3166Item
        {
            Alpha2Code = "GR",
            Alpha3Code = "GRC",
            NumericCode = 300,
            Name = "Greece"
        },

        new Iso3166Item
        {
            Alpha2Code = "GL",
            Alpha3Code = "GRL",
            NumericCode = 304,
            Name = "Greenland"
        },

        new Iso3166Item
        {
            Alpha2Code = "GD",
            Alpha3Code = "GRD",
            NumericCode = 308,
            Name = "Grenada"
        },

        new Iso3166Item
        {
            Alpha2Code = "GP",
            Alpha3Code = "GLP",
            NumericCode = 312,
            Name = "Guadeloupe"
        },

        new Iso3166Item
        {
            Alpha2Code = "GU",
            Alpha3Code = "GUM",
            NumericCode = 316,
            Name = "Guam"
        },

        new Iso3166Item
        {
            Alpha2Code = "GT",
            Alpha3Code = "GTM",
            NumericCode = 320,
            Name = "Guatemala"
        },

        new Iso3166Item
        {
            Alpha2Code = "GG",
            Alpha3Code = "GGY",
            NumericCode = 831,
            Name = "Guernsey"
        },

        new Iso3166Item
        {
            Alpha2Code = "GN",
            Alpha3Code = "GIN",
            NumericCode = 324,
            Name = "Guinea"
        },

        new Iso3166Item
        {
            Alpha2Code = "GW",
            Alpha3Code = "GNB",
            NumericCode = 624,
            Name = "Guinea-Bissau"
        },

        new Iso3166Item
        {
            Alpha2Code = "GY",
            Alpha3Code = "GUY",
            NumericCode = 328,
            Name = "Guyana"
        },

        new Iso3166Item
        {
            Alpha2Code = "HT",
            Alpha3Code = "HTI",
            NumericCode = 332,
            Name = "Haiti"
        },

        new Iso3166Item
        {
            Alpha2Code = "HM",
            Alpha3Code = "HMD",
            NumericCode = 334,
            Name = "Heard Island And Mcdonald Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "VA",
            Alpha3Code = "VAT",
            NumericCode = 336,
            Name = "Holy See (Vatican City State)"
        },

        new Iso3166Item
        {
            Alpha2Code = "HN",
            Alpha3Code = "HND",
            NumericCode = 340,
            Name = "Honduras"
        },

        new Iso3166Item
        {
            Alpha2Code = "HK",
            Alpha3Code = "HKG",
            NumericCode = 344,
            Name = "Hong Kong SAR"
        },

        new Iso3166Item
        {
            Alpha2Code = "HU",
            Alpha3Code = "HUN",
            NumericCode = 348,
            Name = "Hungary"
        },

        new Iso3166Item
        {
            Alpha2Code = "IS",
            Alpha3Code = "ISL",
            NumericCode = 352,
            Name = "Iceland"
        },

        new Iso3166Item
        {
            Alpha2Code = "IN",
            Alpha3Code = "IND",
            NumericCode = 356,
            Name = "India"
        },

        new Iso3166Item
        {
            Alpha2Code = "ID",
            Alpha3Code = "IDN",
            NumericCode = 360,
            Name = "Indonesia"
        },

        new Iso3166Item
        {
            Alpha2Code = "IR",
            Alpha3Code = "IRN",
            NumericCode = 364,
            Name = "Iran, Islamic Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "IQ",
            Alpha3Code = "IRQ",
            NumericCode = 368,
            Name = "Iraq"
        },

        new Iso3166Item
        {
            Alpha2Code = "IE",
            Alpha3Code = "IRL",
            NumericCode = 372,
            Name = "Ireland"
        },

        new Iso3166Item
        {
            Alpha2Code = "IM",
            Alpha3Code = "IMN",
            NumericCode = 833,
            Name = "Isle of Man"
        },

        new Iso3166Item
        {
            Alpha2Code = "IL",
            Alpha3Code = "ISR",
            NumericCode = 376,
            Name = "Israel"
        },

        new Iso3166Item
        {
            Alpha2Code = "IT",
            Alpha3Code = "ITA",
            NumericCode = 380,
            Name = "Italy"
        },

        new Iso3166Item
        {
            Alpha2Code = "JM",
            Alpha3Code = "JAM",
            NumericCode = 388,
            Name = "Jamaica"
        },

        new Iso3166Item
        {
            Alpha2Code = "JP",
            Alpha3Code = "JPN",
            NumericCode = 392,
            Name = "Japan"
        },

        new Iso3166Item
        {
            Alpha2Code = "JE",
            Alpha3Code = "JEY",
            NumericCode = 832,
            Name = "Jersey"
        },

        new Iso3166Item
        {
            Alpha2Code = "JO",
            Alpha3Code = "JOR",
            NumericCode = 400,
            Name = "Jordan"
        },

        new Iso3166Item
        {
            Alpha2Code = "KZ",
            Alpha3Code = "KAZ",
            NumericCode = 398,
            Name = "Kazakhstan"
        },

        new Iso3166Item
        {
            Alpha2Code = "KE",
            Alpha3Code = "KEN",
            NumericCode = 404,
            Name = "Kenya"
        },

        new Iso3166Item
        {
            Alpha2Code = "KI",
            Alpha3Code = "KIR",
            NumericCode = 296,
            Name = "Kiribati"
        },

        new Iso3166Item
        {
            Alpha2Code = "KP",
            Alpha3Code = "PRK",
            NumericCode = 408,
            Name = "Korea, Democratic People'S Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "KR",
            Alpha3Code = "KOR",
            NumericCode = 410,
            Name = "Korea, Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "KW",
            Alpha3Code = "KWT",
            NumericCode = 414,
            Name = "Kuwait"
        },

        new Iso3166Item
        {
            Alpha2Code = "KG",
            Alpha3Code = "KGZ",
            NumericCode = 417,
            Name = "Kyrgyzstan"
        },

        new Iso3166Item
        {
            Alpha2Code = "LA",
            Alpha3Code = "LAO",
            NumericCode = 418,
            Name = "Lao People'S Democratic Republic"
        },

        new Iso3166Item
        {
            Alpha2Code = "LV",
            Alpha3Code = "LVA",
            NumericCode = 428,
            Name = "Latvia"
        },

        new Iso3166Item
        {
            Alpha2Code = "LB",
            Alpha3Code = "LBN",
            NumericCode = 422,
            Name = "Lebanon"
        },

        new Iso3166Item
        {
            Alpha2Code = "LS",
            Alpha3Code = "LSO",
            NumericCode = 426,
            Name = "Lesotho"
        },

        new Iso3166Item
        {
            Alpha2Code = "LR",
            Alpha3Code = "LBR",
            NumericCode = 430,
            Name = "Liberia"
        },

        new Iso3166Item
        {
            Alpha2Code = "LY",
            Alpha3Code = "LBY",
            NumericCode = 434,
            Name = "Libya"
        },

        new Iso3166Item
        {
            Alpha2Code = "LI",
            Alpha3Code = "LIE",
            NumericCode = 438,
            Name = "Liechtenstein"
        },

        new Iso3166Item
        {
            Alpha2Code = "LT",
            Alpha3Code = "LTU",
            NumericCode = 440,
            Name = "Lithuania"
        },

        new Iso3166Item
        {
            Alpha2Code = "LU",
            Alpha3Code = "LUX",
            NumericCode = 442,
            Name = "Luxembourg"
        },

        new Iso3166Item
        {
            Alpha2Code = "MO",
            Alpha3Code = "MAC",
            NumericCode = 446,
            Name = "Macao SAR"
        },

        new Iso3166Item
        {
            Alpha2Code = "MG",
            Alpha3Code = "MDG",
            NumericCode = 450,
            Name = "Madagascar"
        },

        new Iso3166Item
        {
            Alpha2Code = "MW",
            Alpha3Code = "MWI",
            NumericCode = 454,
            Name = "Malawi"
        },

        new Iso3166Item
        {
            Alpha2Code = "MY",
            Alpha3Code = "MYS",
            NumericCode = 458,
            Name = "Malaysia"
        },

        new Iso3166Item
        {
            Alpha2Code = "MV",
            Alpha3Code = "MDV",
            NumericCode = 462,
            Name = "Maldives"
        },

        new Iso3166Item
        {
            Alpha2Code = "ML",
            Alpha3Code = "MLI",
            NumericCode = 466,
            Name = "Mali"
        },

        new Iso3166Item
        {
            Alpha2Code = "MT",
            Alpha3Code = "MLT",
            NumericCode = 470,
            Name = "Malta"
        },

        new Iso3166Item
        {
            Alpha2Code = "MH",
            Alpha3Code = "MHL",
            NumericCode = 584,
            Name = "Marshall Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "MQ",
            Alpha3Code = "MTQ",
            NumericCode = 474,
            Name = "Martinique"
        },

        new Iso3166Item
        {
            Alpha2Code = "MR",
            Alpha3Code = "MRT",
            NumericCode = 478,
            Name = "Mauritania"
        },

        new Iso3166Item
        {
            Alpha2Code = "MU",
            Alpha3Code = "MUS",
            NumericCode = 480,
            Name = "Mauritius"
        },

        new Iso3166Item
        {
            Alpha2Code = "YT",
            Alpha3Code = "MYT",
            NumericCode = 175,
            Name = "Mayotte"
        },

        new Iso3166Item
        {
            Alpha2Code = "MX",
            Alpha3Code = "MEX",
            NumericCode = 484,
            Name = "Mexico"
        },

        new Iso3166Item
        {
            Alpha2Code = "FM",
            Alpha3Code = "FSM",
            NumericCode = 583,
            Name = "Micronesia, Federated States Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "MD",
            Alpha3Code = "MDA",
            NumericCode = 498,
            Name = "Moldova, Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "MC",
            Alpha3Code = "MCO",
            NumericCode = 492,
            Name = "Monaco"
        },

        new Iso3166Item
        {
            Alpha2Code = "MN",
            Alpha3Code = "MNG",
            NumericCode = 496,
            Name = "Mongolia"
        },

        new Iso3166Item
        {
            Alpha2Code = "ME",
            Alpha3Code = "MNE",
            NumericCode = 499,
            Name = "Montenegro"
        },

        new Iso3166Item
        {
            Alpha2Code = "MS",
            Alpha3Code = "MSR",
            NumericCode = 500,
            Name = "Montserrat"
        },

        new Iso3166Item
        {
            Alpha2Code = "MA",
            Alpha3Code = "MAR",
            NumericCode = 504,
            Name = "Morocco"
        },

        new Iso3166Item
        {
            Alpha2Code = "MZ",
            Alpha3Code = "MOZ",
            NumericCode = 508,
            Name = "Mozambique"
        },

        new Iso3166Item
        {
            Alpha2Code = "MM",
            Alpha3Code = "MMR",
            NumericCode = 104,
            Name = "Myanmar"
        },

        new Iso3166Item
        {
            Alpha2Code = "NA",
            Alpha3Code = "NAM",
            NumericCode = 516,
            Name = "Namibia"
        },

        new Iso3166Item
        {
            Alpha2Code = "NR",
            Alpha3Code = "NRU",
            NumericCode = 520,
            Name = "Nauru"
        },

        new Iso3166Item
        {
            Alpha2Code = "NP",
            Alpha3Code = "NPL",
            NumericCode = 524,
            Name = "Nepal"
        },

        new Iso3166Item
        {
            Alpha2Code = "NL",
            Alpha3Code = "NLD",
            NumericCode = 528,
            Name = "Netherlands"
        },

        new Iso3166Item
        {
            Alpha2Code = "NC",
            Alpha3Code = "NCL",
            NumericCode = 540,
            Name = "New Caledonia"
        },

        new Iso3166Item
        {
            Alpha2Code = "NZ",
            Alpha3Code = "NZL",
            NumericCode = 554,
            Name = "New Zealand"
        },

        new Iso3166Item
        {
            Alpha2Code = "NI",
            Alpha3Code = "NIC",
            NumericCode = 558,
            Name = "Nicaragua"
        },

        new Iso3166Item
        {
            Alpha2Code = "NE",
            Alpha3Code = "NER",
            NumericCode = 562,
            Name = "Niger"
        },

        new Iso3166Item
        {
            Alpha2Code = "NG",
            Alpha3Code = "NGA",
            NumericCode = 566,
            Name = "Nigeria"
        },

        new Iso3166Item
        {
            Alpha2Code = "NU",
            Alpha3Code = "NIU",
            NumericCode = 570,
            Name = "Niue"
        },

        new Iso3166Item
        {
            Alpha2Code = "NF",
            Alpha3Code = "NFK",
            NumericCode = 574,
            Name = "Norfolk Island"
        },

        new Iso3166Item
        {
            Alpha2Code = "MK",
            Alpha3Code = "MKD",
            NumericCode = 807,
            Name = "Macedonia, The Former Yugoslav Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "MP",
            Alpha3Code = "MNP",
            NumericCode = 580,
            Name = "Northern Mariana Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "NO",
            Alpha3Code = "NOR",
            NumericCode = 578,
            Name = "Norway"
        },

        new Iso3166Item
        {
            Alpha2Code = "OM",
            Alpha3Code = "OMN",
            NumericCode = 512,
            Name = "Oman"
        },

        new Iso3166Item
        {
            Alpha2Code = "PK",
            Alpha3Code = "PAK",
            NumericCode = 586,
            Name = "Pakistan"
        },

        new Iso3166Item
        {
            Alpha2Code = "PW",
            Alpha3Code = "PLW",
            NumericCode = 585,
            Name = "Palau"
        },

        new Iso3166Item
        {
            Alpha2Code = "PS",
            Alpha3Code = "PSE",
            NumericCode = 275,
            Name = "Palestinian Authority"
        },

        new Iso3166Item
        {
            Alpha2Code = "PA",
            Alpha3Code = "PAN",
            NumericCode = 591,
            Name = "Panama"
        },

        new Iso3166Item
        {
            Alpha2Code = "PG",
            Alpha3Code = "PNG",
            NumericCode = 598,
            Name = "Papua New Guinea"
        },

        new Iso3166Item
        {
            Alpha2Code = "PY",
            Alpha3Code = "PRY",
            NumericCode = 600,
            Name = "Paraguay"
        },

        new Iso3166Item
        {
            Alpha2Code = "PE",
            Alpha3Code = "PER",
            NumericCode = 604,
            Name = "Peru"
        },

        new Iso3166Item
        {
            Alpha2Code = "PH",
            Alpha3Code = "PHL",
            NumericCode = 608,
            Name = "Philippines"
        },

        new Iso3166Item
        {
            Alpha2Code = "PN",
            Alpha3Code = "PCN",
            NumericCode = 612,
            Name = "Pitcairn"
        },

        new Iso3166Item
        {
            Alpha2Code = "PL",
            Alpha3Code = "POL",
            NumericCode = 616,
            Name = "Poland"
        },

        new Iso3166Item
        {
            Alpha2Code = "PT",
            Alpha3Code = "PRT",
            NumericCode = 620,
            Name = "Portugal"
        },

        new Iso3166Item
        {
            Alpha2Code = "PR",
            Alpha3Code = "PRI",
            NumericCode = 630,
            Name = "Puerto Rico"
        },

        new Iso3166Item
        {
            Alpha2Code = "QA",
            Alpha3Code = "QAT",
            NumericCode = 634,
            Name = "Qatar"
        },

        new Iso3166Item
        {
            Alpha2Code = "RE",
            Alpha3Code = "REU",
            NumericCode = 638,
            Name = "Réunion"
        },

        new Iso3166Item
        {
            Alpha2Code = "RO",
            Alpha3Code = "ROU",
            NumericCode = 642,
            Name = "Romania"
        },

        new Iso3166Item
        {
            Alpha2Code = "RU",
            Alpha3Code = "RUS",
            NumericCode = 643,
            Name = "Russian Federation"
        },

        new Iso3166Item
        {
            Alpha2Code = "RW",
            Alpha3Code = "RWA",
            NumericCode = 646,
            Name = "Rwanda"
        },

        new Iso3166Item
        {
            Alpha2Code = "BL",
            Alpha3Code = "BLM",
            NumericCode = 652,
            Name = "Saint Barthélemy"
        },

        new Iso3166Item
        {
            Alpha2Code = "SH",
            Alpha3Code = "SHN",
            NumericCode = 654,
            Name = "St Helena, Ascension, Tristan da Cunha"
        },

        new Iso3166Item
        {
            Alpha2Code = "KN",
            Alpha3Code = "KNA",
            NumericCode = 659,
            Name = "Saint Kitts And Nevis"
        },

        new Iso3166Item
        {
            Alpha2Code = "LC",
            Alpha3Code = "LCA",
            NumericCode = 662,
            Name = "Saint Lucia"
        },

        new Iso3166Item
        {
            Alpha2Code = "MF",
            Alpha3Code = "MAF",
            NumericCode = 663,
            Name = "Saint Martin (French part)"
        },

        new Iso3166Item
        {
            Alpha2Code = "PM",
            Alpha3Code = "SPM",
            NumericCode = 666,
            Name = "Saint Pierre And Miquelon"
        },

        new Iso3166Item
        {
            Alpha2Code = "VC",
            Alpha3Code = "VCT",
            NumericCode = 670,
            Name = "Saint Vincent And The Grenadines"
        },

        new Iso3166Item
        {
            Alpha2Code = "WS",
            Alpha3Code = "WSM",
            NumericCode = 882,
            Name = "Samoa"
        },

        new Iso3166Item
        {
            Alpha2Code = "SM",
            Alpha3Code = "SMR",
            NumericCode = 674,
            Name = "San Marino"
        },

        new Iso3166Item
        {
            Alpha2Code = "ST",
            Alpha3Code = "STP",
            NumericCode = 678,
            Name = "Sao Tome And Principe"
        },

        new Iso3166Item
        {
            Alpha2Code = "SA",
            Alpha3Code = "SAU",
            NumericCode = 682,
            Name = "Saudi Arabia"
        },

        new Iso3166Item
        {
            Alpha2Code = "SN",
            Alpha3Code = "SEN",
            NumericCode = 686,
            Name = "Senegal"
        },

        new Iso3166Item
        {
            Alpha2Code = "RS",
            Alpha3Code = "SRB",
            NumericCode = 688,
            Name = "Serbia"
        },

        new Iso3166Item
        {
            Alpha2Code = "SC",
            Alpha3Code = "SYC",
            NumericCode = 690,
            Name = "Seychelles"
        },

        new Iso3166Item
        {
            Alpha2Code = "SL",
            Alpha3Code = "SLE",
            NumericCode = 694,
            Name = "Sierra Leone"
        },

        new Iso3166Item
        {
            Alpha2Code = "SG",
            Alpha3Code = "SGP",
            NumericCode = 702,
            Name = "Singapore"
        },

        new Iso3166Item
        {
            Alpha2Code = "SX",
            Alpha3Code = "SXM",
            NumericCode = 534,
            Name = "Sint Maarten (Dutch part)"
        },

        new Iso3166Item
        {
            Alpha2Code = "SK",
            Alpha3Code = "SVK",
            NumericCode = 703,
            Name = "Slovakia"
        },

        new Iso3166Item
        {
            Alpha2Code = "SI",
            Alpha3Code = "SVN",
            NumericCode = 705,
            Name = "Slovenia"
        },

        new Iso3166Item
        {
            Alpha2Code = "SB",
            Alpha3Code = "SLB",
            NumericCode = 90,
            Name = "Solomon Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "SO",
            Alpha3Code = "SOM",
            NumericCode = 706,
            Name = "Somalia"
        },

        new Iso3166Item
        {
            Alpha2Code = "ZA",
            Alpha3Code = "ZAF",
            NumericCode = 710,
            Name = "South Africa"
        },

        new Iso3166Item
        {
            Alpha2Code = "GS",
            Alpha3Code = "SGS",
            NumericCode = 239,
            Name = "South Georgia And The South Sandwich Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "SS",
            Alpha3Code = "SSD",
            NumericCode = 728,
            Name = "South Sudan"
        },

        new Iso3166Item
        {
            Alpha2Code = "ES",
            Alpha3Code = "ESP",
            NumericCode = 724,
            Name = "Spain"
        },

        new Iso3166Item
        {
            Alpha2Code = "LK",
            Alpha3Code = "LKA",
            NumericCode = 144,
            Name = "Sri Lanka"
        },

        new Iso3166Item
        {
            Alpha2Code = "SD",
            Alpha3Code = "SDN",
            NumericCode = 729,
            Name = "Sudan"
        },

        new Iso3166Item
        {
            Alpha2Code = "SR",
            Alpha3Code = "SUR",
            NumericCode = 740,
            Name = "Suriname"
        },

        new Iso3166Item
        {
            Alpha2Code = "SJ",
            Alpha3Code = "SJM",
            NumericCode = 744,
            Name = "Svalbard And Jan Mayen"
        },

        new Iso3166Item
        {
            Alpha2Code = "SE",
            Alpha3Code = "SWE",
            NumericCode = 752,
            Name = "Sweden"
        },

        new Iso3166Item
        {
            Alpha2Code = "CH",
            Alpha3Code = "CHE",
            NumericCode = 756,
            Name = "Switzerland"
        },

        new Iso3166Item
        {
            Alpha2Code = "SY",
            Alpha3Code = "SYR",
            NumericCode = 760,
            Name = "Syrian Arab Republic"
        },

        new Iso3166Item
        {
            Alpha2Code = "TW",
            Alpha3Code = "TWN",
            NumericCode = 158,
            Name = "Taiwan"
        },

        new Iso3166Item
        {
            Alpha2Code = "TJ",
            Alpha3Code = "TJK",
            NumericCode = 762,
            Name = "Tajikistan"
        },

        new Iso3166Item
        {
            Alpha2Code = "TZ",
            Alpha3Code = "TZA",
            NumericCode = 834,
            Name = "Tanzania, United Republic Of"
        },

        new Iso3166Item
        {
            Alpha2Code = "TH",
            Alpha3Code = "THA",
            NumericCode = 764,
            Name = "Thailand"
        },

        new Iso3166Item
        {
            Alpha2Code = "TL",
            Alpha3Code = "TLS",
            NumericCode = 626,
            Name = "Timor-Leste"
        },

        new Iso3166Item
        {
            Alpha2Code = "TG",
            Alpha3Code = "TGO",
            NumericCode = 768,
            Name = "Togo"
        },

        new Iso3166Item
        {
            Alpha2Code = "TK",
            Alpha3Code = "TKL",
            NumericCode = 772,
            Name = "Tokelau"
        },

        new Iso3166Item
        {
            Alpha2Code = "TO",
            Alpha3Code = "TON",
            NumericCode = 776,
            Name = "Tonga"
        },

        new Iso3166Item
        {
            Alpha2Code = "TT",
            Alpha3Code = "TTO",
            NumericCode = 780,
            Name = "Trinidad And Tobago"
        },

        new Iso3166Item
        {
            Alpha2Code = "TN",
            Alpha3Code = "TUN",
            NumericCode = 788,
            Name = "Tunisia"
        },

        new Iso3166Item
        {
            Alpha2Code = "TR",
            Alpha3Code = "TUR",
            NumericCode = 792,
            Name = "Türkiye"
        },

        new Iso3166Item
        {
            Alpha2Code = "TM",
            Alpha3Code = "TKM",
            NumericCode = 795,
            Name = "Turkmenistan"
        },

        new Iso3166Item
        {
            Alpha2Code = "TC",
            Alpha3Code = "TCA",
            NumericCode = 796,
            Name = "Turks And Caicos Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "TV",
            Alpha3Code = "TUV",
            NumericCode = 798,
            Name = "Tuvalu"
        },

        new Iso3166Item
        {
            Alpha2Code = "UG",
            Alpha3Code = "UGA",
            NumericCode = 800,
            Name = "Uganda"
        },

        new Iso3166Item
        {
            Alpha2Code = "UA",
            Alpha3Code = "UKR",
            NumericCode = 804,
            Name = "Ukraine"
        },

        new Iso3166Item
        {
            Alpha2Code = "AE",
            Alpha3Code = "ARE",
            NumericCode = 784,
            Name = "United Arab Emirates"
        },

        new Iso3166Item
        {
            Alpha2Code = "GB",
            Alpha3Code = "GBR",
            NumericCode = 826,
            Name = "United Kingdom"
        },

        new Iso3166Item
        {
            Alpha2Code = "UM",
            Alpha3Code = "UMI",
            NumericCode = 581,
            Name = "United States Minor Outlying Islands"
        },

        new Iso3166Item
        {
            Alpha2Code = "US",
            Alpha3Code = "USA",
            NumericCode = 840,
            Name = "United States"
        },

        new Iso3166Item
        {
            Alpha2Code = "UY",
            Alpha3Code = "URY",
            NumericCode = 858,
            Name = "Uruguay"
        },

        new Iso3166Item
        {
            Alpha2Code = "UZ",
            Alpha3Code = "UZB",
            NumericCode = 860,
            Name = "Uzbekistan"
        },

        new Iso3166Item
        {
            Alpha2Code = "VU",
            Alpha3Code = "VUT",
            NumericCode = 548,
            Name = "Vanuatu"
        },

        new Iso3166Item
        {
            Alpha2Code = "VE",
            Alpha3Code = "VEN",
            NumericCode = 862,
            Name = "Venezuela"
        },

        new Iso3166Item
        {
            Alpha2Code = "VN",
            Alpha3Code = "VNM",
            NumericCode = 704,
            Name = "Viet Nam"
        },

        new Iso3166Item
        {
            Alpha2Code = "VG",
            Alpha3Code = "VGB",
            NumericCode = 92,
            Name = "Virgin Islands, British"
        },

        new Iso3166Item
        {
            Alpha2Code = "VI",
            Alpha3Code = "VIR",
            NumericCode = 850,
            Name = "Virgin Islands, U.S."
        },

        new Iso3166Item
        {
            Alpha2Code = "WF",
            Alpha3Code = "WLF",
            NumericCode = 876,
            Name = "Wallis And Futuna"
        },

        new Iso3166Item
        {
            Alpha2Code = "EH",
            Alpha3Code = "ESH",
            NumericCode = 732,
            Name = "Western Sahara"
        },

        new Iso3166Item
        {
            Alpha2Code = "YE",
            Alpha3Code = "YEM",
            NumericCode = 887,
            Name = "Yemen"
        },

        new Iso3166Item
        {
            Alpha2Code = "ZM",
            Alpha3Code = "ZMB",
            NumericCode = 894,
            Name = "Zambia"
        },

        new Iso3166Item
        {
            Alpha2Code = "ZW",
            Alpha3Code = "ZWE",
            NumericCode = 716,
            Name = "Zimbabwe"
        }
    ];

    /// <summary>
    /// Text lookup that tries the two-letter code, then the three-letter code, then the name on
    /// each entry in table order, and stops at the first entry where any of them matches. The
    /// caller does not need to know which kind of value it holds. "de", "DEU" and "germany" all
    /// return the Germany entry.
    /// </summary>
    public static Iso3166Item Iso3166(string searchString)
    {
        // OrdinalIgnoreCase compares characters one by one after upper-casing them, with no
        // culture rules. Case is ignored, but accents and punctuation must match exactly: "Cote
        // D'Ivoire" without the circumflex finds nothing. Surrounding spaces are not trimmed, so "
        // DE" also fails. A null searchString matches no entry, because string.Equals returns
        // false for a null argument, and null concatenates as empty text, giving a placeholder
        // Name of "Not found ()". The fallback item is built on every call, even when a match is
        // found. This code sets only its Name.
        return Iso3166List.FirstOrDefault(x => x.Alpha2Code.Equals(searchString, StringComparison.OrdinalIgnoreCase) || x.Alpha3Code.Equals(searchString, StringComparison.OrdinalIgnoreCase) || x.Name.Equals(searchString, StringComparison.OrdinalIgnoreCase), new Iso3166Item { Name = "Not found (" + searchString + ")" });
    }

    /// <summary>
    /// Numeric overload that matches only NumericCode and no other field. For example, 276 returns
    /// Germany, and 840 returns United States. Since the stored values carry no padding, the caller
    /// passes the plain integer: 4, not "004".
    /// </summary>
    public static Iso3166Item Iso3166(int searchInt)
    {
        // FirstOrDefault with a default value returns the first entry in table order whose
        // NumericCode equals searchInt. A value absent from the table, such as 0 or a negative
        // number, gives a new item named "Not found (0)" or "Not found (-5)". Its code properties
        // are not set by this code. Callers that need to tell a miss apart from a real entry must
        // inspect the returned item, since no null or exception signals it.
        return Iso3166List.FirstOrDefault(x => x.NumericCode == searchInt, new Iso3166Item { Name = "Not found (" + searchInt + ")" });
    }
}
