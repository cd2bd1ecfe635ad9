// Stand-in for IxMilia.Dxf (not served by the package registry here): the entity types that the
// drawing reader fills, with the members the program reads.
using System.Collections.Generic;

namespace IxMilia.Dxf.Entities
{
    public enum DxfEntityType
    {
        Line,
        LwPolyline,
        Arc,
        Circle,
        Text
    }

    public abstract class DxfEntity
    {
        public abstract DxfEntityType EntityType { get; }

        public string Layer { get; set; } = "0";

        internal abstract void ApplyCode(int code, string value);
    }

    public class DxfLine : DxfEntity
    {
        public override DxfEntityType EntityType => DxfEntityType.Line;
        public DxfPoint P1 { get; set; }
        public DxfPoint P2 { get; set; }

        internal override void ApplyCode(int code, string value)
        {
            switch (code)
            {
                case 10: P1 = new DxfPoint(DxfFile.ParseDouble(value), P1.Y); break;
                case 20: P1 = new DxfPoint(P1.X, DxfFile.ParseDouble(value)); break;
                case 11: P2 = new DxfPoint(DxfFile.ParseDouble(value), P2.Y); break;
                case 21: P2 = new DxfPoint(P2.X, DxfFile.ParseDouble(value)); break;
            }
        }
    }

    /// <summary>
    /// Holds only X and Y, so the per-vertex bulge (code 42) and widths that IxMilia.Dxf keeps are
    /// lost, and a bulged segment reads as a straight one.
    /// </summary>
    public class DxfLwPolylineVertex
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class DxfLwPolyline : DxfEntity
    {
        public override DxfEntityType EntityType => DxfEntityType.LwPolyline;
        public List<DxfLwPolylineVertex> Vertices { get; } = new List<DxfLwPolylineVertex>();

        internal override void ApplyCode(int code, string value)
        {
            // Each 10 starts a vertex and the 20 after it gives that vertex's Y.
            if (code == 10)
            {
                Vertices.Add(new DxfLwPolylineVertex { X = DxfFile.ParseDouble(value) });
            }
            else if (code == 20 && Vertices.Count > 0)
            {
                Vertices[Vertices.Count - 1].Y = DxfFile.ParseDouble(value);
            }
        }
    }

    public class DxfCircle : DxfEntity
    {
        public override DxfEntityType EntityType => DxfEntityType.Circle;
        public DxfPoint Center { get; set; }
        public double Radius { get; set; }

        internal override void ApplyCode(int code, string value)
        {
            switch (code)
            {
                case 10: Center = new DxfPoint(DxfFile.ParseDouble(value), Center.Y); break;
                case 20: Center = new DxfPoint(Center.X, DxfFile.ParseDouble(value)); break;
                case 40: Radius = DxfFile.ParseDouble(value); break;
            }
        }
    }

    public class DxfArc : DxfCircle
    {
        public override DxfEntityType EntityType => DxfEntityType.Arc;

        /// <summary>Degrees, counter-clockwise from the X axis.</summary>
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        internal override void ApplyCode(int code, string value)
        {
            switch (code)
            {
                case 50: StartAngle = DxfFile.ParseDouble(value); break;
                case 51: EndAngle = DxfFile.ParseDouble(value); break;
                default: base.ApplyCode(code, value); break;
            }
        }
    }

    /// <summary>
    /// IxMilia.Dxf's DxfText also reads rotation (code 50) and alignment; this one keeps only
    /// value, insertion point and height, so its box never turns with the text.
    /// </summary>
    public class DxfText : DxfEntity
    {
        public override DxfEntityType EntityType => DxfEntityType.Text;
        public string Value { get; set; } = "";
        public DxfPoint Location { get; set; }
        internal double TextHeight = 1.0;

        /// <summary>
        /// The box from the insertion point: one text height high and one height wide for each
        /// character.
        /// </summary>
        public DxfBoundingBox? GetBoundingBox()
        {
            var max = new DxfPoint(Location.X + TextHeight * Value.Length, Location.Y + TextHeight);
            return new DxfBoundingBox(Location, max);
        }

        internal override void ApplyCode(int code, string value)
        {
            switch (code)
            {
                case 1: Value = value; break;
                case 10: Location = new DxfPoint(DxfFile.ParseDouble(value), Location.Y); break;
                case 20: Location = new DxfPoint(Location.X, DxfFile.ParseDouble(value)); break;
                case 40: TextHeight = DxfFile.ParseDouble(value); break;
            }
        }
    }
}
