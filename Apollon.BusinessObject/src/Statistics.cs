using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Holds one chart's result set. ReplaceLabels and ReplaceGuidByLabels rewrite data in place,
    /// so data must be set before either is called or the loop throws.
    /// </summary>
    public class Statistics
    {
        public Statistics()
        { }
        public Charts Chart { get; set; }
        public List<StatisticsData> data { get; set; }
        public long ComputeTimeMs { get; set; }

        /// <summary>
        /// Parse the IDs found in the chart results to their corresponding labels
        /// </summary>
        /// <param name="labels">The list of ids and labels returned by the clientStatisticsRetrieval service</param>
        /// <param name="category"> The category whose ids you want to replace by labels</param>
        public void ReplaceLabels(Dictionary<int, string> labels, string category)
        {
            foreach (var statData in data)
            {
                if (statData.y != null && statData.yCategory == category)
                {
                    // An id with no matching key becomes null, so the axis keeps its length and
                    // stays aligned with the other axes. A value that is not an integer string
                    // throws FormatException.
                    statData.y = statData.y.Select(id => labels.Where(obj => obj.Key == Convert.ToInt32(id.ToString(), CultureInfo.InvariantCulture)).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                if (statData.x != null && statData.xCategory == category)
                {
                    statData.x = statData.x.Select(id => labels.Where(obj => obj.Key == Convert.ToInt32(id.ToString(), CultureInfo.InvariantCulture)).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                if (statData.xBis != null && statData.xBisCategory == category)
                {
                    statData.xBis = statData.xBis.Select(id => labels.Where(obj => obj.Key == Convert.ToInt32(id.ToString(), CultureInfo.InvariantCulture)).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                if (statData.labels != null && statData.labelsCategory == category)
                {
                    // Unlike the axes above, a missing key here yields a default pair whose Value
                    // is null. The list keeps its length, but a non-integer label still throws.
                    statData.labels = statData.labels.Select(id => labels.Where(obj => obj.Key == int.Parse(id.ToString(), CultureInfo.InvariantCulture)).FirstOrDefault()).Select(obj => obj.Value).ToList();
                }
            }
        }

        /// <summary>
        /// This is the Guid version of ReplaceLabels. An axis value that is not a Guid string makes
        /// Guid.Parse throw.
        /// </summary>
        public void ReplaceGuidByLabels(Dictionary<Guid, string> labels, string category)
        {
            foreach (var statData in data)
            {
                if (statData.y != null && statData.yCategory == category)
                {
                    statData.y = statData.y.Select(id => labels.Where(obj => obj.Key == Guid.Parse(id.ToString())).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                if (statData.x != null && statData.xCategory == category)
                {
                    statData.x = statData.x.Select(id => labels.Where(obj => obj.Key == Guid.Parse(id.ToString())).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                if (statData.xBis != null && statData.xBisCategory == category)
                {
                    statData.xBis = statData.xBis.Select(id => labels.Where(obj => obj.Key == Guid.Parse(id.ToString())).Select(obj => obj.Value).FirstOrDefault()).ToList<object>();
                }
                // Labels with no category are rewritten by every call, so they may hold ids of another
                // category or text that an earlier call already put there.
                if (statData.labels != null && (statData.labelsCategory == category || statData.labelsCategory == null))
                {
                    // A label that is not a Guid (TryParse does not throw), or a Guid with no key here,
                    // keeps its value.
                    statData.labels = statData.labels.Select(id => labels.Where(obj => Guid.TryParse(id.ToString(), out Guid guidOutput) && obj.Key == guidOutput).Select(obj => obj.Value).DefaultIfEmpty(id).First()).ToList();
                }
            }
        }
    }

    /// <summary>
    /// The category fields name which lookup each axis's ids belong to. A null or mismatched
    /// category leaves that axis untouched.
    /// </summary>
    public class StatisticsData
    {
        public string group { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public List<object> x { get; set; }
        public List<object> y { get; set; }
        public List<decimal> values { get; set; }
        public List<string> labels { get; set; }
        public List<string> parents { get; set; }
        public List<string> text { get; set; }

        public string labelsCategory { get; set; }
        public string xCategory { get; set; }
        public string yCategory { get; set; }

        //Alternative axes
        public List<object> xBis { get; set; }
        public string xBisCategory { get; set; }

        public string valuesInJson { get; set; }
    }
}
