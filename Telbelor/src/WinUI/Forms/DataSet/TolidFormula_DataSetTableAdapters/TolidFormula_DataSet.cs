/*
 * An empty class with no state, offering only a parameterless constructor.
 */
namespace Telbelor.WinUI.Forms.DataSet.TolidFormula_DataSetTableAdapters {
    
    
    public class TolidFormula_DataSet {
        
        public TolidFormula_DataSet() {
        }
    }
}
