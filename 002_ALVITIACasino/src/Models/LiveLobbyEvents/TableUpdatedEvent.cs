/*
 * Pusher event carrying a full game state and an image URL, both private and set only through
 * deserialization; applying it copies hours, open flag, capacity and seats onto the game and
 * replaces its image.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Models.Games;
using Game = ALVITIA.Casino.Models.Games.Game;
using GameState = ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries.GameState;
using Newtonsoft.Json;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{
    [DataContract]
    public class TableUpdatedEvent : LiveLobbySingleGameEvent
    {
        [DataMember(Name = "ImageUrl")] private string ImageUrl { get; set; }

        [DataMember(Name = "GameState")] private GameState State { get; set; }

        public override void ApplyEvent(ref Game game)
        {
            game.State.OpensAt = State.OpensAt;
            game.State.ClosesAt = State.ClosesAt;
            game.State.IsOpen = State.IsOpen;
            game.State.MaxSeats = State.MaxSeats;
            // The player count comes from the seat list, as in SeatsUpdatedEvent; bet-behind is
            // not touched by this event.
            game.State.NumPlayers = State.SeatsTaken.Count;
            game.State.OperatingHoursType = State.OperatingHoursType;
            game.State.SeatsTaken = State.SeatsTaken;

            // A null or relative ImageUrl makes the Uri constructor throw; the one URI is
            // registered as both square and circle, so GetUri succeeds for either type.
            var imageUri = new Uri(ImageUrl);

            var imageDictionary = new Dictionary<string, Uri>()
            {
                {"square", imageUri },
                {"circle", imageUri }
            };

            game.Image = new Image(imageDictionary);
        }
    }
}
