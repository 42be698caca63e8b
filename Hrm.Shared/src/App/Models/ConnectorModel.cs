/*
 * Holds the stored settings for one connector: an Id, a type, a validated display name and one
 * nested settings record for each kind of connector (mail, text translation, OpenAI, Business
 * Central and Microsoft Entra). All of these are records, so equality compares their property
 * values. Constructors on the nested records put defaults in place before any value is set.
 * Nothing in these records ties the filled settings slot to ConnectorType.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Connectors.BusinessCentral.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Models
{
    public record ConnectorModel
    {
        /// <summary>
        /// Each new instance gets a fresh Guid unless one is assigned, and a copy made with a
        /// with-expression keeps the same Id.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public ConnectorTypes ConnectorType { get; set; }

        /// <summary>
        /// DataAnnotations validation rejects a missing Name or one longer than 30 characters.
        /// </summary>
        [Required]
        [MaxLength(30)]
        public string Name { get; set; }

        /// <summary>
        /// Each settings property starts out null, and only the one matching the connector is
        /// expected to be filled.
        /// </summary>
        public MailSetting MailSettings { get; set; }
        public TextTranslationSetting TextTranslationSettings { get; set; }
        public OpenAISetting OpenAISettings { get; set; }
        public BusinessCentralSetting BusinessCentralSettings { get; set; }
        public MicrosoftEntraSetting MicrosoftEntraSettings { get; set; }

        public record MailSetting
        {
            public MailSetting()
            {
                // A new mail setting starts with port 587 and SSL enabled, so a new SMTP setup
                // only needs the server and credentials.
                SmtpPort = 587;
                SmtpEnableSsl = true;
            }

            /// <summary>
            /// The Display descriptions give readable names for each client choice.
            /// </summary>
            public enum ClientTypes
            {
                [Display(Description = "Graph API")]
                GraphApi,
                [Display(Description = "Azure Communication")]
                AzureCommunication,
                [Display(Description = "Smtp")]
                Smtp
            }

            public ClientTypes ClientType { get; set; }
            [Required]
            [EmailAddress]
            public string SenderAddress { get; set; }
            [EmailAddress]
            public string TestAddress { get; set; }

            /// <summary>
            /// The RequiredIf arguments tie this field's requirement to ClientType being GraphApi.
            /// </summary>
            [RequiredIf(nameof(ClientType), ClientTypes.GraphApi)]
            public string GraphUserName { get; set; }
            public bool GraphServicePrincipal { get; set; }
            public Guid GraphClientId { get; set; }
            public string GraphClientSecret { get; set; }

            [RequiredIf(nameof(ClientType), ClientTypes.AzureCommunication)]
            public string AzureCommunicationConnectionString { get; set; }

            /// <summary>
            /// No SMTP field carries a validation attribute, so model validation accepts an empty
            /// server even when ClientType is Smtp.
            /// </summary>
            public string SmtpServer { get; set; }
            public string SmtpUserName { get; set; }
            public string SmtpPassword { get; set; }
            public int SmtpPort { get; set; }
            public bool SmtpEnableSsl { get; set; }
        }

        public record TextTranslationSetting
        {
            public TextTranslationSetting()
            {
                // The constructor assigns a default endpoint so the Uri is never null on a new
                // instance.
                TextTranslationUri = new Uri(@"https://contoso.cognitiveservices.azure.com/");
            }

            [Label("TextTranslationLocation")]
            public Uri TextTranslationUri { get; set; }
            public string SubscriptionKey { get; set; }

            /// <summary>
            /// TestObject is a class, not a record, so record equality on this setting compares
            /// TestData by reference.
            /// </summary>
            public TestObject TestData { get; set; }

            public class TestObject
            {
                public string Text { get; set; }
                public string From { get; set; }
                public string To { get; set; }
            }
        }

        public record OpenAISetting
        {
            public OpenAISetting()
            {
                OpenAIUri = new Uri(@"https://contoso.openai.azure.com/");
                // ModelName gets a default, and OpenAIUri also gets a default endpoint.
                ModelName = "gpt-4o-mini";
            }

            [Label("OpenAILocation")]
            public Uri OpenAIUri { get; set; }
            public string SubscriptionKey { get; set; }
            public string ModelName { get; set; }

            public TestObject TestData { get; set; }
            public class TestObject
            {
                public string Text { get; set; }
            }
        }

        public record BusinessCentralSetting
        {
            public BusinessCentralSetting()
            {
                // The constructor creates Environment so that it is not null on a new setting.
                Environment = new Connectors.BusinessCentral.Models.BusinessCentralEnvironment.Environment();
            }

            [Label("ServicePrincipalCustom")]
            public bool ServicePrincipal { get; set; }
            public Guid ClientId { get; set; }
            [Label("ServicePrincipalSecret")]
            public string ClientSecret { get; set; }

            public BusinessCentralEnvironment.Environment Environment { get; set; }
        }

        public record MicrosoftEntraSetting
        {
            [Label("ServicePrincipalCustom")]
            public bool ServicePrincipal { get; set; }
            public Guid ClientId { get; set; }
            /// <summary>
            /// TenantId sits beside ClientId and ClientSecret, which the ServicePrincipal flag
            /// marks as a custom service principal.
            /// </summary>
            public Guid TenantId { get; set; }
            [Label("ServicePrincipalSecret")]
            public string ClientSecret { get; set; }

            public TestObject TestData { get; set; }
            public class TestObject
            {
                public string ConsentLink { get; set; }
                public string Text { get; set; }
            }
        }
    }
}
