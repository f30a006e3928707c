/*
 * Two text encodings whose values equal their code page numbers, 1256 and 1252.
 */
namespace Telbelor.Model.Data.SalaryData
{
    public enum TextEncoding { Arabic1256 = 1256, CP1252 = 1252 }
}
