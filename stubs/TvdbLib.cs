// Stands in for the TvdbLib client of the online TV database, whose service can't be reached
// here. It does the service's work on a local XML file named by the environment variable
// TVDB_DATA (else tvdb.xml beside the program): <Data> holding <Series> (id, SeriesName,
// FirstAired, Overview) and <Episode> (id, seriesid, seasonid, SeasonNumber, EpisodeNumber,
// EpisodeName, FirstAired, Overview) elements.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TvdbLib.Data;

namespace TvdbLib
{
    public class TvdbHandler
    {
        private string mstrPath;
        private XElement mobjData;

        public TvdbHandler(string apiKey)
        {
            mstrPath = Environment.GetEnvironmentVariable("TVDB_DATA");
            if (string.IsNullOrEmpty(mstrPath))
            {
                mstrPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tvdb.xml");
            }
            mobjData = XElement.Load(mstrPath);
        }

        /// <summary>
        /// Every series whose name holds the searched text, ignoring case.
        /// </summary>
        public List<TvdbSearchResult> SearchSeries(string name)
        {
            return mobjData.Elements("Series")
                .Where(s => ((string)s.Element("SeriesName")).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(s => new TvdbSearchResult() { Id = (int)s.Element("id"), SeriesName = (string)s.Element("SeriesName") })
                .ToList();
        }

        public TvdbSeries GetSeries(int id, TvdbLanguage language, bool loadEpisodes, bool loadActors, bool loadBanners)
        {
            XElement objSeries = mobjData.Elements("Series").FirstOrDefault(s => (int)s.Element("id") == id)
                ?? throw new ArgumentException("No series with id " + id + " in " + mstrPath);
            return new TvdbSeries()
            {
                Id = id,
                SeriesName = (string)objSeries.Element("SeriesName"),
                FirstAired = (DateTime?)objSeries.Element("FirstAired") ?? DateTime.MinValue,
                Overview = (string)objSeries.Element("Overview"),
                Episodes = mobjData.Elements("Episode")
                    .Where(e => loadEpisodes && (int)e.Element("seriesid") == id)
                    .Select(e => new TvdbEpisode()
                    {
                        Id = (int)e.Element("id"),
                        SeasonId = (int)e.Element("seasonid"),
                        SeasonNumber = (int)e.Element("SeasonNumber"),
                        EpisodeNumber = (int)e.Element("EpisodeNumber"),
                        EpisodeName = (string)e.Element("EpisodeName"),
                        FirstAired = (DateTime?)e.Element("FirstAired") ?? DateTime.MinValue,
                        Overview = (string)e.Element("Overview")
                    })
                    .ToList()
            };
        }
    }
}

namespace TvdbLib.Data
{
    public class TvdbSearchResult
    {
        public int Id { get; set; }
        public string SeriesName { get; set; }
    }

    public class TvdbSeries
    {
        public int Id { get; set; }
        public string SeriesName { get; set; }
        public DateTime FirstAired { get; set; }
        public string Overview { get; set; }
        public List<TvdbEpisode> Episodes { get; set; }
    }

    public class TvdbEpisode
    {
        public int Id { get; set; }
        public int SeasonId { get; set; }
        public int SeasonNumber { get; set; }
        public int EpisodeNumber { get; set; }
        public string EpisodeName { get; set; }
        public DateTime FirstAired { get; set; }
        public string Overview { get; set; }
    }

    public class TvdbLanguage
    {
        // English, the language the series and episodes are read in.
        public static TvdbLanguage DefaultLanguage = new TvdbLanguage() { Id = 7 };

        public int Id { get; set; }
    }
}
