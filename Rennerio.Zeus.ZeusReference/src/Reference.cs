namespace Rennerio.Zeus.ZeusReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://commands.service.zeus")]
    public partial class ModuleDTO {
        
        private float aLTITUDEField;
        
        private float aUX_CURRENTField;
        
        private int aUX_OUTPUT_STATUSField;
        
        private float aUX_VOLTAGEField;
        
        private int bATT_CHARGER_STATUSField;
        
        private int bELL_STATUSField;
        
        private string cFG_CRC32Field;
        
        private int cOMM_DEBUGField;
        
        private int cOMM_LOGField;
        
        private System.Nullable<System.DateTime> cOMM_LOG_ENABLED_DATEField;
        
        private int cSD_COMM_TIMEOUTField;
        
        private int cURRENT_APNField;
        
        private float cURRENT_BATT_VOLTAGEField;
        
        private int cURRENT_SIMCARDField;
        
        private int dUAL_MONITORING_STATUSField;
        
        private string eB_FW_CRC32Field;
        
        private int eNABLEDField;
        
        private int eTH_COMM_TEST_STATUSField;
        
        private int eTH_COMM_TIMEOUTField;
        
        private int eTH_IFACE_SELF_EBField;
        
        private int gPRS_COMM_TIMEOUTField;
        
        private int gPRS_DATA_COUNTERField;
        
        private string gRIFFON_FW_VERSIONField;
        
        private float gRIFFON_TEMPERATUREField;
        
        private int gSM_JAMMER_JDR_STATUSField;
        
        private int gSM_JAMMER_STATUSField;
        
        private string gSM_MODEM_FW_VERSIONField;
        
        private string gSM_MODEM_IMEIField;
        
        private int gSM_MODEM_MODELField;
        
        private int hW_FAIL_STATUSField;
        
        private int iD_CLIENTField;
        
        private int iD_MODULEField;
        
        private float iNPUT_CURRENTField;
        
        private string iP_ADDRField;
        
        private int iS_SYNCField;
        
        private System.Nullable<System.DateTime> lAST_ALIVE_PACKETField;
        
        private System.Nullable<System.DateTime> lAST_COMMUNICATIONField;
        
        private int lAST_COMM_INTERFACEField;
        
        private System.Nullable<System.DateTime> lAST_CONNECTIONField;
        
        private System.Nullable<System.DateTime> lAST_CSD_SMS_COMM_RCVDField;
        
        private System.Nullable<System.DateTime> lAST_ETH_COMM_RCVDField;
        
        private int lAST_GSM_SIGNAL_LEVELField;
        
        private string lAST_NW_PROTOCOL_RCVDField;
        
        private int lAST_OTA_STATUSField;
        
        private int lAST_PROTOCOL_RCVDField;
        
        private int lAST_RCVD_SIM_1_SLField;
        
        private int lAST_RCVD_SIM_2_SLField;
        
        private System.Nullable<System.DateTime> lAST_SIM_1_COMM_RCVDField;
        
        private System.Nullable<System.DateTime> lAST_SIM_2_COMM_RCVDField;
        
        private string lAST_SIM_PROVIDER_RCVDField;
        
        private System.Nullable<System.DateTime> lAST_WIFI_COMM_RCVDField;
        
        private int lAST_WIFI_SIGNAL_LEVELField;
        
        private float lATTITUDEField;
        
        private float lONGITUDEField;
        
        private int mAIN_PWR_SUPPLY_STATUSField;
        
        private int mIN_GSM_SIGNAL_LEVELField;
        
        private int mIN_WIFI_SIGNAL_LEVELField;
        
        private int mODEM_IFACE_SELF_EBField;
        
        private int mODEM_IFACE_STATUS_0Field;
        
        private int mODEM_IFACE_STATUS_1Field;
        
        private int mODEM_IFACE_STATUS_2Field;
        
        private int mODEM_IFACE_STATUS_3Field;
        
        private int mODULE_HW_DETAILSField;
        
        private int mODULE_TYPEField;
        
        private int nTP_UPDATE_STATUSField;
        
        private int pHONE_LINE_COMM_TEST_STATUSField;
        
        private int pHONE_LINE_STATUSField;
        
        private int pRODUCT_IDField;
        
        private string rEC_AUDIO_LOOKUP_CRC32Field;
        
        private string sIMCARD1_CARRIER_NAMEField;
        
        private string sIMCARD1_ICCIDField;
        
        private string sIMCARD1_IMSIField;
        
        private int sIMCARD1_JDR_STATUSField;
        
        private int sIMCARD1_OPERATIVE_STATUSField;
        
        private string sIMCARD1_PHONE_NUMBERField;
        
        private int sIMCARD1_STATUSField;
        
        private string sIMCARD2_CARRIER_NAMEField;
        
        private string sIMCARD2_ICCIDField;
        
        private string sIMCARD2_IMSIField;
        
        private int sIMCARD2_JDR_STATUSField;
        
        private int sIMCARD2_OPERATIVE_STATUSField;
        
        private string sIMCARD2_PHONE_NUMBERField;
        
        private int sIMCARD2_STATUSField;
        
        private string snField;
        
        private int tAMPER_STATUSField;
        
        private int tIMEZONEField;
        
        private int wIFI_ACCESS_POINTField;
        
        private int wIFI_COMM_TEST_STATUS_AP_1Field;
        
        private int wIFI_COMM_TEST_STATUS_AP_2Field;
        
        private int wIFI_COMM_TIMEOUTField;
        
        private string wIFI_FIRMWAREField;
        
        private int wIFI_IFACE_SELF_EBField;
        
        private int wIFI_MODELField;
        
        /// <remarks/>
        public float ALTITUDE {
            get {
                return this.aLTITUDEField;
            }
            set {
                this.aLTITUDEField = value;
            }
        }
        
        /// <remarks/>
        public float AUX_CURRENT {
            get {
                return this.aUX_CURRENTField;
            }
            set {
                this.aUX_CURRENTField = value;
            }
        }
        
        /// <remarks/>
        public int AUX_OUTPUT_STATUS {
            get {
                return this.aUX_OUTPUT_STATUSField;
            }
            set {
                this.aUX_OUTPUT_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public float AUX_VOLTAGE {
            get {
                return this.aUX_VOLTAGEField;
            }
            set {
                this.aUX_VOLTAGEField = value;
            }
        }
        
        /// <remarks/>
        public int BATT_CHARGER_STATUS {
            get {
                return this.bATT_CHARGER_STATUSField;
            }
            set {
                this.bATT_CHARGER_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int BELL_STATUS {
            get {
                return this.bELL_STATUSField;
            }
            set {
                this.bELL_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CFG_CRC32 {
            get {
                return this.cFG_CRC32Field;
            }
            set {
                this.cFG_CRC32Field = value;
            }
        }
        
        /// <remarks/>
        public int COMM_DEBUG {
            get {
                return this.cOMM_DEBUGField;
            }
            set {
                this.cOMM_DEBUGField = value;
            }
        }
        
        /// <remarks/>
        public int COMM_LOG {
            get {
                return this.cOMM_LOGField;
            }
            set {
                this.cOMM_LOGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> COMM_LOG_ENABLED_DATE {
            get {
                return this.cOMM_LOG_ENABLED_DATEField;
            }
            set {
                this.cOMM_LOG_ENABLED_DATEField = value;
            }
        }
        
        /// <remarks/>
        public int CSD_COMM_TIMEOUT {
            get {
                return this.cSD_COMM_TIMEOUTField;
            }
            set {
                this.cSD_COMM_TIMEOUTField = value;
            }
        }
        
        /// <remarks/>
        public int CURRENT_APN {
            get {
                return this.cURRENT_APNField;
            }
            set {
                this.cURRENT_APNField = value;
            }
        }
        
        /// <remarks/>
        public float CURRENT_BATT_VOLTAGE {
            get {
                return this.cURRENT_BATT_VOLTAGEField;
            }
            set {
                this.cURRENT_BATT_VOLTAGEField = value;
            }
        }
        
        /// <remarks/>
        public int CURRENT_SIMCARD {
            get {
                return this.cURRENT_SIMCARDField;
            }
            set {
                this.cURRENT_SIMCARDField = value;
            }
        }
        
        /// <remarks/>
        public int DUAL_MONITORING_STATUS {
            get {
                return this.dUAL_MONITORING_STATUSField;
            }
            set {
                this.dUAL_MONITORING_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EB_FW_CRC32 {
            get {
                return this.eB_FW_CRC32Field;
            }
            set {
                this.eB_FW_CRC32Field = value;
            }
        }
        
        /// <remarks/>
        public int ENABLED {
            get {
                return this.eNABLEDField;
            }
            set {
                this.eNABLEDField = value;
            }
        }
        
        /// <remarks/>
        public int ETH_COMM_TEST_STATUS {
            get {
                return this.eTH_COMM_TEST_STATUSField;
            }
            set {
                this.eTH_COMM_TEST_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int ETH_COMM_TIMEOUT {
            get {
                return this.eTH_COMM_TIMEOUTField;
            }
            set {
                this.eTH_COMM_TIMEOUTField = value;
            }
        }
        
        /// <remarks/>
        public int ETH_IFACE_SELF_EB {
            get {
                return this.eTH_IFACE_SELF_EBField;
            }
            set {
                this.eTH_IFACE_SELF_EBField = value;
            }
        }
        
        /// <remarks/>
        public int GPRS_COMM_TIMEOUT {
            get {
                return this.gPRS_COMM_TIMEOUTField;
            }
            set {
                this.gPRS_COMM_TIMEOUTField = value;
            }
        }
        
        /// <remarks/>
        public int GPRS_DATA_COUNTER {
            get {
                return this.gPRS_DATA_COUNTERField;
            }
            set {
                this.gPRS_DATA_COUNTERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GRIFFON_FW_VERSION {
            get {
                return this.gRIFFON_FW_VERSIONField;
            }
            set {
                this.gRIFFON_FW_VERSIONField = value;
            }
        }
        
        /// <remarks/>
        public float GRIFFON_TEMPERATURE {
            get {
                return this.gRIFFON_TEMPERATUREField;
            }
            set {
                this.gRIFFON_TEMPERATUREField = value;
            }
        }
        
        /// <remarks/>
        public int GSM_JAMMER_JDR_STATUS {
            get {
                return this.gSM_JAMMER_JDR_STATUSField;
            }
            set {
                this.gSM_JAMMER_JDR_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int GSM_JAMMER_STATUS {
            get {
                return this.gSM_JAMMER_STATUSField;
            }
            set {
                this.gSM_JAMMER_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GSM_MODEM_FW_VERSION {
            get {
                return this.gSM_MODEM_FW_VERSIONField;
            }
            set {
                this.gSM_MODEM_FW_VERSIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GSM_MODEM_IMEI {
            get {
                return this.gSM_MODEM_IMEIField;
            }
            set {
                this.gSM_MODEM_IMEIField = value;
            }
        }
        
        /// <remarks/>
        public int GSM_MODEM_MODEL {
            get {
                return this.gSM_MODEM_MODELField;
            }
            set {
                this.gSM_MODEM_MODELField = value;
            }
        }
        
        /// <remarks/>
        public int HW_FAIL_STATUS {
            get {
                return this.hW_FAIL_STATUSField;
            }
            set {
                this.hW_FAIL_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int ID_CLIENT {
            get {
                return this.iD_CLIENTField;
            }
            set {
                this.iD_CLIENTField = value;
            }
        }
        
        /// <remarks/>
        public int ID_MODULE {
            get {
                return this.iD_MODULEField;
            }
            set {
                this.iD_MODULEField = value;
            }
        }
        
        /// <remarks/>
        public float INPUT_CURRENT {
            get {
                return this.iNPUT_CURRENTField;
            }
            set {
                this.iNPUT_CURRENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IP_ADDR {
            get {
                return this.iP_ADDRField;
            }
            set {
                this.iP_ADDRField = value;
            }
        }
        
        /// <remarks/>
        public int IS_SYNC {
            get {
                return this.iS_SYNCField;
            }
            set {
                this.iS_SYNCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_ALIVE_PACKET {
            get {
                return this.lAST_ALIVE_PACKETField;
            }
            set {
                this.lAST_ALIVE_PACKETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_COMMUNICATION {
            get {
                return this.lAST_COMMUNICATIONField;
            }
            set {
                this.lAST_COMMUNICATIONField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_COMM_INTERFACE {
            get {
                return this.lAST_COMM_INTERFACEField;
            }
            set {
                this.lAST_COMM_INTERFACEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_CONNECTION {
            get {
                return this.lAST_CONNECTIONField;
            }
            set {
                this.lAST_CONNECTIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_CSD_SMS_COMM_RCVD {
            get {
                return this.lAST_CSD_SMS_COMM_RCVDField;
            }
            set {
                this.lAST_CSD_SMS_COMM_RCVDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_ETH_COMM_RCVD {
            get {
                return this.lAST_ETH_COMM_RCVDField;
            }
            set {
                this.lAST_ETH_COMM_RCVDField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_GSM_SIGNAL_LEVEL {
            get {
                return this.lAST_GSM_SIGNAL_LEVELField;
            }
            set {
                this.lAST_GSM_SIGNAL_LEVELField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LAST_NW_PROTOCOL_RCVD {
            get {
                return this.lAST_NW_PROTOCOL_RCVDField;
            }
            set {
                this.lAST_NW_PROTOCOL_RCVDField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_OTA_STATUS {
            get {
                return this.lAST_OTA_STATUSField;
            }
            set {
                this.lAST_OTA_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_PROTOCOL_RCVD {
            get {
                return this.lAST_PROTOCOL_RCVDField;
            }
            set {
                this.lAST_PROTOCOL_RCVDField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_RCVD_SIM_1_SL {
            get {
                return this.lAST_RCVD_SIM_1_SLField;
            }
            set {
                this.lAST_RCVD_SIM_1_SLField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_RCVD_SIM_2_SL {
            get {
                return this.lAST_RCVD_SIM_2_SLField;
            }
            set {
                this.lAST_RCVD_SIM_2_SLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_SIM_1_COMM_RCVD {
            get {
                return this.lAST_SIM_1_COMM_RCVDField;
            }
            set {
                this.lAST_SIM_1_COMM_RCVDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_SIM_2_COMM_RCVD {
            get {
                return this.lAST_SIM_2_COMM_RCVDField;
            }
            set {
                this.lAST_SIM_2_COMM_RCVDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LAST_SIM_PROVIDER_RCVD {
            get {
                return this.lAST_SIM_PROVIDER_RCVDField;
            }
            set {
                this.lAST_SIM_PROVIDER_RCVDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LAST_WIFI_COMM_RCVD {
            get {
                return this.lAST_WIFI_COMM_RCVDField;
            }
            set {
                this.lAST_WIFI_COMM_RCVDField = value;
            }
        }
        
        /// <remarks/>
        public int LAST_WIFI_SIGNAL_LEVEL {
            get {
                return this.lAST_WIFI_SIGNAL_LEVELField;
            }
            set {
                this.lAST_WIFI_SIGNAL_LEVELField = value;
            }
        }
        
        /// <remarks/>
        public float LATTITUDE {
            get {
                return this.lATTITUDEField;
            }
            set {
                this.lATTITUDEField = value;
            }
        }
        
        /// <remarks/>
        public float LONGITUDE {
            get {
                return this.lONGITUDEField;
            }
            set {
                this.lONGITUDEField = value;
            }
        }
        
        /// <remarks/>
        public int MAIN_PWR_SUPPLY_STATUS {
            get {
                return this.mAIN_PWR_SUPPLY_STATUSField;
            }
            set {
                this.mAIN_PWR_SUPPLY_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int MIN_GSM_SIGNAL_LEVEL {
            get {
                return this.mIN_GSM_SIGNAL_LEVELField;
            }
            set {
                this.mIN_GSM_SIGNAL_LEVELField = value;
            }
        }
        
        /// <remarks/>
        public int MIN_WIFI_SIGNAL_LEVEL {
            get {
                return this.mIN_WIFI_SIGNAL_LEVELField;
            }
            set {
                this.mIN_WIFI_SIGNAL_LEVELField = value;
            }
        }
        
        /// <remarks/>
        public int MODEM_IFACE_SELF_EB {
            get {
                return this.mODEM_IFACE_SELF_EBField;
            }
            set {
                this.mODEM_IFACE_SELF_EBField = value;
            }
        }
        
        /// <remarks/>
        public int MODEM_IFACE_STATUS_0 {
            get {
                return this.mODEM_IFACE_STATUS_0Field;
            }
            set {
                this.mODEM_IFACE_STATUS_0Field = value;
            }
        }
        
        /// <remarks/>
        public int MODEM_IFACE_STATUS_1 {
            get {
                return this.mODEM_IFACE_STATUS_1Field;
            }
            set {
                this.mODEM_IFACE_STATUS_1Field = value;
            }
        }
        
        /// <remarks/>
        public int MODEM_IFACE_STATUS_2 {
            get {
                return this.mODEM_IFACE_STATUS_2Field;
            }
            set {
                this.mODEM_IFACE_STATUS_2Field = value;
            }
        }
        
        /// <remarks/>
        public int MODEM_IFACE_STATUS_3 {
            get {
                return this.mODEM_IFACE_STATUS_3Field;
            }
            set {
                this.mODEM_IFACE_STATUS_3Field = value;
            }
        }
        
        /// <remarks/>
        public int MODULE_HW_DETAILS {
            get {
                return this.mODULE_HW_DETAILSField;
            }
            set {
                this.mODULE_HW_DETAILSField = value;
            }
        }
        
        /// <remarks/>
        public int MODULE_TYPE {
            get {
                return this.mODULE_TYPEField;
            }
            set {
                this.mODULE_TYPEField = value;
            }
        }
        
        /// <remarks/>
        public int NTP_UPDATE_STATUS {
            get {
                return this.nTP_UPDATE_STATUSField;
            }
            set {
                this.nTP_UPDATE_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int PHONE_LINE_COMM_TEST_STATUS {
            get {
                return this.pHONE_LINE_COMM_TEST_STATUSField;
            }
            set {
                this.pHONE_LINE_COMM_TEST_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int PHONE_LINE_STATUS {
            get {
                return this.pHONE_LINE_STATUSField;
            }
            set {
                this.pHONE_LINE_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int PRODUCT_ID {
            get {
                return this.pRODUCT_IDField;
            }
            set {
                this.pRODUCT_IDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string REC_AUDIO_LOOKUP_CRC32 {
            get {
                return this.rEC_AUDIO_LOOKUP_CRC32Field;
            }
            set {
                this.rEC_AUDIO_LOOKUP_CRC32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD1_CARRIER_NAME {
            get {
                return this.sIMCARD1_CARRIER_NAMEField;
            }
            set {
                this.sIMCARD1_CARRIER_NAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD1_ICCID {
            get {
                return this.sIMCARD1_ICCIDField;
            }
            set {
                this.sIMCARD1_ICCIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD1_IMSI {
            get {
                return this.sIMCARD1_IMSIField;
            }
            set {
                this.sIMCARD1_IMSIField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD1_JDR_STATUS {
            get {
                return this.sIMCARD1_JDR_STATUSField;
            }
            set {
                this.sIMCARD1_JDR_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD1_OPERATIVE_STATUS {
            get {
                return this.sIMCARD1_OPERATIVE_STATUSField;
            }
            set {
                this.sIMCARD1_OPERATIVE_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD1_PHONE_NUMBER {
            get {
                return this.sIMCARD1_PHONE_NUMBERField;
            }
            set {
                this.sIMCARD1_PHONE_NUMBERField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD1_STATUS {
            get {
                return this.sIMCARD1_STATUSField;
            }
            set {
                this.sIMCARD1_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD2_CARRIER_NAME {
            get {
                return this.sIMCARD2_CARRIER_NAMEField;
            }
            set {
                this.sIMCARD2_CARRIER_NAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD2_ICCID {
            get {
                return this.sIMCARD2_ICCIDField;
            }
            set {
                this.sIMCARD2_ICCIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD2_IMSI {
            get {
                return this.sIMCARD2_IMSIField;
            }
            set {
                this.sIMCARD2_IMSIField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD2_JDR_STATUS {
            get {
                return this.sIMCARD2_JDR_STATUSField;
            }
            set {
                this.sIMCARD2_JDR_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD2_OPERATIVE_STATUS {
            get {
                return this.sIMCARD2_OPERATIVE_STATUSField;
            }
            set {
                this.sIMCARD2_OPERATIVE_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SIMCARD2_PHONE_NUMBER {
            get {
                return this.sIMCARD2_PHONE_NUMBERField;
            }
            set {
                this.sIMCARD2_PHONE_NUMBERField = value;
            }
        }
        
        /// <remarks/>
        public int SIMCARD2_STATUS {
            get {
                return this.sIMCARD2_STATUSField;
            }
            set {
                this.sIMCARD2_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        /// <remarks/>
        public int TAMPER_STATUS {
            get {
                return this.tAMPER_STATUSField;
            }
            set {
                this.tAMPER_STATUSField = value;
            }
        }
    
        /// <remarks/>
        public int TIMEZONE {
            get {
                return this.tIMEZONEField;
            }
            set {
                this.tIMEZONEField = value;
            }
        }
    
        /// <remarks/>
        public int WIFI_ACCESS_POINT {
            get {
                return this.wIFI_ACCESS_POINTField;
            }
            set {
                this.wIFI_ACCESS_POINTField = value;
            }
        }
        
        /// <remarks/>
        public int WIFI_COMM_TEST_STATUS_AP_1 {
            get {
                return this.wIFI_COMM_TEST_STATUS_AP_1Field;
            }
            set {
                this.wIFI_COMM_TEST_STATUS_AP_1Field = value;
            }
        }
        
        /// <remarks/>
        public int WIFI_COMM_TEST_STATUS_AP_2 {
            get {
                return this.wIFI_COMM_TEST_STATUS_AP_2Field;
            }
            set {
                this.wIFI_COMM_TEST_STATUS_AP_2Field = value;
            }
        }
        
        /// <remarks/>
        public int WIFI_COMM_TIMEOUT {
            get {
                return this.wIFI_COMM_TIMEOUTField;
            }
            set {
                this.wIFI_COMM_TIMEOUTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WIFI_FIRMWARE {
            get {
                return this.wIFI_FIRMWAREField;
            }
            set {
                this.wIFI_FIRMWAREField = value;
            }
        }
        
        /// <remarks/>
        public int WIFI_IFACE_SELF_EB {
            get {
                return this.wIFI_IFACE_SELF_EBField;
            }
            set {
                this.wIFI_IFACE_SELF_EBField = value;
            }
        }
    
        /// <remarks/>
        public int WIFI_MODEL {
            get {
                return this.wIFI_MODELField;
            }
            set {
                this.wIFI_MODELField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://commands.service.zeus")]
    public partial class PgmDTO {
        
        private int aDDRESSField;
        
        private int aNALOG_VALUEField;
        
        private int iD_CLIENTField;
        
        private int iD_MODULEField;
        
        private int iD_PGMField;
        
        private string nAMEField;
        
        private System.Nullable<System.DateTime> oCCURREDField;
        
        private int pGM_INDEXField;
        
        private int pGM_STATUSField;
        
        private int pGM_TYPEField;
        
        /// <remarks/>
        public int ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        /// <remarks/>
        public int ANALOG_VALUE {
            get {
                return this.aNALOG_VALUEField;
            }
            set {
                this.aNALOG_VALUEField = value;
            }
        }
        
        /// <remarks/>
        public int ID_CLIENT {
            get {
                return this.iD_CLIENTField;
            }
            set {
                this.iD_CLIENTField = value;
            }
        }
        
        /// <remarks/>
        public int ID_MODULE {
            get {
                return this.iD_MODULEField;
            }
            set {
                this.iD_MODULEField = value;
            }
        }
        
        /// <remarks/>
        public int ID_PGM {
            get {
                return this.iD_PGMField;
            }
            set {
                this.iD_PGMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OCCURRED {
            get {
                return this.oCCURREDField;
            }
            set {
                this.oCCURREDField = value;
            }
        }
        
        /// <remarks/>
        public int PGM_INDEX {
            get {
                return this.pGM_INDEXField;
            }
            set {
                this.pGM_INDEXField = value;
            }
        }
        
        /// <remarks/>
        public int PGM_STATUS {
            get {
                return this.pGM_STATUSField;
            }
            set {
                this.pGM_STATUSField = value;
            }
        }
        
        /// <remarks/>
        public int PGM_TYPE {
            get {
                return this.pGM_TYPEField;
            }
            set {
                this.pGM_TYPEField = value;
            }
        }
    }
}
