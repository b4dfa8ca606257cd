/*
 * Data contracts for one game and the provider jackpot shown with it. Game gathers identity,
 * provider fields, images, attribute and metadata pairs, live table state, free-credit details and
 * a launch behaviour typed from the app's Models.Games namespace. ProviderJackpot is nested inside
 * Game through its ProviderJackpot property. Several properties carry a different name from their
 * wire field, so match reply data by the DataMember name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class Game
    {
        [DataMember(Name = "GameGuid")]
        public Guid Guid { get; set; }

        [DataMember(Name = "GameName")]
        public string Name { get; set; }

        [DataMember(Name = "GameType")]
        public string GameType { get; set; }

        [DataMember(Name = "Provider")]
        public string Provider { get; set; }

        [DataMember(Name = "ProviderGameId")]
        public string ProviderGameId { get; set; }

        [DataMember(Name = "Images")]
        public IDictionary<string, Uri> Images { get; set; }

        [DataMember(Name = "CurrencyCode")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// ImageUri reads the ImageUrl wire field and is separate from the Images map above.
        /// </summary>
        [DataMember(Name = "ImageUrl")]
        public Uri ImageUri { get; set; }

        /// <summary>
        /// Path is filled from the Slug wire field.
        /// </summary>
        [DataMember(Name = "Slug")]
        public string Path { get; set; }

        [DataMember(Name = "Attributes")]
        public IEnumerable<GameAttribute> Attributes { get; set; }

        [DataMember(Name = "Metadata")]
        public IEnumerable<GameMetadata> Metadata { get; set; }

        [DataMember(Name = "GameState")]
        public GameState State { get; set; }

        /// <summary>
        /// FreeCreditAccount and UnrestrictedFreeCreditAccount share one type but come from
        /// different wire fields, so each is read on its own.
        /// </summary>
        [DataMember(Name = "FreeCreditAccount")]
        public FreeCreditAccount FreeCreditAccount { get; set; }

        [DataMember(Name = "UnrestrictedFreeCreditAccount")]
        public FreeCreditAccount UnrestrictedFreeCreditAccount { get; set; }

        [DataMember(Name = "UnrestrictedFreeCreditBalance")]
        public UnrestrictedFreeCreditBalance UnrestrictedFreeCreditBalance { get; set; }

        [DataMember(Name = "RestrictedFreeCredits")]
        public FreeCreditBalance RestrictedFreeCredits { get; set; }

        [DataMember(Name = "IsActive")]
        public bool IsActive { get; set; }

        [DataMember(Name = "ProviderJackpot")]
        public ProviderJackpot ProviderJackpot { get; set; }

        [DataMember(Name = "MediaAssetsUrl")]
        public Uri MediaAssetsUrl { get; set; }

        [DataMember(Name = "ContentProvider")]
        public string ContentProvider { get; set; }

        /// <summary>
        /// LaunchBehavior uses a type from the app's Models.Games namespace rather than a contract
        /// from this namespace.
        /// </summary>
        [DataMember(Name = "LaunchBehavior")]
        public Models.Games.LaunchBehavior LaunchBehavior { get; set; }
    }

    /// <summary>
    /// Provider jackpot figures for a game: amount and currency, plus an IsDefaultAmount flag and a
    /// DefaultDisplayValue string delivered with them.
    /// </summary>
    [DataContract]
    public class ProviderJackpot
    {
        [DataMember(Name = "Amount")]
        public decimal Amount { get; set; }

        [DataMember(Name = "CurrencyCode")]
        public string CurrencyCode { get; set; }

        [DataMember(Name = "IsDefaultAmount")]
        public bool IsDefaultAmount { get; set; }

        [DataMember(Name = "DefaultDisplayValue")]
        public string DefaultDisplayValue { get; set; }
    }
}
