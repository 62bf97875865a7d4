/*
 * Maps the ecoMode XML block that DXPK_XML_IdentityTerminal nests under its EcoMode property, so
 * XmlSerializer reads and writes it as part of that larger document.
 */
using System.Xml.Serialization;

[XmlRoot(ElementName = "ecoMode", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
public class DXPK_XML_EcoMode
{
    [XmlElement(ElementName = "eco", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string Eco { get; set; }
    [XmlElement(ElementName = "faceMatchThreshold1", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int FaceMatchThreshold1 { get; set; }
    [XmlElement(ElementName = "faceMatchThresholdN", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int FaceMatchThresholdN { get; set; }
    [XmlElement(ElementName = "changeThreshold", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int ChangeThreshold { get; set; }
    [XmlElement(ElementName = "maskFaceMatchThresholdN", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int MaskFaceMatchThresholdN { get; set; }
}
