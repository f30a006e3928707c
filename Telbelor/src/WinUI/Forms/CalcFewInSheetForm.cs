using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// محاسبه تعداد در شیت (PrintingHouse_PRINTInvoice_SelectPaperForm): how many pieces of the job
    /// (length × width) are cut from one sheet (length × width). Each way of laying the piece is
    /// counted, straight and turned, and the larger is offered; for example a 100 × 70 sheet holds
    /// 3 × 3 = 9 pieces of 30 × 21 laid straight and 4 × 2 = 8 turned, so 9. The count may be changed
    /// before OK; the caller reads FewInSheet.
    /// </summary>
    public partial class CalcFewInSheetForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        public decimal FewInSheet;

        public CalcFewInSheetForm(decimal SheetTool, decimal SheetArz, decimal PieceTool, decimal PieceArz)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_SheetValue.Text = m_CommonDA.FixedMyNumber(SheetTool.ToString()) + " × " + m_CommonDA.FixedMyNumber(SheetArz.ToString());
            label_PieceValue.Text = m_CommonDA.FixedMyNumber(PieceTool.ToString()) + " × " + m_CommonDA.FixedMyNumber(PieceArz.ToString());
            decimal straight = Fit(SheetTool, PieceTool) * Fit(SheetArz, PieceArz);
            decimal turned = Fit(SheetTool, PieceArz) * Fit(SheetArz, PieceTool);
            label_StraightValue.Text = straight.ToString();
            label_TurnedValue.Text = turned.ToString();
            numericEditBox_FewInSheet.Value = Math.Max(straight, turned);
        }

        /// <summary>
        /// Whole pieces of size b along a side of size a; none when either is not positive.
        /// </summary>
        private static decimal Fit(decimal a, decimal b)
        {
            if (a <= 0 || b <= 0) return 0;
            return Math.Floor(a / b);
        }

        private void CalcFewInSheetForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            FewInSheet = Convert.ToDecimal(numericEditBox_FewInSheet.Value);
        }
    }
}
