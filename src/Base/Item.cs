/*
 * Groups child elements under a Guid. Only elements named UiControl are bound into MasterItems,
 * and other child names are not added.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{

    public class Item:MasterItem
    {
        [XmlAttribute]
        public string Guid { get; set; }

        [XmlElement("UiControl", typeof(UiControl))]
        public List<MasterItem> MasterItems { get; set; }
    }

}
