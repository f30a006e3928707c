/*
 * Declares an empty class with no fields, properties or methods.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class DecreaseFewInvoiceItemDATA
    {
      
    }
}
