/*
 * Lists the selectable time zones, 105 members in all. Each member pairs a DataverseEnum number
 * with a Display description, and each description starts with a GMT offset in brackets followed
 * by place names. No member sets its own value, so the underlying values run from 0 to 104 in
 * declaration order. Each DataverseEnum number here equals 200000000 plus that value. The offsets
 * exist only inside the description strings; the enum stores no offset or daylight-saving rule
 * that code could compute with.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums
{
    /// <summary>
    /// Inside this namespace the name means this enum. A file that imports both System and this
    /// namespace gets an ambiguous reference, because System also declares a TimeZone class, so
    /// such a file has to qualify the name or use an alias.
    /// </summary>
    public enum TimeZone
    {
        /// <summary>
        /// This first member has underlying value 0 and DataverseEnum number 200000000. Inserting a
        /// member anywhere but the end shifts the underlying value of every later member by one,
        /// while the DataverseEnum numbers written on them stay fixed, which breaks the
        /// 200000000-plus-value pattern.
        /// </summary>
        [DataverseEnum(200000000)]
        [Display(Description = "(GMT-12:00) International Date Line West")] InternationalDateLineWest,
        /// <summary>
        /// The name spells out the minus sign because an identifier cannot contain '-'; its
        /// underlying value is 1.
        /// </summary>
        [DataverseEnum(200000001)]
        [Display(Description = "(GMT-11:00) Coordinated Universal Time-11")]
        CoordinatedUniversalTimeMinus11,
        [DataverseEnum(200000002)]
        [Display(Description = "(GMT-10:00) Hawaii")] Hawaii,
        [DataverseEnum(200000003)]
        [Display(Description = "(GMT-09:00) Alaska")] Alaska,
        /// <summary>
        /// Several members share an offset; here PacificTimeUSAndCanada and TijuanaBajaCalifornia
        /// both read GMT-08:00, so the offset text alone does not pick out one member.
        /// </summary>
        [DataverseEnum(200000004)]
        [Display(Description = "(GMT-08:00) Pacific Time (US & Canada)")] PacificTimeUSAndCanada,
        [DataverseEnum(200000005)]
        [Display(Description = "(GMT-08:00) Tijuana, Baja California")] TijuanaBajaCalifornia,
        [DataverseEnum(200000006)]
        [Display(Description = "(GMT-07:00) Arizona")] Arizona,
        [DataverseEnum(200000007)]
        [Display(Description = "(GMT-07:00) Mountain Time (US & Canada)")] MountainTimeUSAndCanada,
        [DataverseEnum(200000008)]
        [Display(Description = "(GMT-07:00) Chihuahua, La Paz, Mazatlan")] ChihuahuaLaPazMazatlan,
        [DataverseEnum(200000009)]
        [Display(Description = "(GMT-06:00) Central America")] CentralAmerica,
        [DataverseEnum(200000010)]
        [Display(Description = "(GMT-06:00) Central Time (US & Canada)")] CentralTimeUSAndCanada,
        [DataverseEnum(200000011)]
        [Display(Description = "(GMT-06:00) Guadalajara, Mexico City, Monterrey")] GuadalajaraMexicoCityMonterrey,
        [DataverseEnum(200000012)]
        [Display(Description = "(GMT-06:00) Saskatchewan")] Saskatchewan,
        [DataverseEnum(200000013)]
        [Display(Description = "(GMT-05:00) Bogota, Lima, Quito, Rio Branco")] BogotaLimaQuitoRioBranco,
        [DataverseEnum(200000014)]
        [Display(Description = "(GMT-05:00) Chetumal")] Chetumal,
        [DataverseEnum(200000015)]
        [Display(Description = "(GMT-05:00) Eastern Time (US & Canada)")] EasternTimeUSAndCanada,
        [DataverseEnum(200000016)]
        [Display(Description = "(GMT-05:00) Indiana (East)")] IndianaEast,
        /// <summary>
        /// This is the first label whose offset is not a whole hour: GMT-04:30 is minus 270 minutes
        /// (4 × 60 + 30). Newfoundland, Tehran, Kabul, Chennai, Sri Jayawardenepura, Kathmandu
        /// (+05:45), Yangon, Adelaide and Darwin follow the same pattern, so reading an offset
        /// needs the minutes as well as the hours.
        /// </summary>
        [DataverseEnum(200000017)]
        [Display(Description = "(GMT-04:30) Caracas")] Caracas,
        [DataverseEnum(200000018)]
        [Display(Description = "(GMT-04:00) Asuncion")] Asuncion,
        [DataverseEnum(200000019)]
        [Display(Description = "(GMT-04:00) Atlantic Time (Canada)")] AtlanticTimeCanada,
        [DataverseEnum(200000020)]
        [Display(Description = "(GMT-04:00) La Paz")] LaPaz,
        [DataverseEnum(200000021)]
        [Display(Description = "(GMT-04:00) Manaus")] Manaus,
        [DataverseEnum(200000022)]
        [Display(Description = "(GMT-04:00) Santiago")] Santiago,
        [DataverseEnum(200000023)]
        [Display(Description = "(GMT-03:30) Newfoundland")] Newfoundland,
        [DataverseEnum(200000024)]
        [Display(Description = "(GMT-03:00) Brasilia")] Brasilia,
        [DataverseEnum(200000025)]
        [Display(Description = "(GMT-03:00) Buenos Aires")] BuenosAires,
        /// <summary>
        /// Buenos Aires is named by two separate members, values 25 and 26, both at GMT-03:00.
        /// </summary>
        [DataverseEnum(200000026)]
        [Display(Description = "(GMT-03:00) Buenos Aires, Georgetown")] BuenosAiresGeorgetown,
        [DataverseEnum(200000027)]
        [Display(Description = "(GMT-03:00) Greenland")] Greenland,
        [DataverseEnum(200000028)]
        [Display(Description = "(GMT-03:00) Montevideo")] Montevideo,
        [DataverseEnum(200000029)]
        [Display(Description = "(GMT-03:00) Salvador")] Salvador,
        [DataverseEnum(200000030)]
        [Display(Description = "(GMT-02:00) Mid-Atlantic")] MidAtlantic,
        [DataverseEnum(200000031)]
        [Display(Description = "(GMT-01:00) Azores")] Azores,
        [DataverseEnum(200000032)]
        [Display(Description = "(GMT-01:00) Cabo Verde Is.")] CaboVerdeIs,
        /// <summary>
        /// The four zero-offset labels are written "(GMT)" with no sign or hours, unlike every
        /// other label's "(GMT±hh:mm)" form, so text parsing must read that form as 00:00.
        /// Casablanca also reappears in CasablancaMonroviaReykjavik.
        /// </summary>
        [DataverseEnum(200000033)]
        [Display(Description = "(GMT) Casablanca")] Casablanca,
        [DataverseEnum(200000034)]
        [Display(Description = "(GMT) Coordinated Universal Time")] CoordinatedUniversalTime,
        [DataverseEnum(200000035)]
        [Display(Description = "(GMT) Casablanca, Monrovia, Reykjavik")] CasablancaMonroviaReykjavik,
        /// <summary>
        /// The name keeps only the first part of this description, and the description alone uses "
        /// : " before its city list.
        /// </summary>
        [DataverseEnum(200000036)]
        [Display(Description = "(GMT) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London")] GreenwichMeanTime,
        [DataverseEnum(200000037)]
        [Display(Description = "(GMT+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna")] AmsterdamBerlinRome,
        [DataverseEnum(200000038)]
        [Display(Description = "(GMT+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague")] BelgradeBratislavaBudapest,
        [DataverseEnum(200000039)]
        [Display(Description = "(GMT+01:00) Brussels, Copenhagen, Madrid, Paris")] BrusselsCopenhagenMadrid,
        [DataverseEnum(200000040)]
        [Display(Description = "(GMT+01:00) Sarajevo, Skopje, Warsaw, Zagreb")] SarajevoSkopjeWarsaw,
        [DataverseEnum(200000041)]
        [Display(Description = "(GMT+01:00) Tripoli")] Tripoli,
        [DataverseEnum(200000042)]
        [Display(Description = "(GMT+01:00) West Central Africa")] WestCentralAfrica,
        [DataverseEnum(200000043)]
        [Display(Description = "(GMT+02:00) Amman")] Amman,
        [DataverseEnum(200000044)]
        [Display(Description = "(GMT+02:00) Athens, Bucharest, Istanbul")] AthensBucharestIstanbul,
        [DataverseEnum(200000045)]
        [Display(Description = "(GMT+02:00) Beirut")] Beirut,
        [DataverseEnum(200000046)]
        [Display(Description = "(GMT+02:00) Minsk")] Minsk,
        [DataverseEnum(200000047)]
        [Display(Description = "(GMT+02:00) Cairo")] Cairo,
        [DataverseEnum(200000048)]
        [Display(Description = "(GMT+02:00) Damascus")] Damascus,
        [DataverseEnum(200000049)]
        [Display(Description = "(GMT+02:00) Harare, Pretoria")] HararePretoria,
        [DataverseEnum(200000050)]
        [Display(Description = "(GMT+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius")] HelsinkiKyivRiga,
        [DataverseEnum(200000051)]
        [Display(Description = "(GMT+02:00) Jerusalem")] Jerusalem,
        [DataverseEnum(200000052)]
        [Display(Description = "(GMT+02:00) Windhoek")] Windhoek,
        /// <summary>
        /// Istanbul is also in AthensBucharestIstanbul at +02:00, while this member reads +03:00.
        /// It is declared before Kaliningrad at +02:00, so declaration order is not strictly by
        /// offset.
        /// </summary>
        [DataverseEnum(200000053)]
        [Display(Description = "(GMT+03:00) Istanbul")] Istanbul,
        [DataverseEnum(200000054)]
        [Display(Description = "(GMT+02:00) Kaliningrad (RTZ 1)")] Kaliningrad,
        [DataverseEnum(200000055)]
        [Display(Description = "(GMT+03:00) Baghdad")] Baghdad,
        [DataverseEnum(200000056)]
        [Display(Description = "(GMT+03:00) Kuwait, Riyadh")] KuwaitRiyadh,
        [DataverseEnum(200000057)]
        [Display(Description = "(GMT+03:00) Moscow, St. Petersburg, Volgograd (RTZ 2)")] MoscowStPetersburgVolgograd,
        /// <summary>
        /// Port Louis at +04:00 comes before Nairobi and Tbilisi at +03:00, so sorting members by
        /// underlying value does not sort them by the offset in their text.
        /// </summary>
        [DataverseEnum(200000058)]
        [Display(Description = "(GMT+04:00) Port Louis")] PortLouis,
        [DataverseEnum(200000059)]
        [Display(Description = "(GMT+03:00) Nairobi")] Nairobi,
        [DataverseEnum(200000060)]
        [Display(Description = "(GMT+03:00) Tbilisi")] Tbilisi,
        [DataverseEnum(200000061)]
        [Display(Description = "(GMT+03:30) Tehran")] Tehran,
        [DataverseEnum(200000062)]
        [Display(Description = "(GMT+04:00) Abu Dhabi, Muscat")] AbuDhabiMuscat,
        [DataverseEnum(200000063)]
        [Display(Description = "(GMT+04:00) Baku")] Baku,
        [DataverseEnum(200000064)]
        [Display(Description = "(GMT+04:00) Izhevsk, Samara (RTZ 3)")] IzhevskSamara,
        [DataverseEnum(200000065)]
        [Display(Description = "(GMT+04:00) Yerevan")] Yerevan,
        /// <summary>
        /// "(Do not use)" is only part of the description text. This member, value 66, is still a
        /// normal enum value with its own DataverseEnum number, 200000066.
        /// </summary>
        [DataverseEnum(200000066)]
        [Display(Description = "(GMT+04:00) Yerevan (Do not use)")] YerevanDoNotUse,
        [DataverseEnum(200000067)]
        [Display(Description = "(GMT+04:30) Kabul")] Kabul,
        [DataverseEnum(200000068)]
        [Display(Description = "(GMT+05:00) Ekaterinburg (RTZ 4)")] Ekaterinburg,
        [DataverseEnum(200000069)]
        [Display(Description = "(GMT+05:00) Islamabad, Karachi")] IslamabadKarachi,
        [DataverseEnum(200000070)]
        [Display(Description = "(GMT+05:00) Toshkent")] Toshkent,
        [DataverseEnum(200000071)]
        [Display(Description = "(GMT+05:30) Chennai, Kolkata, Mumbai, New Delhi")] ChennaiKolkataMumbaiNewDelhi,
        [DataverseEnum(200000072)]
        [Display(Description = "(GMT+05:30) Sri Jayawardenepura")] SriJayawardenepura,
        [DataverseEnum(200000073)]
        [Display(Description = "(GMT+05:45) Kathmandu")] Kathmandu,
        [DataverseEnum(200000074)]
        [Display(Description = "(GMT+06:00) Nur-Sultan, Dhaka")] NurSultanDhaka,
        /// <summary>
        /// Dhaka is named by both NurSultanDhaka (74) and this member (75), both at +06:00.
        /// </summary>
        [DataverseEnum(200000075)]
        [Display(Description = "(GMT+06:00) Dhaka")] Dhaka,
        [DataverseEnum(200000076)]
        [Display(Description = "(GMT+06:00) Novosibirsk (RTZ 5)")] Novosibirsk,
        [DataverseEnum(200000077)]
        [Display(Description = "(GMT+06:30) Yangon (Rangoon)")] Yangon,
        [DataverseEnum(200000078)]
        [Display(Description = "(GMT+07:00) Bangkok, Hanoi, Jakarta")] BangkokHanoiJakarta,
        [DataverseEnum(200000079)]
        [Display(Description = "(GMT+07:00) Krasnoyarsk (RTZ 6)")] Krasnoyarsk,
        [DataverseEnum(200000080)]
        [Display(Description = "(GMT+08:00) Beijing, Chongqing, Hong Kong, Urumqi")] BeijingChongqingHongKongUrumqi,
        [DataverseEnum(200000081)]
        [Display(Description = "(GMT+08:00) Irkutsk (RTZ 7)")] Irkutsk,
        [DataverseEnum(200000082)]
        [Display(Description = "(GMT+08:00) Ulaanbaatar")] Ulaanbaatar,
        [DataverseEnum(200000083)]
        [Display(Description = "(GMT+08:00) Kuala Lumpur, Singapore")] KualaLumpurSingapore,
        [DataverseEnum(200000084)]
        [Display(Description = "(GMT+08:00) Perth")] Perth,
        [DataverseEnum(200000085)]
        [Display(Description = "(GMT+08:00) Taipei")] Taipei,
        [DataverseEnum(200000086)]
        [Display(Description = "(GMT+09:00) Osaka, Sapporo, Tokyo")] OsakaSapporoTokyo,
        [DataverseEnum(200000087)]
        [Display(Description = "(GMT+09:00) Seoul")] Seoul,
        [DataverseEnum(200000088)]
        [Display(Description = "(GMT+09:00) Yakutsk (RTZ 8)")] Yakutsk,
        [DataverseEnum(200000089)]
        [Display(Description = "(GMT+09:30) Adelaide")] Adelaide,
        [DataverseEnum(200000090)]
        [Display(Description = "(GMT+09:30) Darwin")] Darwin,
        [DataverseEnum(200000091)]
        [Display(Description = "(GMT+10:00) Brisbane")] Brisbane,
        [DataverseEnum(200000092)]
        [Display(Description = "(GMT+10:00) Canberra, Melbourne, Sydney")] CanberraMelbourneSydney,
        [DataverseEnum(200000093)]
        [Display(Description = "(GMT+10:00) Guam, Port Moresby")] GuamPortMoresby,
        [DataverseEnum(200000094)]
        [Display(Description = "(GMT+10:00) Hobart")] Hobart,
        [DataverseEnum(200000095)]
        [Display(Description = "(GMT+10:00) Vladivostok, Magadan (RTZ 9)")] VladivostokMagadan,
        [DataverseEnum(200000096)]
        [Display(Description = "(GMT+11:00) Chokurdakh (RTZ 10)")] Chokurdakh,
        [DataverseEnum(200000097)]
        [Display(Description = "(GMT+11:00) Magadan, Solomon Is., New Caledonia")] MagadanSolomonIs,
        /// <summary>
        /// Magadan is named by three members with three offsets: VladivostokMagadan at +10:00,
        /// MagadanSolomonIs at +11:00 and this one at +12:00. A place name therefore cannot be
        /// mapped to one member.
        /// </summary>
        [DataverseEnum(200000098)]
        [Display(Description = "(GMT+12:00) Magadan (Do not use)")] MagadanDoNotUse,
        [DataverseEnum(200000099)]
        [Display(Description = "(GMT+12:00) Anadyr, Petropavlovsk-Kamchatsky (RTZ 11)")] AnadyrPetropavlovskKamchatsky,
        [DataverseEnum(200000100)]
        [Display(Description = "(GMT+12:00) Auckland, Wellington")] AucklandWellington,
        [DataverseEnum(200000101)]
        [Display(Description = "(GMT+12:00) Coordinated Universal Time+12")] CoordinatedUniversalTimePlus12,
        /// <summary>
        /// Kamchatka appears here and, spelled differently, in AnadyrPetropavlovskKamchatsky; both
        /// labels read +12:00.
        /// </summary>
        [DataverseEnum(200000102)]
        [Display(Description = "(GMT+12:00) Fiji, Kamchatka, Marshall Is.")] FijiKamchatkaMarshallIs,
        /// <summary>
        /// +13:00 is the highest offset in the list and -12:00 on the first member the lowest, a
        /// 25-hour span.
        /// </summary>
        [DataverseEnum(200000103)]
        [Display(Description = "(GMT+13:00) Samoa")] Samoa,
        /// <summary>
        /// This last member has value 104 and DataverseEnum number 200000104. Its name drops the
        /// description's apostrophe. A zone appended after it would take value 105, and under the
        /// pattern DataverseEnum 200000105.
        /// </summary>
        [DataverseEnum(200000104)]
        [Display(Description = "(GMT+13:00) Nuku'alofa")] Nukualofa
    }
}
