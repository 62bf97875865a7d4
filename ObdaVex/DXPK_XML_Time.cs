/*
 * Maps the device Time document. All three values stay strings, so XmlSerializer does no date or
 * time-zone parsing, and the caller must format them as the comments below show.
 */
using System.Xml.Serialization;

[XmlRoot(ElementName = "Time", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
public class DXPK_XML_Time
{

    /// <summary>
    /// 时区模式
    /// </summary>
    [XmlElement(ElementName = "timeMode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string timeMode { get; set; }
    /// <summary>
    /// 本地时间
    /// yyyy-MM-ddThh:mm:ss
    /// </summary>
    [XmlElement(ElementName = "localTime", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string localTime { get; set; }
    /// <summary>
    /// 时区
    /// CST-8:00:00
    /// </summary>
    [XmlElement(ElementName = "timeZone", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string timeZone { get; set; }

}
