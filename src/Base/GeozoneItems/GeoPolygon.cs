/*
 * Holds a geozone polygon layout as string attributes: where its ids start, the offset, the point
 * count, the step, and latitude and longitude limits.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.GeozoneItems
{
    public class GeoPolygon
    {
        [XmlAttribute]
        public string StartId { get; set; }
        [XmlAttribute]
        public string Offset { get; set; }
        [XmlAttribute]
        public string PointsCount { get; set; }
        [XmlAttribute]
        public string Increment { get; set; }

        /// <summary>
        /// The coordinate bounds are kept as text, so swapped or out-of-range limits load without
        /// error.
        /// </summary>
        [XmlAttribute]
        public string MinLat { get; set; }
        [XmlAttribute]
        public string MaxLat { get; set; }
        [XmlAttribute]
        public string MinLong { get; set; }
        [XmlAttribute]
        public string MaxLong { get; set; }
    }
}
