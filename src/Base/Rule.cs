/*
 * Maps a Rule element with ForParameterId and WhenValue attributes, whose repeated If children
 * each become a RuleIf. All values are strings, so ids and values are not parsed or cross-checked
 * here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class Rule : MasterItem
    {
        [XmlAttribute]
        public string ForParameterId { get; set; }
        [XmlAttribute]
        public string WhenValue { get; set; }

        /// <summary>
        /// The If elements repeat directly under Rule, with no wrapping element, and are gathered
        /// here in order.
        /// </summary>
        [XmlElement("If")]
        public List<RuleIf> RuleIfs { get; set; }
    }

    public class RuleIf
    {
        [XmlAttribute]
        public string ParameterId { get; set; }
        [XmlAttribute]
        public string ValueIs { get; set; }
        [XmlAttribute]
        public string Message { get; set; }

        /// <summary>
        /// DoAction fills from an optional DoAction child element, and its Type stays an unparsed
        /// string.
        /// </summary>
        public RuleAction DoAction { get; set; }
    }

    public class RuleAction
    {
        [XmlAttribute]
        public string Type { get; set; }
    }
}
