/*
 * Reads the status reply returned after a request. Its root and elements use a different namespace
 * from the ver20 classes, so XmlSerializer rejects a reply whose root is in another namespace.
 */
using System.Xml.Serialization;

[XmlRoot(ElementName = "ResponseStatus", Namespace = "http://www.hikvision.com/ver10/XMLSchema")]
public class DXPK_XML_ResponseStatus
{
    [XmlElement(ElementName = "requestURL", Namespace = "http://www.hikvision.com/ver10/XMLSchema")]
    public object RequestURL { get; set; }
    [XmlElement(ElementName = "statusCode", Namespace = "http://www.hikvision.com/ver10/XMLSchema")]
    public int StatusCode { get; set; }
    [XmlElement(ElementName = "statusString", Namespace = "http://www.hikvision.com/ver10/XMLSchema")]
    public string StatusString { get; set; }
    [XmlElement(ElementName = "subStatusCode", Namespace = "http://www.hikvision.com/ver10/XMLSchema")]
    public string SubStatusCode { get; set; }
}
