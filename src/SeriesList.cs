using System;
using System.Collections.Generic;

namespace DVRMS_Renamer {
public class SeriesList {
    public void Add(Series series) {
        colSeries.Add(series);
    }

    // The kept series whose name is the title, ignoring case; null when there is none.
    public Series Find(string title) {
        return colSeries.Find(series => string.Equals(series.seriesName, title, StringComparison.OrdinalIgnoreCase));
    }

    private List<Series> colSeries = new List<Series>();
}
}
