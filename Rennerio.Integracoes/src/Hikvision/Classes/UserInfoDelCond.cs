// Ignore Spelling: Integracoes

using Newtonsoft.Json;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class UserInfoDelCond
    {
        public UserInfoDelCond()
        {
        }

        /// <summary>
        /// Stores the given array as is, and it may hold several employees.
        /// </summary>
        public UserInfoDelCond(EmployeeNoDetail[] employeeNoList)
        {
            EmployeeNoList = employeeNoList;
        }

        public EmployeeNoDetail[] EmployeeNoList { get; set; }
    }

    public class UserInfoDelCondRequest
    {
        public UserInfoDelCondRequest()
        {
        }

        /// <summary>
        /// Builds a delete condition for exactly one employee, serialized as {"UserInfoDelCond":
        /// {"EmployeeNoList": [{"employeeNo": …}]}}.
        /// </summary>
        public UserInfoDelCondRequest(string employeeNo)
        {
            userInfo = new UserInfoDelCond(new EmployeeNoDetail[] { new EmployeeNoDetail(employeeNo) });
        }

        [JsonProperty("UserInfoDelCond")]
        public UserInfoDelCond? userInfo { get; set; } 
    }
}
