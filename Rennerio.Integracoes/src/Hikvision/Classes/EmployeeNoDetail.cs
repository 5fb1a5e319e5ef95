// Ignore Spelling: Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    /// <summary>
    /// Carries one employee number as {"employeeNo": …}. FingerPrintDelete and UserInfoDelCond
    /// build it from a string.
    /// </summary>
    public class EmployeeNoDetail
    {
        public EmployeeNoDetail(string employeeNo)
        {
            this.employeeNo = employeeNo;
        }

        public string employeeNo { get; set; }
    }

}
