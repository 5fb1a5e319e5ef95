/*
 * Two plain data classes with public auto-properties and no behaviour. AccessLog carries an
 * event's source address, port, channel, time and type/state text, and nests one
 * AccessControllerEvent with the controller-level details of that event.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class AccessLog
    {
        public string ipAddress { get; set; }
        public int portNo { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public int activePostCount { get; set; }
        public string eventType { get; set; }
        public string eventState { get; set; }
        public string eventDescription { get; set; }
        /// <summary>
        /// Nothing in these classes creates this object, so it stays null unless a caller or
        /// deserializer sets it; check it before reading its fields.
        /// </summary>
        public AccessControllerEvent AccessControllerEvent { get; set; }
    }

    public class AccessControllerEvent
    {
        public string deviceName { get; set; }
        public int majorEventType { get; set; }
        public int subEventType { get; set; }
        public string name { get; set; }
        public int reportChannel { get; set; }
        public int cardReaderKind { get; set; }
        public int cardReaderNo { get; set; }
        public int verifyNo { get; set; }
        /// <summary>
        /// Employee number is kept as text here, while most other identifiers in this class are
        /// ints.
        /// </summary>
        public string employeeNoString { get; set; }
        public int serialNo { get; set; }
        public string userType { get; set; }
        public string currentVerifyMode { get; set; }
        public bool currentEvent { get; set; }
        public int frontSerialNo { get; set; }
        public string attendanceStatus { get; set; }
        public int statusValue { get; set; }
        public string mask { get; set; }
        public int picturesNumber { get; set; }
    }

}
