// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine: a report keeps the data source,
// parameters, sections, objects and print options it is given; there is no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Named items, made on first use by name or position.</summary>
    public class NamedList<T> : IEnumerable where T : new()
    {
        readonly List<T> items = new List<T>();
        readonly Func<T, string> name;
        readonly Action<T, string> setName;
        internal NamedList(Func<T, string> name, Action<T, string> setName) { this.name = name; this.setName = setName; }
        public int Count => items.Count;
        public T this[int i] { get { while (items.Count <= i) items.Add(new T()); return items[i]; } }
        public T this[string n]
        {
            get
            {
                var t = items.FirstOrDefault(x => name(x) == n);
                if (t == null) { t = new T(); setName(t, n); items.Add(t); }
                return t;
            }
        }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ReportObjects : IEnumerable
    {
        readonly Dictionary<string, ReportObject> items = new Dictionary<string, ReportObject>();
        public int Count => items.Count;
        public ReportObject this[string name] { get { items.TryGetValue(name, out var o); return o; } }
        public void Add(ReportObject o) { items[o.Name] = o; }
        public IEnumerator GetEnumerator() => items.Values.GetEnumerator();
    }

    public class ObjectFormat
    {
        public Alignment HorizontalAlignment { get; set; }
        public bool EnableSuppress { get; set; }
    }

    public class Border
    {
        public LineStyle LeftLineStyle { get; set; }
        public LineStyle RightLineStyle { get; set; }
        public LineStyle TopLineStyle { get; set; }
        public LineStyle BottomLineStyle { get; set; }
    }

    public class ReportObject
    {
        public string Name { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
        public Border Border { get; } = new Border();
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
        public Color Color { get; set; }
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class FieldObject : ReportObject
    {
        public Color Color { get; set; }
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class BlobFieldObject : ReportObject { }

    public class DrawingObject : ReportObject
    {
        public int Right { get; set; }
        public int Bottom { get; set; }
        public bool EnableExtendToBottomOfSection { get; set; }
        public int LineThickness { get; set; }
        public LineStyle LineStyle { get; set; }
    }

    public class BoxObject : DrawingObject { public Color FillColor { get; set; } }
    public class LineObject : DrawingObject { }

    public class SubreportObject : ReportObject
    {
        public string SubreportName { get; set; }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
        public bool EnableNewPageAfter { get; set; }
        public bool EnableNewPageBefore { get; set; }
    }

    public class Section
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public SectionFormat SectionFormat { get; } = new SectionFormat();
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportDefinition
    {
        public NamedList<Section> Sections { get; } = new NamedList<Section>(s => s.Name, (s, n) => s.Name = n);
        public ReportObjects ReportObjects
        {
            get
            {
                var all = new ReportObjects();
                foreach (Section s in Sections) foreach (ReportObject o in s.ReportObjects) all.Add(o);
                return all;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ParameterFieldDefinition : ParameterField { }

    public class DataDefinition
    {
        public NamedList<ParameterFieldDefinition> ParameterFields { get; } = new NamedList<ParameterFieldDefinition>(p => p.Name, (p, n) => p.Name = n);
        public NamedList<FormulaFieldDefinition> FormulaFields { get; } = new NamedList<FormulaFieldDefinition>(f => f.Name, (f, n) => f.Name = n);
    }

    public class PrintOptions
    {
        PageMargins margins;
        public string PrinterName { get; set; }
        public PaperSize PaperSize { get; set; }
        public PaperSource PaperSource { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        public PageMargins PageMargins => margins;
        public void ApplyPageMargins(PageMargins m) { margins = m; }
        /// <summary>An A4 page (in twips) less the margins given.</summary>
        public int PageContentWidth => (PaperOrientation == PaperOrientation.Landscape ? 16838 : 11906) - margins.leftMargin - margins.rightMargin;
    }

    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public NamedList<ReportDocument> Subreports { get; } = new NamedList<ReportDocument>(r => r.FileName, (r, n) => r.FileName = n);
        public string FileName { get; set; }
        /// <summary>The data source given last.</summary>
        public object DataSource { get; private set; }

        public void Load(string fileName) { FileName = fileName; }
        public void SetDataSource(object dataSource) { DataSource = dataSource; }
        public void SetParameterValue(string name, object value)
        {
            var p = DataDefinition.ParameterFields[name].CurrentValues;
            p.Clear();
            p.AddValue(value);
        }
        public void SetParameterValue(int index, object value) { SetParameterValue(DataDefinition.ParameterFields[index].Name, value); }
        public void Refresh() { }
        public void Close() { }

        /// <summary>The data source's tables (a DataSet's, a DataTable, or rows).</summary>
        public IEnumerable<DataTable> Tables()
        {
            switch (DataSource)
            {
                case DataSet ds: return ds.Tables.Cast<DataTable>();
                case DataTable t: return new[] { t };
                case DataView v: return new[] { v.ToTable() };
                default: return Enumerable.Empty<DataTable>();
            }
        }

        /// <summary>No renderer and no printer: nothing is printed.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN) { }

        /// <summary>Writes the bound rows as tab-separated text to the file named.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (var w = new StreamWriter(fileName))
                foreach (var t in Tables())
                {
                    w.WriteLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow r in t.Rows) w.WriteLine(string.Join("\t", r.ItemArray));
                }
        }

        public void Export(ExportOptions options)
        {
            ExportToDisk(options.ExportFormatType, ((DiskFileDestinationOptions)options.DestinationOptions).DiskFileName);
        }
        public void Export() { Export(ExportOptions); }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}
