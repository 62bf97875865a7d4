/*
 * Holds one command parsed from an XML string that arrived with a TcpClient or a Socket. Either
 * constructor stores the connection and the text, then calls loadxml, which copies the first
 * element of each expected tag into the properties and converts the numeric ones with
 * Convert.ToInt32. A missing tag, malformed XML or non-numeric number makes the constructor throw,
 * so every constructed instance has all of these fields filled from the message. IsUsed and
 * IsDownloadTime are flags for callers and are not set here. ToString joins the address fields and
 * command numbers into one key.
 */
using System;
using System.Net.Sockets;
using System.Xml;
using CommLibrary;

namespace FaceLibrary
{
    public class CommandJob
    {


        private string _address = "";
        private string _addressExt = "";
        private int _nodeID = 0;
        private string _DeviceType_Id = "";
        private string _jobtype = "";
        /// <summary>
        /// Only one of _TClient and _ClientSocket is set, depending on which constructor ran; the
        /// other stays null.
        /// </summary>
        private TcpClient _TClient;
        private System.Net.Sockets.Socket _ClientSocket;
        private string _String;
        private string _main_type;
        private int _main_cmdno;
        private int _main_cmdno_sub;
        private string _main_address;
        private string _main_data;
        private int _main_len;
        private string _ohterparams;
        private int _main_address_get_length;
        private bool _isUsed = false;
        private bool _isDownloadTime = false;
        private string _NucPasword;


        public TcpClient objTClient
        {
            get { return _TClient; }
            set { _TClient = value; }
        }

        public Socket ClientSocket
        {
            get { return _ClientSocket; }
            set { _ClientSocket = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string AddressExt
        {
            get { return _addressExt; }
            set { _addressExt = value; }
        }


        public int NodeID
        {
            get { return _nodeID; }
            set { _nodeID = value; }
        }

        public string DeviceType_Id
        {
            get { return _DeviceType_Id; }
            set { _DeviceType_Id = value; }
        }
        public string Jobtype
        {
            get { return _jobtype; }
            set { _jobtype = value; }
        }

        public string objString
        {
            get { return _String; }
            set { _String = value; }
        }

        public string Main_type
        {
            get { return _main_type; }
            set { _main_type = value; }
        }

        public int Main_cmdno
        {
            get { return _main_cmdno; }
            set { _main_cmdno = value; }
        }

        public int Main_cmdno_sub
        {
            get { return _main_cmdno_sub; }
            set { _main_cmdno_sub = value; }
        }

        public string Main_address
        {
            get { return _main_address; }
            set { _main_address = value; }
        }

        public string Main_data
        {
            get { return _main_data; }
            set { _main_data = value; }
        }

        public int Main_len
        {
            get { return _main_len; }
            set { _main_len = value; }
        }

        public string Ohterparams
        {
            get { return _ohterparams; }
            set { _ohterparams = value; }
        }

        public int Main_address_get_length
        {
            get { return _main_address_get_length; }
            set { _main_address_get_length = value; }
        }
        public string NucPasword
        {
            get { return _NucPasword; }
            set { _NucPasword = value; }
        }
        
        /// <summary>
        /// loadxml runs last because it parses _String, which must already hold the text.
        /// </summary>
        public CommandJob(TcpClient inTClient, string inString)
        {
            _TClient = inTClient;
            _String = inString;
            loadxml();
        }
        public CommandJob(Socket inTClient, string inString)
        {
            _ClientSocket = inTClient;
            _String = inString;
            loadxml();
        }
        public bool IsUsed
        {
            get { return _isUsed; }
            set { _isUsed = value; }
        }
        public bool IsDownloadTime
        {
            get { return _isDownloadTime; }
            set { _isDownloadTime = value; }
        }
        public override string ToString()
        {
            // Example: address "A1", addressExt "0", nodeid 3, devicetype "7", command 10, sub 2
            // gives "A1@0@3@7,Command:10CommandSub:2", with no separator before CommandSub.
            return _address + "@" + _addressExt + "@" + _nodeID.ToString() + "@" + _DeviceType_Id+ ",Command:"+_main_cmdno.ToString()+"CommandSub:"+_main_cmdno_sub.ToString();
            
        }
        /// <summary>
        /// XmlDocument.LoadXml throws XmlException for malformed text. A missing tag makes the list
        /// empty, so indexing [0] returns null and reading InnerText throws NullReferenceException.
        /// Either way the exception leaves the constructor.
        /// </summary>
        private void loadxml()
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the string is
            // parsed.
            xml.XmlResolver = null;
            xml.LoadXml(_String);

            // GetElementsByTagName matches at any depth and is case-sensitive, so each tag may sit
            // anywhere in the document. Only the first match is used when a tag repeats.
            XmlNodeList jobtype = xml.GetElementsByTagName("jobtype");
            XmlNodeList devicetype = xml.GetElementsByTagName("devicetype");
            XmlNodeList address = xml.GetElementsByTagName("address");
            XmlNodeList addressExt = xml.GetElementsByTagName("addressExt");
            XmlNodeList nodeid = xml.GetElementsByTagName("nodeid");
            XmlNodeList main_type = xml.GetElementsByTagName("main_type");
            XmlNodeList main_cmdno = xml.GetElementsByTagName("main_cmdno");
            XmlNodeList main_cmdno_sub = xml.GetElementsByTagName("main_cmdno_sub");
            XmlNodeList main_address = xml.GetElementsByTagName("main_address");
            XmlNodeList main_data = xml.GetElementsByTagName("main_data");
            XmlNodeList main_len = xml.GetElementsByTagName("main_len");
            XmlNodeList ohterparams = xml.GetElementsByTagName("ohterparams");
            XmlNodeList main_address_get_length = xml.GetElementsByTagName("main_address_get_length");

            // Only jobtype is lowercased; for example, "READ" is stored as "read". All other text
            // is kept as sent, including surrounding whitespace.
            this.Jobtype = jobtype[0].InnerText.ToLower();
            this.DeviceType_Id = devicetype[0].InnerText;
            this.Address = address[0].InnerText;
            this.AddressExt = addressExt[0].InnerText;
            // Convert.ToInt32 throws FormatException for empty or non-numeric text and
            // OverflowException for values outside the int range.
            this.NodeID = Convert.ToInt32(nodeid[0].InnerText);
            this.Main_type = main_type[0].InnerText;
            this.Main_cmdno = Convert.ToInt32(main_cmdno[0].InnerText);
            this.Main_cmdno_sub = Convert.ToInt32(main_cmdno_sub[0].InnerText);
            this.Main_address = main_address[0].InnerText;
            this.Main_data = main_data[0].InnerText;
            this.Main_len = Convert.ToInt32(main_len[0].InnerText);
            this.Ohterparams = ohterparams[0].InnerText;
            this.Main_address_get_length = Convert.ToInt32(main_address_get_length[0].InnerText);

        }

    }

}
