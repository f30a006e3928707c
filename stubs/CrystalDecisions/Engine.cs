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
    /// <summary>Named items, made on first use by name or position (and given to `made`).</summary>
    public class NamedList<T> : IEnumerable where T : new()
    {
        readonly List<T> items = new List<T>();
        readonly Func<T, string> name;
        readonly Action<T, string> setName;
        readonly Action<T> made;
        internal NamedList(Func<T, string> name, Action<T, string> setName, Action<T> made = null) { this.name = name; this.setName = setName; this.made = made; }
        public int Count => items.Count;
        public T this[int i] { get { while (items.Count <= i) items.Add(Make()); return items[i]; } }
        public T this[string n]
        {
            get
            {
                var t = items.FirstOrDefault(x => name(x) == n);
                if (t == null) { t = Make(); setName(t, n); items.Add(t); }
                return t;
            }
        }
        T Make() { var t = new T(); made?.Invoke(t); return t; }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ReportObjects : IEnumerable
    {
        readonly Dictionary<string, ReportObject> items = new Dictionary<string, ReportObject>();
        /// <summary>The report's object of that name, when its layout holds one.</summary>
        internal Func<string, ReportObject> Layout;
        public int Count => items.Count;
        public ReportObject this[string name]
        {
            get
            {
                if (!items.TryGetValue(name, out var o) && (o = Layout?.Invoke(name)) != null) items[name] = o;
                return o;
            }
        }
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
        internal ReportDefinition(ReportDocument report) { Sections = new NamedList<Section>(s => s.Name, (s, n) => s.Name = n, s => s.ReportObjects.Layout = report.LayoutObject); }
        public NamedList<Section> Sections { get; }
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
        public ReportDocument() { ReportDefinition = new ReportDefinition(this); }
        public ReportDefinition ReportDefinition { get; }
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public NamedList<ReportDocument> Subreports => subreports ?? (subreports = new NamedList<ReportDocument>(r => r.FileName, (r, n) => r.FileName = n, r => r.layout = Layout));
        NamedList<ReportDocument> subreports;

        // The report's named objects (kind and name), as its layout (the .rpt embedded beside its typed class, a line an
        // object: "TextObject Title1") holds them; a subreport's are looked up in its report's. Each is made on first use.
        Dictionary<string, Type> layout;
        readonly Dictionary<string, ReportObject> objects = new Dictionary<string, ReportObject>();
        Dictionary<string, Type> Layout
        {
            get
            {
                if (layout != null) return layout;
                layout = new Dictionary<string, Type>();
                var asm = GetType().Assembly;
                string res = asm.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + GetType().Name + ".rpt"));
                if (res != null)
                    using (var r = new StreamReader(asm.GetManifestResourceStream(res)))
                        for (string line; (line = r.ReadLine()) != null;)
                        {
                            string[] kn = line.Split(new[] { ' ' }, 2);
                            if (kn.Length == 2 && !line.StartsWith("#"))
                                layout[kn[1]] = typeof(ReportObject).Assembly.GetType(typeof(ReportObject).Namespace + "." + kn[0], true);
                        }
                return layout;
            }
        }
        internal ReportObject LayoutObject(string name)
        {
            if (!objects.TryGetValue(name, out var o) && Layout.TryGetValue(name, out Type kind))
            {
                objects[name] = o = (ReportObject)Activator.CreateInstance(kind);
                o.Name = name;
            }
            return o;
        }
        public string FileName { get; set; }
        /// <summary>The data source given last.</summary>
        public object DataSource { get; private set; }

        /// <summary>
        /// Only FileName is set and no file is opened, whereas Crystal Reports loads the report's
        /// layout from that .rpt file.
        /// </summary>
        public void Load(string fileName) { FileName = fileName; }
        public void SetDataSource(object dataSource) { DataSource = dataSource; }
        public void SetParameterValue(string name, object value)
        {
            var p = DataDefinition.ParameterFields[name].CurrentValues;
            p.Clear();
            p.AddValue(value);
        }
        public void SetParameterValue(int index, object value) { SetParameterValue(DataDefinition.ParameterFields[index].Name, value); }
        /// <summary>
        /// Both bodies are empty, so Refresh rereads no data and Close frees nothing, unlike
        /// Crystal Reports, which refreshes the report's data and closes the loaded report.
        /// </summary>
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

        /// <summary>The report last sent to a printer, as the printer's queue holds it (no renderer: nothing reaches paper).</summary>
        public static ReportDocument Printed { get; private set; }
        /// <summary>
        /// The copies, collation and page range arguments are all ignored, whereas Crystal Reports
        /// prints that many copies of those pages.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN) { Printed = this; }

        /// <summary>Writes the bound rows as tab-separated text to the file named.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            // formatType is never read, so PortableDocFormat also gives tab-separated text,
            // whereas Crystal Reports writes the file in the format named, such as a PDF.
            using (var w = new StreamWriter(fileName))
                foreach (var t in Tables())
                {
                    w.WriteLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow r in t.Rows) w.WriteLine(string.Join("\t", r.ItemArray));
                }
        }

        public void Export(ExportOptions options)
        {
            // ExportDestinationType and FormatOptions are not read, and the destination is always
            // cast to disk-file options, whereas Crystal Reports acts on both the destination type
            // and the format options.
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
