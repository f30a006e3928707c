/*
 * Stores eight colours as separate R, G and B integer components, one set for each of the F, K, P,
 * Q, SD, X, Y and Z prefixes, plus a ChangeInvoiceFormColor switch.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceFormColorDATA
    {
        /// <summary>
        /// This is only a flag. Nothing here applies the colours, and no check keeps the components
        /// within 0 to 255.
        /// </summary>
        public bool ChangeInvoiceFormColor { get; set; }
        public int FColorB { get; set; }
        public int FColorG { get; set; }
        public int FColorR { get; set; }
        public int KColorB { get; set; }
        public int KColorG { get; set; }
        public int KColorR { get; set; }
        public int PColorB { get; set; }
        public int PColorG { get; set; }
        public int PColorR { get; set; }
        public int QColorB { get; set; }
        public int QColorG { get; set; }
        public int QColorR { get; set; }
        public int SDColorB { get; set; }
        public int SDColorG { get; set; }
        public int SDColorR { get; set; }
        public int XColorB { get; set; }
        public int XColorG { get; set; }
        public int XColorR { get; set; }
        public int YColorB { get; set; }
        public int YColorG { get; set; }
        public int YColorR { get; set; }
        public int ZColorB { get; set; }
        public int ZColorG { get; set; }
        public int ZColorR { get; set; }
    }
}
