/*
 * Carries the identity-terminal settings body for XmlSerializer, reusing DXPK_XML_EcoMode for the
 * nested ecoMode element. Many fields are typed object, so on reading they hold raw XML nodes, and
 * they must be set to strings or other serializable values before writing. Null object and string
 * fields are left out of the output. The int and bool fields are always written, so a body built
 * from a new instance still sends 0 and false for them.
 */
using System;
using System.Xml.Serialization;
//设置识别终端参数 PUT /ISAPI/AccessControl/IdentityTerminal
[XmlRoot(ElementName = "IdentityTerminal", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
public class DXPK_XML_IdentityTerminal
{
    [XmlElement(ElementName = "terminalMode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object TerminalMode { get; set; }
    [XmlElement(ElementName = "idCardReader", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object IdCardReader { get; set; }
    [XmlElement(ElementName = "camera", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string Camera { get; set; }
    [XmlElement(ElementName = "fingerPrintModule", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string FingerPrintModule { get; set; }
    [XmlElement(ElementName = "videoStorageTime", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object VideoStorageTime { get; set; }
    [XmlElement(ElementName = "faceContrastThreshold", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object FaceContrastThreshold { get; set; }
    [XmlElement(ElementName = "twoDimensionCode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object TwoDimensionCode { get; set; }
    [XmlElement(ElementName = "blackListCheck", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object BlackListCheck { get; set; }
    [XmlElement(ElementName = "idCardCheckCenter", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object IdCardCheckCenter { get; set; }
    [XmlElement(ElementName = "faceAlgorithm", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string FaceAlgorithm { get; set; }
    [XmlElement(ElementName = "comNo", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object ComNo { get; set; }
    [XmlElement(ElementName = "memoryLearning", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public object MemoryLearning { get; set; }
    [XmlElement(ElementName = "saveCertifiedImage", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string SaveCertifiedImage { get; set; }
    [XmlElement(ElementName = "MCUVersion", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string MCUVersion { get; set; }
    [XmlElement(ElementName = "readInfoOfCard", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string ReadInfoOfCard { get; set; }
    [XmlElement(ElementName = "workMode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string WorkMode { get; set; }
    [XmlElement(ElementName = "ecoMode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public DXPK_XML_EcoMode EcoMode { get; set; }
    [XmlElement(ElementName = "enableScreenOff", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public bool EnableScreenOff { get; set; }
    [XmlElement(ElementName = "screenOffTimeout", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int ScreenOffTimeout { get; set; }
    [XmlAttribute(AttributeName = "version", Namespace = "")]
    public double Version { get; set; }
    [XmlAttribute(AttributeName = "xmlns", Namespace = "")]
    public string Xmlns { get; set; }
    [XmlText]
    public string Text { get; set; }
}
