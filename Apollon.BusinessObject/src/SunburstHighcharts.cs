/*
 * Plain data shape for one sunburst chart point: lowercase id, name, parent link and integer
 * value.
 */
namespace Apollon.BusinessObject
{
    public class SunburstHighcharts
    {
        public SunburstHighcharts() { }

        public string id { get; set; }
        public string name { get; set; }
        public string parent { get; set; }
        public int value { get; set; }
    }
}
