/*
 * Holds a flat set of string settings and stores them as XML. Load reads a whole Configuration
 * from a file with XmlSerializer, and Save writes the current instance back over the file.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DxfFileExtrator
{
    /// <summary>
    /// Each public string property below becomes one XML element named after the property. Renaming
    /// a property makes older saved files load that value as null.
    /// </summary>
    [Serializable]
    public class Configuration
    {
        public string PagePerfix { get; set; }
        public string PageNo { get; set; }
        public string MgrNo { get; set; }
        public string ShortName { get; set; }
        public string PartName { get; set; }
        public string tatekata { get; set; }
        public string ShipTo { get; set; }
        public string Category { get; set; }
        public string PaintName { get; set; }
        public string JobName { get; set; }
        public string JobNo { get; set; }
        public string JobSymble { get; set; }
        public string JobDetail { get; set; }
        public string Tantao { get; set; }
        public string Group { get; set; }
        public string Itaheight { get; set; }

        /// <summary>
        /// Check-box states are kept as strings, not bool, so whatever text the caller stores is
        /// written and read back unchanged.
        /// </summary>
        public string checkboxKoku { get; set; }
        public string checkBoxGroup { get; set; }
        public string checkBoxShipTo { get; set; }
        public string checkBoxTatekata { get; set; }
        public string checkBoxPaint { get; set; }
        public string checkBoxCategory { get; set; }
        public string checkBoxSizeRef { get; set; }
        public string checkBoxPoCategory { get; set; }
        public string checkBoxPoGroup { get; set; }
        public string checkboxPoShipto { get; set; }
        public string checkBoxPoTatekata { get; set; }
        public string checkBoxPoPaint { get; set; }
        public string checkBoxPoSizeino { get; set; }
        public string checkBoxPoKoku { get; set; }

        public string checkBoxPoDataName { get; set; }
        public string checkBoxPomateral { get; set; }
        public string checkBoxPoJoint { get; set; }
        public string checkBoxPoCount { get; set; }


        /// <summary>
        /// Throws if the file is missing or is not valid XML for this type, and nothing is returned
        /// in that case.
        /// </summary>
        public static Configuration Load(string fileName)
        {
            Configuration configuration = null;

            using (FileStream stream = File.OpenRead(fileName))
            {
                var serializer = new XmlSerializer(typeof(Configuration));
                configuration = serializer.Deserialize(stream) as Configuration;
            }
            return configuration;
        }
        public void Save(string fileName)
        {
            // FileMode.Create truncates an existing file first, so a Serialize that fails partway
            // can leave it partly written.
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                var serializer = new XmlSerializer(typeof(Configuration));
                serializer.Serialize(stream, this);
            }
        }
    }

}
