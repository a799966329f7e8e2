// Stand-in for Telerik Reporting (namespace Telerik.Reporting), written for this program: the report object model
// that its layouts (Reports/*Layout*.cs) build and its report tabs adjust before a preview. Items, sections, groups,
// parameters and data sources keep what they are given; the stand-in evaluates no expressions and lays out no pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public abstract class ReportItemBase : IStyleable
    {
        public string Name { get; set; }
        public Style Style { get; } = new Style();
        public string StyleName { get; set; }
        public bool Visible { get; set; } = true;
        public ItemCollection Items { get; } = new ItemCollection();
        public List<Binding> Bindings { get; } = new List<Binding>();

        /// <summary>The items placed in a report or a section.</summary>
        public class ItemCollection : List<ReportItemBase>
        {
            /// <summary>
            /// The child item of that name, compared ignoring case; null when there is none. Only direct children are
            /// searched: the report tabs go down level by level, report.Items["section"].Items["textBox"].
            /// </summary>
            public ReportItemBase this[string name] =>
                Find(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public abstract class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
    }

    public abstract class TextItemBase : ReportItem
    {
        public string Format { get; set; }
        public bool TextWrap { get; set; } = true;
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public double Angle { get; set; }
        public CultureInfo Culture { get; set; }
        public bool KeepTogether { get; set; } = true;
        public List<FormattingRule> ConditionalFormatting { get; } = new List<FormattingRule>();
    }

    public class TextBox : TextItemBase
    {
        /// <summary>Fixed text, or an expression starting with "=".</summary>
        public string Value { get; set; }
    }

    public class HtmlTextBox : ReportItem
    {
        public string Value { get; set; }
    }

    public class PictureBox : ReportItem
    {
        public object Value { get; set; }
        public string MimeType { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public enum PageBreak { None, After }

    public abstract class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
        public PageBreak PageBreak { get; set; }
    }

    public abstract class GroupSection : ReportSectionBase
    {
        public bool PrintOnEveryPage { get; set; }
    }

    public class GroupHeaderSection : GroupSection
    {
    }

    public class GroupFooterSection : GroupSection
    {
    }

    public class DetailSection : ReportSectionBase
    {
    }

    public class PageHeaderSection : ReportSectionBase
    {
    }

    public class PageFooterSection : ReportSectionBase
    {
    }

    public class ReportHeaderSection : ReportSectionBase
    {
    }

    public class ReportFooterSection : ReportSectionBase
    {
    }

    /// <summary>Binds an item's property to an expression, such as PageBreak to a page-break parameter.</summary>
    public class Binding
    {
        public Binding(string propertyPath, string expression)
        {
            PropertyPath = propertyPath;
            Expression = expression;
        }

        public string PropertyPath { get; }
        public string Expression { get; }
    }

    public enum FilterOperator { Equal }

    /// <summary>Compares an expression's value with another, such as "Fields.TypeId = 1" Equal "true".</summary>
    public class Filter
    {
        public Filter(string expression, FilterOperator filterOperator, string value)
        {
            Expression = expression;
            Operator = filterOperator;
            Value = value;
        }

        public string Expression { get; }
        public FilterOperator Operator { get; }
        public string Value { get; }
    }

    public class Group
    {
        public string Name { get; set; }
        public GroupHeaderSection GroupHeader { get; set; }
        public GroupFooterSection GroupFooter { get; set; }
        public List<Grouping> Groupings { get; } = new List<Grouping>();
    }

    /// <summary>The expression whose value starts a new group, such as "=Fields.StudentId".</summary>
    public class Grouping
    {
        public Grouping(string expression)
        {
            Expression = expression;
        }

        public string Expression { get; }
    }

    public class PageSettings
    {
        public bool Landscape { get; set; }
        public MarginsU Margins { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public SizeU PaperSize { get; set; }
    }

    public enum ReportParameterType { String, Integer, Boolean }

    public interface IReportParameter
    {
        object Value { get; }
    }

    public class ReportParameter : IReportParameter
    {
        public string Name { get; set; }
        public ReportParameterType Type { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameterCollection : List<ReportParameter>
    {
        /// <summary>The parameter of that name, compared ignoring case; null when there is none.</summary>
        public ReportParameter this[string name] =>
            Find(parameter => string.Equals(parameter.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public interface IReportDocument
    {
        ReportParameterCollection ReportParameters { get; }
    }

    /// <summary>A report: its sections are its Items; DataSource gives the rows its detail section repeats for.</summary>
    public class Report : ReportItemBase, IReportDocument, ISupportInitialize
    {
        public object DataSource { get; set; }
        public List<Group> Groups { get; } = new List<Group>();
        public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();
        public List<StyleRule> StyleSheet { get; } = new List<StyleRule>();
        public PageSettings PageSettings { get; } = new PageSettings();
        public Unit Width { get; set; }

        // The layouts bracket their set-up with these; the stand-in has nothing to defer until the end.
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public abstract class DataSource
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Rows from an object: a list or other enumerable gives its items. The layouts name a type (or a type's name) at
    /// design time; the program puts the real list in before it shows the report.
    /// </summary>
    public class ObjectDataSource : DataSource
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public List<ObjectDataSourceParameter> Parameters { get; } = new List<ObjectDataSourceParameter>();
    }

    public class ObjectDataSourceParameter
    {
        public ObjectDataSourceParameter(string name, Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; }
        public Type Type { get; }
        public object Value { get; }
    }

    /// <summary>What a report viewer shows.</summary>
    public abstract class ReportSource
    {
    }

    /// <summary>A report source that hands the viewer a report object already built.</summary>
    public class InstanceReportSource : ReportSource
    {
        public IReportDocument ReportDocument { get; set; }

        /// <summary>"&lt;report Name&gt; (&lt;report class&gt;)"; the program's viewer window reads the name before the "(".</summary>
        public override string ToString() =>
            ReportDocument is Report report ? report.Name + " (" + report.GetType().FullName + ")" : base.ToString();
    }
}
