// Stand-in for Telerik Reporting (namespace Telerik.Reporting.Drawing), written for this program: the measures,
// styles and style rules its report layouts set. Each keeps the values it is given; nothing is drawn.
using System;
using System.Collections.Generic;

namespace Telerik.Reporting.Drawing
{
    public enum UnitType { Inch, Point }

    /// <summary>A length: a number and the unit it is counted in.</summary>
    public struct Unit
    {
        private Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; }
        public UnitType Type { get; }

        public static Unit Inch(double value) => new Unit(value, UnitType.Inch);
        public static Unit Point(double value) => new Unit(value, UnitType.Point);
    }

    public struct PointU
    {
        public PointU(Unit x, Unit y)
        {
            X = x;
            Y = y;
        }

        public Unit X { get; }
        public Unit Y { get; }
    }

    public struct SizeU
    {
        public SizeU(Unit width, Unit height)
        {
            Width = width;
            Height = height;
        }

        public Unit Width { get; }
        public Unit Height { get; }
    }

    public struct MarginsU
    {
        public MarginsU(Unit left, Unit right, Unit top, Unit bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Unit Left { get; }
        public Unit Right { get; }
        public Unit Top { get; }
        public Unit Bottom { get; }
    }

    public enum HorizontalAlign { Left, Center, Right }

    public enum VerticalAlign { Top, Middle, Bottom }

    public enum ImageSizeMode { Stretch }

    public class Font
    {
        public string Name { get; set; }
        public Unit Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikeout { get; set; }
    }

    public class Padding
    {
        public Unit Left { get; set; }
        public Unit Right { get; set; }
        public Unit Bottom { get; set; }
    }

    public class Style
    {
        public Font Font { get; } = new Font();
        public Padding Padding { get; } = new Padding();
        public HorizontalAlign TextAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
        public bool Visible { get; set; } = true;
        public System.Drawing.Color Color { get; set; }
        public System.Drawing.Color BackgroundColor { get; set; }
    }

    /// <summary>Anything that carries a style: every report item.</summary>
    public interface IStyleable
    {
        Style Style { get; }
    }

    /// <summary>Chooses the items a style rule applies to.</summary>
    public interface ISelector
    {
    }

    /// <summary>Selects the items whose StyleName is the given name.</summary>
    public class StyleSelector : ISelector
    {
        public StyleSelector(string styleName)
        {
            StyleName = styleName;
        }

        public string StyleName { get; }
    }

    /// <summary>Selects the items of the given type.</summary>
    public class TypeSelector : ISelector
    {
        public TypeSelector(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    /// <summary>A style given to the items its selectors choose; a report's StyleSheet holds these.</summary>
    public class StyleRule
    {
        public List<ISelector> Selectors { get; } = new List<ISelector>();
        public Style Style { get; } = new Style();
    }

    /// <summary>A style given to an item when its filters hold for the row, such as bold for total rows; kept as set.</summary>
    public class FormattingRule
    {
        public List<Filter> Filters { get; } = new List<Filter>();
        public Style Style { get; } = new Style();
    }
}
