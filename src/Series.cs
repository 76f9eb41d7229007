using System;
using System.Collections.Generic;

namespace DVRMS_Renamer {
public class Series {

	// Private Member variables
	private List<Episode> m_episodes = new List<Episode>();

	public string seriesName;
	public DateTime originalBroadcast;
	public string subTitleDescription;
	public string url;
	public string urlCaption;

	public void EpisodeAdd(Episode episode) {
		m_episodes.Add(episode);
	}

	/// <summary>
	/// Scores each episode: 50 when the subtitle is its name, 30 when the broadcast date (other
	/// than DateTime.MinValue) is its first-aired day, 20 when the description is its overview.
	/// Returns the best, the earlier on a tie, with Confidence set to its score; null when every
	/// score is 0.
	/// </summary>
	public Episode MatchEpisode(DateTime originalBroadcast, string subTitle, string subTitleDescription) {
		Episode objBest = null;
		int bestScore = 0;

		foreach (Episode objEpisode in m_episodes) {
			int score = 0;
			if (sameText(subTitle, objEpisode.EpisodeName)) {
				score += 50;
			}
			if (originalBroadcast != DateTime.MinValue && originalBroadcast.Date == objEpisode.FirstAired.Date) {
				score += 30;
			}
			if (sameText(subTitleDescription, objEpisode.Overview)) {
				score += 20;
			}
			if (score > bestScore) {
				objBest = objEpisode;
				bestScore = score;
			}
		}

		if (objBest != null) {
			objBest.Confidence = bestScore;
		}
		return objBest;
	}

	// Ignores case and surrounding spaces; an empty text matches nothing.
	private static bool sameText(string recorded, string episode) {
		return (recorded ?? "").Trim().Length > 0 && string.Equals(recorded.Trim(), (episode ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
	}

} // end class
} // end namespace
