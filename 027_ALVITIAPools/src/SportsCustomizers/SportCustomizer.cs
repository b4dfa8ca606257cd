/*
 * Maps each DKPoolsSportingEvent value to an ISportsEvent object and answers per-sport display
 * questions by delegating to that object. The constructor fills the table once, and every query
 * after that only reads it. Each query looks up the sport and forwards the call. A missing sport
 * gets a fixed fallback: false, an empty string, or, for PaintJersey, no drawing at all.
 */
using System.Collections.Generic;

using ALVITIA.Pools.Misc;
using ALVITIA.Pools.SportsCustomizers;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.SportsCustomizers
{
    public sealed class SportCustomizer : ISportCustomizer
    {
        /// <summary>
        /// Filled only in the constructor, with 17 entries, one object per sport. Lookups never add
        /// to it.
        /// </summary>
        Dictionary<DKPoolsSportingEvent, ISportsEvent> _sportingEvents;

        public SportCustomizer()
        {
            // The indexer assignment replaces an existing entry, so if a key were listed twice,
            // the last object assigned would win.
            _sportingEvents = new Dictionary<DKPoolsSportingEvent, ISportsEvent>();
            _sportingEvents[DKPoolsSportingEvent.NFL] = new NFLSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.NBA] = new NBASportsEvent();
            _sportingEvents[DKPoolsSportingEvent.NHL] = new NHLSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.CFB] = new CFBSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.CBB] = new CBBSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.MLB] = new MLBSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.TENNIS] = new TENNISSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.GOLF] = new GOLFSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.SOCCER] = new SOCCERSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.BOXING] = new BOXINGSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.MMA] = new MMASportsEvent();
            _sportingEvents[DKPoolsSportingEvent.NASCAR] = new NASCARSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.MISC] = new MISCSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.OLYMPICS] =new  OLYMPICSSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.WRESTLING] = new WRESTLINGSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.NOVELTY] = new NOVELTYSportsEvent();
            _sportingEvents[DKPoolsSportingEvent.UNKNOWN] = new UNKNOWNSportsEvent();
        }
        /// <summary>
        /// An unlisted sport defaults to true, the ALVITIA font. This is the only lookup whose
        /// default is not false or empty.
        /// </summary>
        public bool UseDKFontForLobbyCell(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;
            // On a hit, this calls the explicitly implemented interface member through the
            // ISportsEvent reference, which is the only route to those implementations.
            return !_sportingEvents.TryGetValue(sportingEvent, out sportsEvent) ? true : sportsEvent.UseDKFontForLobbyCell();
        }

        /// <summary>
        /// False when the sport is missing. UNKNOWN is registered, so it returns that class's own
        /// false rather than the fallback.
        /// </summary>
        public bool CanShowTeamName(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = false;

            if(_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.CanShowTeamName;
            }

            return ret;
        }

        /// <summary>
        /// The returned glyph only makes sense with the font that UseDKFontForLobbyCell reports for
        /// the same sport, so callers should query both.
        /// </summary>
        public string GetEventTextIcon(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = "";

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.GetEventTextIcon();
            }

            return ret;
        }

        public bool SupportLongFormForGamePickerAndResults(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = false;

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.SupportLongFormForGamePickerAndResults();
            }

            return ret;
        }

        /// <summary>
        /// The sport-level signature takes jerseyImagePosition before teamNameAbbr, while
        /// ISportsEvent.PaintJersey takes teamNameAbbr first. The forwarding call below swaps them
        /// back, so keep that order if either signature changes.
        /// </summary>
        public void PaintJersey(DKPoolsSportingEvent sportingEvent,
                                JerseyImagePosition jerseyImagePosition,
                                string teamNameAbbr,
                                SkiaSharp.Views.Forms.SKCanvasView canvasView,
                                SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                                TeamColors teamColors)
        {
            ISportsEvent sportsEvent;

            // For a missing sport nothing is drawn and the canvas is not cleared.
            if(_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                sportsEvent.PaintJersey(teamNameAbbr, jerseyImagePosition, canvasView, args, teamColors);
            }
        }

        /// <summary>
        /// An empty result means either that the sport is missing or that the sport class itself
        /// returns an empty string, as the NBA, NFL and NHL classes do.
        /// </summary>
        public string GetSmallIcon(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = "";

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.GetSmallIcon();
            }

            return ret;
        }

        public string GetSmallIconOverlay(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = "";

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.GetSmallIconOverlay();
            }

            return ret;
        }

        public string GetSecondarySmallIcon(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = "";

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.GetSecondarySmallIcon();
            }

            return ret;
        }

        /// <summary>
        /// False for a missing sport, and also false from the NBA, NFL, NHL and UNKNOWN classes.
        /// </summary>
        public bool SupportExtraTextOnPickCell(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = false;

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.SupportExtraTextOnPickCell();
            }

            return ret;
        }

        /// <summary>
        /// Returns the image file name from the sport class. An empty result means the sport is
        /// missing or the sport class itself returns an empty string.
        /// </summary>
        public string GetAlternatePoolIconImage(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = "";

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.GetAlternatePoolIconImage();
            }

            return ret;
        }

        /// <summary>
        /// Reads the DrawJerseys property, not a method. False is returned for a missing sport.
        /// </summary>
        public bool DrawJerseys(DKPoolsSportingEvent sportingEvent)
        {
            ISportsEvent sportsEvent;

            var ret = false;

            if (_sportingEvents.TryGetValue(sportingEvent, out sportsEvent))
            {
                ret = sportsEvent.DrawJerseys;
            }

            return ret;
        }
    }
}
