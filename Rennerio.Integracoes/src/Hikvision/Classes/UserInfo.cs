// Ignore Spelling: Integracoes

using Rennerio.Classes;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class UserInfo
    {
        public UserInfo()
        {
        }

        /// <summary>
        /// Builds a normal user from a person record. CodigoPessoa becomes EmployeeNo, and access
        /// runs from 00:00:00 on DataValidadeInicial to 23:59:00 on DataValidadeFinal, in local
        /// time. Door 1 gets numeroRota as its plan template.
        /// </summary>
        public UserInfo(PRT_PessoaDTO pessoa, string numeroRota)
        {
            EmployeeNo = pessoa.CodigoPessoa.ToString();
            Name = pessoa.Nome;
            UserType = "normal";
            Valid = new ValidPeriod()
            {
                Enable = true,
                BeginTime = pessoa.DataValidadeInicial.ToString("yyyy-MM-ddT00:00:00"),
                EndTime = pessoa.DataValidadeFinal.ToString("yyyy-MM-ddT23:59:00"),
                TimeType = "local"
            };
            DoorRight = "1";
            RightPlans = new RightPlan[] 
            {
                new RightPlan {
                    DoorNo = 1,
                    PlanTemplateNo = numeroRota
                }
            };
        }

        public string? EmployeeNo { get; set; }
        public string? Name { get; set; }
        public string? UserType { get; set; }
        public ValidPeriod Valid { get; set; }
        /// <summary>
        /// The constructor never sets UserVerifyMode, so it stays null unless assigned.
        /// </summary>
        public string? UserVerifyMode { get; set; }
        public string? DoorRight { get; set; }
        public RightPlan[]? RightPlans { get; set; }
    }

}
