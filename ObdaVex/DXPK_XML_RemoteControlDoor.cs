using System.Xml.Serialization;
//远程控制门/锁 PUT /ISAPI/AccessControl/RemoteControl/door/<ID>
[XmlRoot(ElementName = "RemoteControlDoor", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
public class DXPK_XML_RemoteControlDoor
{
    /// <summary>
    /// open(打开)
    /// close(关闭)
    /// alwaysOpen(常开)
    /// alwaysClose(常闭)
    /// </summary>
    [XmlElement(ElementName = "cmd", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string cmd { get; set; }
   
}
