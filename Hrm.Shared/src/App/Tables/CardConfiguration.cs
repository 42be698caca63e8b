using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables
{
    /// <summary>
    /// Represents the configuration settings for a card, including its name, dimension,  and associated card settings.
    /// </summary>
    /// <remarks>This class extends <see cref="BaseTable"/>  and is used to manage the configuration of cards.
    /// It includes properties  for defining the card's name, dimensions, and detailed  settings, which are stored as a
    /// JSON column.</remarks>
    [ODataTable]
    [Index(nameof(Name), IsUnique = true)]
    public record CardConfiguration : BaseTable
    {
        /// <summary>
        /// Parameterless constructor lets Entity Framework and JSON deserialization create
        /// instances.
        /// </summary>
        public CardConfiguration() { }
        /// <summary>
        /// Gives the card a new Id and builds its CardSetting from the type, object and cache
        /// duration (default 120).
        /// </summary>
        public CardConfiguration(string CardName, CardDimension dimension, CardType CardType, object CardObject, int CacheDuration = 120)
        {
            this.Id = Guid.NewGuid();
            this.Name = CardName;
            this.Dimension = dimension;
            this.CardSetting = new CardSetting(CardType, CardObject, CacheDuration);
        }
        /// <summary>
        /// Must be unique, because the index on Name is unique.
        /// </summary>
        [Required, MaxLength(120)]
        public string Name { get; set; }
        public CardDimension Dimension { get; set; }
        /// <summary>
        /// Stored as JSON in the card's row.
        /// </summary>
        [JsonColumn]
        public CardSetting CardSetting { get; set; } = new();
    }

}
