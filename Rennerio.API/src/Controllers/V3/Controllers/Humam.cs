/*
 * Plain data classes whose instances are serialized to JSON as bodies for two Hikvision ISAPI
 * setup calls. Humam wraps a UserInfo, which nests its ValidPeriodCfg under Valid and its plan
 * entries under RightPlan, while CartaoRetorno wraps one CardInfo. Each constructor only copies
 * its arguments into the properties, so nothing is checked or defaulted, and every value, null
 * included, reaches the JSON as given.
 */
namespace Rennerio.API.Controllers.V3.Controllers
{
    #region Hikvision ISAPI
    /// <summary>
    /// Body of ISAPI/AccessControl/UserInfo/SetUp: one person with validity, door rights and plans.
    /// The property names are the JSON field names the device reads.
    /// </summary>
    internal class Humam
    {
        public Humam(UserInfo userInfo)
        {
            UserInfo = userInfo;
        }

        public UserInfo UserInfo { get; set; }
    }

    internal class UserInfo
    {
        /// <summary>
        /// Arguments map one to one onto the properties; doorRight, userType, gender and the
        /// password are passed through as text without any parsing or validation.
        /// </summary>
        public UserInfo(string employeeNo, string name, string userType, string gender, bool localUIRight, int maxOpenDoorTime,
                        ValidPeriodCfg valid, string doorRight, object[] rightPlan, string password)
        {
            this.employeeNo = employeeNo;
            this.name = name;
            this.userType = userType;
            this.gender = gender;
            this.localUIRight = localUIRight;
            this.maxOpenDoorTime = maxOpenDoorTime;
            Valid = valid;
            this.doorRight = doorRight;
            RightPlan = rightPlan;
            this.password = password;
        }

        public string employeeNo { get; set; }
        public string name { get; set; }
        public string userType { get; set; }
        public string gender { get; set; }
        public bool localUIRight { get; set; }
        public int maxOpenDoorTime { get; set; }
        public ValidPeriodCfg Valid { get; set; }
        public string doorRight { get; set; }
        /// <summary>
        /// Typed as object[], so the serializer writes each element by its runtime type; instances
        /// of the RightPlan class below would appear as objects with doorNo and planTemplateNo.
        /// </summary>
        public object[] RightPlan { get; set; }
        public string password { get; set; }
    }

    internal class ValidPeriodCfg
    {
        /// <summary>
        /// beginTime and endTime stay strings, so any date formatting has to happen before
        /// construction.
        /// </summary>
        public ValidPeriodCfg(bool enable, string beginTime, string endTime, string timeType)
        {
            this.enable = enable;
            this.beginTime = beginTime;
            this.endTime = endTime;
            this.timeType = timeType;
        }

        public bool enable { get; set; }
        public string beginTime { get; set; }
        public string endTime { get; set; }
        public string timeType { get; set; }
    }

    internal class RightPlan
    {
        public RightPlan(int doorNo, string planTemplateNo)
        {
            this.doorNo = doorNo;
            this.planTemplateNo = planTemplateNo;
        }

        public int doorNo { get; set; }
        public string planTemplateNo { get; set; }
    }

    /// <summary>Body of ISAPI/AccessControl/CardInfo/SetUp: one card of a person.</summary>
    internal class CartaoRetorno
    {
        public CartaoRetorno(CardInfo cardInfo)
        {
            CardInfo = cardInfo;
        }

        public CardInfo CardInfo { get; set; }
    }

    internal class CardInfo
    {
        /// <summary>
        /// cardNo is a string, so leading zeros in a card number survive serialization.
        /// </summary>
        public CardInfo(string employeeNo, string cardNo, string cardType)
        {
            this.employeeNo = employeeNo;
            this.cardNo = cardNo;
            this.cardType = cardType;
        }

        public string employeeNo { get; set; }
        public string cardNo { get; set; }
        public string cardType { get; set; }
    }
    #endregion
}
