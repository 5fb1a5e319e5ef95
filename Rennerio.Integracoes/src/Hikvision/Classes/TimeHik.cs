// Ignore Spelling: Integracoes

using System;
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    [XmlRoot(ElementName = "Time", Namespace = "http://www.isapi.org/ver20/XMLSchema")]

public class TimeHik
{
	/// <summary>
	/// HH gives a 24-hour clock. The string carries no offset, because the zone travels separately
	/// in TimeZone.
	/// </summary>
	private readonly String formatter = "yyyy-MM-dd HH:mm:ss";
	public TimeHik()
	{
		TimeMode = "manual";
		// The zone text is fixed and does not depend on the machine's time zone.
		TimeZone = "CST-3:00:00";
		// Captures the machine's local clock at the moment of construction, not at serialization.
		LocalTime = DateTime.Now.ToString(formatter);
	}

	/// <summary>
	/// The Kind of dateTime is ignored, and its clock fields are formatted exactly as they are.
	/// </summary>
	public TimeHik(DateTime dateTime)
	{
		TimeMode = "manual";
		TimeZone = "CST-3:00:00";
		LocalTime = dateTime.ToString(formatter);
	}
	[XmlElement(ElementName = "timeMode")]
    public string TimeMode { get; set; }

        [XmlElement(ElementName = "localTime")]
    public string LocalTime { get; set; }

        [XmlElement(ElementName = "timeZone")]
    public string TimeZone { get; set; }
}
}
