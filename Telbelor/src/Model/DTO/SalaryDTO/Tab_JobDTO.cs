/*
 * Holds one row, an int Job_Id with a text Job_Code and Job_Desc.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Tab_JobDTO
    {
        public string Job_Code { get; set; }
        public string Job_Desc { get; set; }
        public int Job_Id { get; set; }
    }
}
