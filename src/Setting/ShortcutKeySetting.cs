/*
 * Stores one shortcut as XML attributes: an on/off flag, a ModKey flag set and a key.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PCEyeSupport.Setting
{
    public class ShortcutKeySetting
    {
        [XmlAttribute]
        public bool Enable { get; set; }

        [XmlAttribute]
        public ModKey ModKey { get; set; }

        [XmlAttribute]
        public Keys CharKey { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading
        /// XML.
        /// </summary>
        public ShortcutKeySetting()
        {
        }
    }
}
