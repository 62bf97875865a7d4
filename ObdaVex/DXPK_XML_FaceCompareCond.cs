/*
 * Binds the FaceCompareCond XML document to a class for XmlSerializer. Head-pose angles, border
 * margins and a face score are read as ints, while maxDistance stays raw text. A version attribute
 * and any loose text content are kept alongside them.
 */
using System;
using System.Xml.Serialization;

[XmlRoot(ElementName = "FaceCompareCond", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
public class DXPK_XML_FaceCompareCond
{
 
    [XmlElement(ElementName = "pitch", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int Pitch { get; set; }
    [XmlElement(ElementName = "yaw", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int Yaw { get; set; }
    [XmlElement(ElementName = "leftBorder", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int LeftBorder { get; set; }
    [XmlElement(ElementName = "rightBorder", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int RightBorder { get; set; }
    [XmlElement(ElementName = "upBorder", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int UpBorder { get; set; }
    [XmlElement(ElementName = "bottomBorder", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int BottomBorder { get; set; }

    [XmlElement(ElementName = "faceScore", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public int FaceScore { get; set; }
    [XmlElement(ElementName = "maxDistance", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public string MaxDistance { get; set; }
    [XmlAttribute(AttributeName = "version", Namespace = "")]
    public double Version { get; set; }
    [XmlAttribute(AttributeName = "xmlns", Namespace = "")]
    public string Xmlns { get; set; }
    [XmlText]
    public string Text { get; set; }
}
