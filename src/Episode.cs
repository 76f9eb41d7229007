using System;

namespace DVRMS_Renamer {
public class Episode {

	public Episode(int seasonNumber, int episodeNumber, string episodeName, DateTime firstAired, string overview, string url, string urlCaption)
	{
		SeasonNumber = seasonNumber;
		EpisodeNumber = episodeNumber;
		EpisodeName = episodeName;
		FirstAired = firstAired;
		Overview = overview;
		URL = url;
		URLCaption = urlCaption;
	}

	public int SeasonNumber { get; private set; }
	public int EpisodeNumber { get; private set; }
	public string EpisodeName { get; private set; }
	public DateTime FirstAired { get; private set; }
	public string Overview { get; private set; }
	public string URL { get; private set; }
	public string URLCaption { get; private set; }

	// How well the episode fits a recording, as a percentage; set by Series.MatchEpisode.
	public int Confidence { get; set; }

} // end class
} // end namespace
