/*
 * Maps a geozones block of the configuration XML. Guid, StartId, Offset, Count and WikiUrl come
 * from attributes, and each setting is a child element named after its property. StartId, Offset
 * and Count are numeric, so non-numeric text in one of them fails the whole XmlSerializer load,
 * and a missing one is left at 0. Deriving from MasterItem lets a UiControl list it among its
 * children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.Base.GeozoneItems;

namespace ConfigurationParser.Base
{
    public class Geozones : MasterItem
    {
        [XmlAttribute]
        public string Guid { get; set; }
        [XmlAttribute]
        public long StartId { get; set; }
        [XmlAttribute]
        public long Offset { get; set; }
        [XmlAttribute]
        public int Count { get; set; }
        [XmlAttribute]
        public string WikiUrl { get; set; }

        /// <summary>
        /// Several properties share GeoCollection or GeoParameter, so the property name, not the
        /// type, decides which child element fills each one.
        /// </summary>
        public GeoCollection Priority { get; set; }
        public GeoCollection GenerateEvent { get; set; }
        public GeoCollection EventualRecords { get; set; }

        public GeoParameter FrameBorder { get; set; }

        public GeoCollection ShapeType { get; set; }
        public GeoParameter Radius { get; set; }
        public GeoParameter LongitudeX1 { get; set; }
        public GeoParameter LatitudeY1 { get; set; }
        public GeoParameter LongitudeX2 { get; set; }
        public GeoParameter LatitudeY2 { get; set; }

        /// <summary>
        /// Unlike the single settings, Overspeeding can repeat. Each Overspeeding element is added
        /// straight to this list, with no wrapping element.
        /// </summary>
        [XmlElement("Overspeeding")]
        public List<GeoCollection> Overspeeding { get; set; }

        public GeoParameter MaxSpeed { get; set; }

        public GeoControl SendSmsTo { get; set; }
        public GeoParameter SmsText { get; set; }

        public GeoIoDependency IoDependency { get; set; }
        public GeoPolygon Polygon { get; set; } 
        public GeoDelay Delay { get; set; }
    }
}
