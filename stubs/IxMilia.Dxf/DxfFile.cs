// Stand-in for IxMilia.Dxf (not served by the package registry here): reads the entities of an
// ASCII DXF file. Only LINE, LWPOLYLINE, ARC, CIRCLE and TEXT of the ENTITIES section are read;
// other entities and sections are skipped. NamedObjectDictionary stays empty, because the OBJECTS
// section is not read: it is used only by GetGroupData, which no job calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using IxMilia.Dxf.Entities;
using IxMilia.Dxf.Objects;

namespace IxMilia.Dxf
{
    public class DxfFile
    {
        public List<DxfEntity> Entities { get; } = new List<DxfEntity>();

        public DxfDictionary NamedObjectDictionary { get; } = new DxfDictionary();

        /// <summary>
        /// Only ASCII DXF is read: lines are taken as code/value pairs and each code goes through
        /// int.Parse, so a binary DXF, which IxMilia.Dxf also loads, throws here.
        /// </summary>
        public static DxfFile Load(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            var pairs = ReadPairs(Encoding.UTF8.GetString(bytes));
            // Before AC1021 (DXF 2007) text is stored in the drawing's code page, not in UTF-8.
            string version = HeaderValue(pairs, "$ACADVER");
            if (version != null && string.CompareOrdinal(version, "AC1021") < 0 && HeaderValue(pairs, "$DWGCODEPAGE") == "ANSI_932")
            {
                pairs = ReadPairs(Encoding.GetEncoding("shift_jis").GetString(bytes));
            }

            var file = new DxfFile();
            bool inEntities = false;
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Key != 0)
                {
                    continue;
                }
                if (pairs[i].Value == "SECTION" && i + 1 < pairs.Count)
                {
                    inEntities = pairs[i + 1].Key == 2 && pairs[i + 1].Value == "ENTITIES";
                    continue;
                }
                if (!inEntities)
                {
                    continue;
                }
                var codes = new List<KeyValuePair<int, string>>();
                for (int j = i + 1; j < pairs.Count && pairs[j].Key != 0; j++)
                {
                    codes.Add(pairs[j]);
                }
                DxfEntity entity = CreateEntity(pairs[i].Value, codes);
                if (entity != null)
                {
                    file.Entities.Add(entity);
                }
            }
            return file;
        }

        private static List<KeyValuePair<int, string>> ReadPairs(string text)
        {
            var lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            var pairs = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                pairs.Add(new KeyValuePair<int, string>(int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture), lines[i + 1].Trim()));
            }
            return pairs;
        }

        private static string HeaderValue(List<KeyValuePair<int, string>> pairs, string name)
        {
            for (int i = 0; i + 1 < pairs.Count; i++)
            {
                if (pairs[i].Key == 9 && pairs[i].Value == name)
                {
                    return pairs[i + 1].Value;
                }
            }
            return null;
        }

        private static DxfEntity CreateEntity(string type, List<KeyValuePair<int, string>> codes)
        {
            DxfEntity entity;
            switch (type)
            {
                case "LINE": entity = new DxfLine(); break;
                case "LWPOLYLINE": entity = new DxfLwPolyline(); break;
                case "ARC": entity = new DxfArc(); break;
                case "CIRCLE": entity = new DxfCircle(); break;
                case "TEXT": entity = new DxfText(); break;
                default: return null;
            }
            foreach (var pair in codes)
            {
                if (pair.Key == 8)
                {
                    entity.Layer = pair.Value;
                }
                else
                {
                    entity.ApplyCode(pair.Key, pair.Value);
                }
            }
            return entity;
        }

        internal static double ParseDouble(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Carries only X and Y, while IxMilia.Dxf's DxfPoint also has Z; the entity readers drop codes
    /// 30 and 31, so every point lies in the XY plane.
    /// </summary>
    public struct DxfPoint
    {
        public double X { get; }
        public double Y { get; }

        public DxfPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public struct DxfBoundingBox
    {
        public DxfPoint MinimumPoint { get; }
        public DxfPoint MaximumPoint { get; }

        public DxfBoundingBox(DxfPoint minimumPoint, DxfPoint maximumPoint)
        {
            MinimumPoint = minimumPoint;
            MaximumPoint = maximumPoint;
        }
    }
}
