/*
 * Builds device commands as XML through a shared CDeviceInfo, sends each one to a queue server
 * over TCP port 9876, and returns the raw reply bytes. The outcome is written into a
 * NEXTGENExecStatus that the caller passes in. Every command method follows the same order:
 * ClearPar on _CDeviceInfo, set the command type, number and payload, call GenCmdXml, then hand
 * the text to commandxml, which connects, sends, closes and fills the status. The EEPROM helpers
 * split large transfers into 256-byte chunks, setting a buffer point before each read. Every call
 * rewrites the same _CDeviceInfo, mCTcp9876 and imCmdString, so calls on one instance must not
 * overlap.
 */
using System;
using System.Text;
namespace CommLibrary.Helpers
{
    /// <summary>
    /// 指令類型條件格式
    /// </summary>
    public class CQPCommnad
    {
        #region 宣告相關實體
        /// <summary>
        /// One connection object serves every command. commandxml and commandString start and stop
        /// a client on it for each call, so no connection stays open between commands.
        /// </summary>
        private CTcp9876 mCTcp9876;      //TCP/IP的實體
        /// <summary>
        /// Holds only the current command. Every builder method calls ClearPar on it first, so
        /// fields set by an earlier command, such as OhterParams, do not carry over into the next
        /// one.
        /// </summary>
        private CDeviceInfo _CDeviceInfo; //指令內容
        /// <summary>
        /// 取得或設定QP伺服器端位址
        /// </summary>
        public string Queueserverip
        {
            // commandxml and commandString read this at every send. It starts as an empty string,
            // so it has to be set before the first command can connect.
            get { return _queueserverip; }
            set { _queueserverip = value; }
        }
        /// <summary>
        /// 取得或設定傳送內容
        /// </summary>
        public CDeviceInfo CDeviceInfo
        {
            // Replacing this object through the setter takes effect on the next command, because
            // each builder writes into whichever instance the field holds at that moment.
            get { return _CDeviceInfo; }
            set { _CDeviceInfo = value; }
        }
        #endregion

        #region 宣告私有變數
        /// <summary>
        /// 伺服器端位址
        /// </summary>
        private string _queueserverip = "";//設定給個預設值
        /// <summary>
        /// 命令字串
        /// </summary>
        private string imCmdString = "";         //向上層汰送的xml指令字串
        #endregion

        #region 宣告公開方法
        /// <summary>
        /// 初始化TCP連線實體與指令內容
        /// </summary>
        public CQPCommnad()
        {
            // Both helpers are created once here and reused for the life of the instance.
            mCTcp9876 = new CTcp9876();
            _CDeviceInfo = new CDeviceInfo();
        }

        /// <summary>
        /// 解構
        /// </summary>
        ~CQPCommnad()
        {
            // Only the references are dropped. No StopClient call is made here.
            mCTcp9876 = null;
            _CDeviceInfo = null;
        }

        #region 執行伺服器端Queue Server訊息傳送
        /// <summary>
        /// 命令參數封包(加上該指令的參數和資料，給客戶端呼叫用，輸出以byte陣列型式輸出)
        /// </summary>
        /// <param name="_commanddata">請求執行的命令字串</param>  
        /// <returns></returns>
        public byte[] commandxml(string _commanddata, ref NEXTGENExecStatus ExecStatus)
        {
            //連線到Queue Server
            int c = mCTcp9876.StartClient(_queueserverip, 9876);
            // A non-zero result from StartClient counts as a failed connect. The status gets
            // isExec false, empty value fields and the fixed connect-failure text, and null is
            // returned without sending anything or calling StopClient.
            if (0 != c)
            {
                bool isExec = false;
                string value = string.Empty;
                string valuelen = string.Empty;
                string errorcode = "Connect QP SERVER Fail ";
                string table_filename = string.Empty;
                ExecStatus.isExec = isExec;
                ExecStatus.value = value;
                ExecStatus.valuelen = valuelen;
                ExecStatus.table_filename = table_filename;
                ExecStatus.errorcode = errorcode;
                return null;
            }
            else
            {
                //將空格移除
                string strdata = _commanddata.Replace(" ", "");
                // These locals start empty and SendToServerRtnXml fills them through ref. They are
                // then copied into ExecStatus, so the caller sees exactly what the transport
                // reported.
                bool isExec = false;
                string value = string.Empty;
                string valuelen = string.Empty;
                string errorcode = string.Empty;
                string table_filename = string.Empty;

                // Every space has been removed from the whole command text, including any inside
                // values. The rest is encoded as ASCII, and Encoding.ASCII turns characters
                // outside ASCII into question marks.
                byte[] tmpdata = mCTcp9876.SendToServerRtnXml(Encoding.ASCII.GetBytes(strdata), ref isExec, ref value, ref valuelen, ref errorcode, ref table_filename);
                // The client is stopped right after the single exchange, so each command uses a
                // connection of its own.
                mCTcp9876.StopClient();
                ExecStatus.isExec = isExec;
                ExecStatus.value = value;
                ExecStatus.valuelen = valuelen;
                ExecStatus.table_filename = table_filename;
                ExecStatus.errorcode = errorcode;

                // CheckExecStatus sees the reply only after the transport values have been copied
                // in, so whatever it changes in ExecStatus is what the caller finally receives.
                ExecStatus.CheckExecStatus(tmpdata);
                // On success the whole reply is returned unchanged. Get_EE_Data and MifarePar_Read
                // strip the leading command byte themselves.
                return tmpdata;
            }
        }
        /// <summary>
        /// 命令參數封包(加上該指令的參數和資料，給客戶端呼叫用，輸出以字串型式輸出)
        /// </summary>
        /// <param name="_commanddata">請求執行的命令字串</param>  
        /// <returns></returns>
        public string commandString(string _commanddata)
        {
            //連線到Queue Server
            int c = mCTcp9876.StartClient(_queueserverip, 9876);
            if (0 != c) return null;
            //將空格移除
            string strdata = _commanddata.Replace(" ", "");            
            // A failed connection returns null. The reply is decoded as ASCII, and no
            // ExecStatus is filled in.
            byte[] tmpdata = mCTcp9876.SendToServer(strdata);
            // SendToServer takes the string itself rather than ASCII bytes, and the client is
            // closed before the reply is decoded.
            mCTcp9876.StopClient();
            // ASCII decoding turns each reply byte into one character; for example, bytes 4F 4B
            // give "OK".
            return Encoding.ASCII.GetString(tmpdata);
        }
        #endregion

        #region 對EEprom執行讀寫動作
        #region 基本動作
        /// <summary>
        /// 將資料寫入EEPROM
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inData">要寫入的資料</param>
        /// <param name="inStart">在inData中的起始位置</param>
        /// <param name="inDataLen">inData的長度</param>
        /// <returns></returns>
        public byte[] DoCMD_RW_09(
            int inAddr,
            byte[] inData,
            int inStart,
            int inDataLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            //若沒有傳入任何的字串，則返回
            if (inData == null) return null;
            // The address guard and the null check above return null before anything is sent. In
            // that case only ClearPar has run, and ExecStatus is left as the caller passed it.
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 9;
            // The payload is two address bytes, two length bytes, then the data. BitConverter
            // emits the low byte first on a little-endian host and only the first two bytes are
            // kept. For example, inAddr 258, inDataLen 2 and data AA BB give 02 01 02 00 AA BB.
            byte[] msg_XML = new byte[2 + 2 + inDataLen];
            //取出要讀得長度
            //組合Data，輸入的位址
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg_XML, 0, 2);
            //存入要讀取得資料量
            Array.Copy(BitConverter.GetBytes(inDataLen), 0, msg_XML, 2, 2);
            // ConstrainedCopy takes inDataLen bytes starting at inStart, so inData must hold at
            // least inStart + inDataLen bytes, or the copy throws and nothing is sent.
            Array.ConstrainedCopy(inData, inStart, msg_XML, 4, inDataLen);
            // Main_data carries the payload as hex text with any spaces from Bytes2HexStr removed,
            // while Main_len counts bytes, not hex characters.
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg_XML);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg_XML.Length;
            // The address and length are also set as separate fields, in addition to being packed
            // into Main_data.
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inDataLen;
            _CDeviceInfo.JobType = "command";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            // The reply is returned as commandxml gives it, which is null on a connect failure.
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 自EEPROM中讀取資料
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inLen">讀取資料長度</param>
        /// <returns></returns>
        public byte[] DoCMD_RW_10(int inAddr, int inLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            // Builds the same four-byte address-and-length header as DoCMD_RW_09, but with command
            // number 10 and no data bytes. For example, inAddr 16 and inLen 32 give 10 00 20 00.
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 10;
            byte[] msg = new byte[2 + 2];
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg, 0, 2);
            Array.Copy(BitConverter.GetBytes(inLen), 0, msg, 2, 2);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inLen;
            _CDeviceInfo.JobType = "command";
            // OhterParams is the only field in which this method differs from
            // DoCMD_RW_10_return_byte, which sends "0" instead.
            _CDeviceInfo.OhterParams = "repsonseDB";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            // A null result and a reply both pass straight through. The caller has to read
            // ExecStatus to tell them apart.
            if (tmpData == null)
                return null;
            else
                return tmpData;
        }

        /// <summary>
        /// 自EEPROM中讀取資料
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inLen">讀取資料長度</param>
        /// <returns></returns>
        public byte[] DoCMD_RW_10_return_byte(int inAddr, int inLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 10;
            // The header bytes are built exactly as in DoCMD_RW_10, so the same address and length
            // give the same four bytes.
            byte[] msg = new byte[2 + 2];
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg, 0, 2);
            Array.Copy(BitConverter.GetBytes(inLen), 0, msg, 2, 2);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inLen;
            _CDeviceInfo.JobType = "command";
            // Apart from this "0" value, the request matches DoCMD_RW_10 field for field.
            _CDeviceInfo.OhterParams = "0";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            if (tmpData == null)
                return null;
            else
                return tmpData;
        }

        #endregion

        #region EE Buffer點位處理以及EE 單次最大讀寫量的限制

        /// <summary>
        /// 自EEPROM中讀取資料
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inLen">讀取資料長度</param>
        /// <returns></returns>
        public byte[] DoGetEEData(int inAddr, int inLen, ref NEXTGENExecStatus ExecStatus)
        {
            //設定EEP資料Buffer
            byte[] eepdata = new byte[inLen];
            // startaddr moves the device address forward, while startaddr - inAddr gives the
            // matching offset into eepdata, so each chunk lands where its address says.
            int startaddr = inAddr;
            int readtotalsize = inLen;
            // Trace for inLen 600: two full chunks of 256 at inAddr and inAddr + 256, then a final
            // chunk of 88 at inAddr + 512. readtotalsize then falls to -168 and the loop ends. An
            // inLen of 0 still sends one request with count 0 and returns an empty array.
            do
            {
                //若剩餘的量大於256Byte，先讀取256Byte
                if (readtotalsize > 256)
                {
                    //組合Buffer位址
                    byte[] wData = new byte[3];
                    // The three-byte point is two address bytes, low byte first, followed by one
                    // count byte.
                    Array.Copy(BitConverter.GetBytes(startaddr), 0, wData, 0, 2);
                    // For a full chunk the count byte is the low byte of 0, so it is 0.
                    // DoSetEEData produces the same value from the low byte of 256.
                    Array.Copy(BitConverter.GetBytes(0), 0, wData, 2, 1);
                    //設定Buffer address
                    Do_Set_EE_Point(wData, ref ExecStatus);
                    // Any failed step returns null at once and drops the chunks already read.
                    // ExecStatus then holds the result of the step that failed.
                    if (!ExecStatus.isExec) return null;
                    //讀取資料
                    byte[] rdata = Get_EE_Data(ref ExecStatus);
                    if (!ExecStatus.isExec) return null;
                    //將軟體EEP資料寫入
                    Array.Copy(rdata, 0, eepdata, startaddr - inAddr, 256);
                    startaddr += 256;
                }
                else
                {
                    //組合Buffer位址
                    byte[] wData = new byte[3];
                    Array.Copy(BitConverter.GetBytes(startaddr), 0, wData, 0, 2);
                    // Here the count is the remaining size, and only its low byte is kept. At most
                    // 256 reaches this branch, and 256 itself becomes 0.
                    Array.Copy(BitConverter.GetBytes(readtotalsize), 0, wData, 2, 1);
                    //設定Buffer address
                    Do_Set_EE_Point(wData, ref ExecStatus);
                    if (!ExecStatus.isExec) return null;
                    //讀取資料
                    byte[] rdata = Get_EE_Data(ref ExecStatus);
                    if (!ExecStatus.isExec) return null;
                    //將軟體EEP資料寫入
                    Array.Copy(rdata, 0, eepdata, startaddr - inAddr, readtotalsize);                    
                }
                // Subtracting 256 after the final chunk brings the counter to zero or below, which
                // is what ends the loop.
                readtotalsize = readtotalsize - 256;
            } while (readtotalsize > 0);
            return eepdata;
        }

        /// <summary>
        /// 讀取EEP資料
        /// </summary>
        /// <param name="ExecStatus"></param>
        /// <returns></returns>
        public byte[] Get_EE_Data(ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            // This read request has command number 11 and no payload. DoGetEEData calls
            // Do_Set_EE_Point, type "W" with the same number 11, just before each call to this
            // method.
            _CDeviceInfo.Main_cmdtype = "R";
            _CDeviceInfo.Main_cmdno = 11;
            _CDeviceInfo.JobType = "command";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] buffdata = commandxml(imCmdString, ref ExecStatus);
            // Success is judged from isExec alone, as commandxml and CheckExecStatus left it.
            if (!ExecStatus.isExec)
            {
                return null;
            }
            else
            {
                // A valid reply starts with the echoed command number, 11 here, and that byte is
                // dropped; for example, reply 0B 01 02 gives 01 02. Any other first byte marks the
                // call as failed, with its own error text.
                if (buffdata[0] == Convert.ToByte(_CDeviceInfo.Main_cmdno))
                {
                    byte[] eedata = new byte[buffdata.Length - 1];
                    Array.Copy(buffdata, 1, eedata, 0, buffdata.Length - 1);
                    return eedata;
                }
                else
                {

                    ExecStatus.isExec = false;
                    ExecStatus.errorcode = "return data eror";
                    return null;
                }
            }
        }

        /// <summary>
        /// 設定EEPbuffer位置
        /// </summary>
        /// <param name="ExecStatus"></param>
        /// <returns></returns>
        public byte[] Do_Set_EE_Point(byte[] inData, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            // Sends the three-byte point built by DoGetEEData as hex text. The reply is returned
            // untouched, and DoGetEEData looks only at ExecStatus.
            _CDeviceInfo.Main_cmdtype = "W";
            _CDeviceInfo.Main_cmdno = 11;
            _CDeviceInfo.JobType = "command";
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = inData.Length;
            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 寫入EE資料
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inData">要寫入的資料</param>
        /// <param name="inDataLen">寫入資料長度</param>
        /// <returns></returns>
        public byte[] DoSetEEData(int inAddr, byte[] inData, int inDataLen ,ref NEXTGENExecStatus ExecStatus)
        {
            // Uses the same chunk walk as DoGetEEData, but each chunk goes out in one call that
            // carries address, count and data together, 3 + n bytes in all.
            int startaddr = inAddr;
            int writetotalsize = inDataLen;
            do
            {
                //若剩餘的量大於256Byte，先寫入256Byte
                if (writetotalsize > 256)
                {
                    //寫入
                    byte[] wData = new byte[3 + 256];
                    // For a full chunk the count byte is the low byte of 256, which is 0.
                    Array.Copy(BitConverter.GetBytes(startaddr), 0, wData, 0, 2);
                    Array.Copy(BitConverter.GetBytes(256), 0, wData, 2, 1);
                    //copy更新資料
                    Array.ConstrainedCopy(inData, startaddr - inAddr, wData, 3, 256);
                    // Replies to full chunks are discarded. Only a failed status stops the loop,
                    // and the null it returns comes after earlier chunks have already been
                    // written.
                    Do_Set_EE_Data(wData, ref ExecStatus);
                    if (!ExecStatus.isExec) return null;
                    startaddr += 256;
                }
                else
                {
                    //寫入
                    byte[] wData = new byte[3 + writetotalsize];
                    Array.Copy(BitConverter.GetBytes(startaddr), 0, wData, 0, 2);
                    Array.Copy(BitConverter.GetBytes(writetotalsize), 0, wData, 2, 1);
                    //copy更新資料
                    Array.ConstrainedCopy(inData, startaddr - inAddr, wData, 3, writetotalsize);
                    byte[] retdata = Do_Set_EE_Data(wData, ref ExecStatus);
                    if (!ExecStatus.isExec) return null;
                    return retdata;
                }
                writetotalsize = writetotalsize - 256;
            } while (writetotalsize > 0);
            return null;
        }

        /// <summary>
        /// 寫EEP資料
        /// </summary>
        /// <param name="ExecStatus"></param>
        /// <returns></returns>
        public byte[] Do_Set_EE_Data(byte[] inData, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            // Command 12 of type "W" takes the whole prepared buffer as payload, so Main_len is 3
            // plus the chunk size, for example 259 for a full chunk.
            _CDeviceInfo.Main_cmdtype = "W";
            _CDeviceInfo.Main_cmdno = 12;
            _CDeviceInfo.JobType = "command";
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = inData.Length;
            imCmdString = _CDeviceInfo.GenCmdXml();
            // The reply is passed back as is, and DoSetEEData returns it only for the last chunk.
            return commandxml(imCmdString, ref ExecStatus);
        }
        #endregion


        public byte[] Dox020a_file(
            int inClientNode,
            int inAddr,
            int inDataLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            // A read-style request with command 2 and sub-number 10. It carries only the four-byte
            // address and length header, as DoCMD_RW_10 does, along with the "repsonseDB" option.
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 2;
            _CDeviceInfo.Main_cmdno_sub = 10;
            byte[] msg_XML = new byte[2 + 2];
            //取出要讀得長度
            //組合Data，輸入的位址
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg_XML, 0, 2);
            //存入要讀取得資料量
            Array.Copy(BitConverter.GetBytes(inDataLen), 0, msg_XML, 2, 2);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg_XML);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg_XML.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inDataLen;
            _CDeviceInfo.OhterParams = "repsonseDB";
            _CDeviceInfo.JobType = "command";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            if (tmpData == null)
                return null;
            else
                return tmpData;

        }

        /// <summary>
        /// 讀取MIFARE參數
        /// </summary>
        /// <returns></returns>
        public byte[] MifarePar_Read(ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            // Same shape as Get_EE_Data but with command 54: no payload, and the reply must begin
            // with 54, a byte that is then stripped.
            _CDeviceInfo.Main_cmdtype = "R";
            _CDeviceInfo.Main_cmdno = 54;
            _CDeviceInfo.JobType = "command";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            if (!ExecStatus.isExec)
            {
                return null;
            }
            else
            {
                if (tmpData[0] == Convert.ToByte(_CDeviceInfo.Main_cmdno))
                {
                    byte[] eedata = new byte[tmpData.Length - 1];
                    Array.Copy(tmpData, 1, eedata, 0, tmpData.Length - 1);
                    return eedata;
                }
                else
                {
                    // Unlike Get_EE_Data, no error text is set on a mismatch, so errorcode keeps
                    // whatever commandxml left there.
                    ExecStatus.isExec = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 寫MIFARE參數
        /// </summary>
        /// <returns></returns>
        public byte[] MifarePar_Write(byte[] inData, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();
            // Sends inData unchanged as the payload under command 54, type "W". inData.Length is
            // read without a check, so null cannot be passed.
            _CDeviceInfo.Main_cmdtype = "W";
            _CDeviceInfo.Main_cmdno = 54;
            _CDeviceInfo.JobType = "command";
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = inData.Length;
            imCmdString = _CDeviceInfo.GenCmdXml();
            // The reply is returned without any check of its first byte.
            return commandxml(imCmdString, ref ExecStatus);
        }
        #endregion
        #endregion

        #region 執行Queue Server端的 commandProcXml
        /// <summary>
        /// 送出短命令到伺服器
        /// </summary>
        /// <param name="shortCommand">短命令字串</param>
        /// <returns></returns>
        public string SendShortCommand(string shortCommand)
        {
            // The text goes to commandString unchanged, so its spaces are removed and the reply
            // comes back as ASCII text with no status object.
            return commandString(shortCommand);
        }
        #region DoCmdProc code 1~12
        /// <summary>
        /// 這一支是給沒有指定length(就是byte的長度，因為錢箱會送來byte的長度，所以一般用這一支就好了)參數時用的
        /// </summary>
        /// <param name="cmdType">命令類別，請參考Const.cs裡的命令類別常數</param>
        /// <param name="cmdIndex">命令執行指標</param>
        /// <param name="cmdIndexSub">命令執行指標子指標</param>
        /// <param name="inData">寫入參數</param>
        /// <returns>執行結果</returns>
        public byte[] SendCommandXML(string cmdType, int cmdIndex, int cmdIndexSub, byte[] inData, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();
            _CDeviceInfo.Main_cmdtype = cmdType; //主命令類別
            _CDeviceInfo.Main_cmdno = cmdIndex; //主命令指標
            // This overload sets both Sub_cmdno and Main_cmdno_sub to cmdIndexSub. The overload
            // that also takes startIndex and datalength sets only Main_cmdno_sub.
            _CDeviceInfo.Sub_cmdno = cmdIndexSub;    //子命令指標
            _CDeviceInfo.Main_cmdno_sub = cmdIndexSub;    //子命令指標
            _CDeviceInfo.JobType = "command";
            // A null inData sends an empty payload with length 0 instead of failing, so null is
            // how a command with no data is sent.
            if (inData == null)
            {
                _CDeviceInfo.Main_data = "";
                _CDeviceInfo.Main_len = 0;
            }
            else
            {
                _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData);
                _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
                _CDeviceInfo.Main_len = inData.Length;
            }
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            // Whatever commandxml returns, reply or null, goes straight back. No command-byte
            // check is made here, unlike in Get_EE_Data.
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 這一支是給有指定length(要copy一個陣列中的某一段byte時用的)參數時用的
        /// </summary>
        /// <param name="cmdType">命令類別，請參考Const.cs裡的命令類別常數</param>
        /// <param name="cmdIndex">命令執行指標</param>
        /// <param name="cmdIndexSub">命令執行指標子指標</param>
        /// <param name="inData">寫入byte陣列</param>
        /// <param name="startIndex">要從byte陣列的哪一個byte開始copy。</param>
        /// <param name="datalength">一共要copy多長。</param>
        /// <returns>執行結果</returns>
        public byte[] SendCommandXML(string cmdType, int cmdIndex, int cmdIndexSub, byte[] inData, int startIndex, int datalength, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();
            _CDeviceInfo.Main_cmdtype = cmdType; //主命令類別
            _CDeviceInfo.Main_cmdno = cmdIndex; //主命令指標
            _CDeviceInfo.Main_cmdno_sub = cmdIndexSub;    //子命令指標
            _CDeviceInfo.JobType = "command";
            // With inData null, startIndex and datalength are ignored and an empty payload is
            // sent.
            if (inData == null)
            {
                _CDeviceInfo.Main_data = "";
                _CDeviceInfo.Main_len = 0;
            }
            else
            {
                // Only the range from startIndex through datalength is converted to hex. Main_len
                // reports datalength to match.
                _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData, true, startIndex, datalength);
                _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
                _CDeviceInfo.Main_len = datalength;
            }

            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 這一支是給沒有指定length(就是byte的長度，因為錢箱會送來byte的長度，所以一般用這一支就好了)參數時用的
        /// </summary>
        /// <param name="cmdType">命令類別，請參考Const.cs裡的命令類別常數</param>
        /// <param name="cmdIndex">命令執行指標</param>
        /// <param name="inData">寫入參數</param>
        /// <returns>執行結果</returns>
        public byte[] SendCommandXML(string cmdType, int cmdIndex, byte[] inData, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();
            // Without a sub-number, neither Sub_cmdno nor Main_cmdno_sub is set, so both keep
            // whatever ClearPar leaves in them.
            _CDeviceInfo.Main_cmdtype = cmdType; //主命令類別
            _CDeviceInfo.Main_cmdno = cmdIndex; //主命令指標
            _CDeviceInfo.JobType = "command";
            if (inData == null)
            {
                _CDeviceInfo.Main_data = "";
                _CDeviceInfo.Main_len = 0;
            }
            else
            {
                _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData);
                _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
                _CDeviceInfo.Main_len = inData.Length;
            }
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 這一支是給有指定length(要copy一個陣列中的某一段byte時用的)參數時用的
        /// </summary>
        /// <param name="cmdType">命令類別，請參考Const.cs裡的命令類別常數</param>
        /// <param name="cmdIndex">命令執行指標</param>
        /// <param name="inData">寫入byte陣列</param>
        /// <param name="startIndex">要從byte陣列的哪一個byte開始copy。</param>
        /// <param name="datalength">一共要copy多長。</param>
        /// <returns>執行結果</returns>
        public byte[] SendCommandXML(string cmdType, int cmdIndex, byte[] inData, int startIndex, int datalength, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();
            // Works like the overload above, but hex-encodes only the slice of inData given by
            // startIndex and datalength. A null inData again ignores both values.
            _CDeviceInfo.Main_cmdtype = cmdType; //主命令類別
            _CDeviceInfo.Main_cmdno = cmdIndex; //主命令指標
            _CDeviceInfo.JobType = "command";
            if (inData == null)
            {
                _CDeviceInfo.Main_data = "";
                _CDeviceInfo.Main_len = 0;
            }
            else
            {
                _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(inData, true, startIndex, datalength);
                _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
                // Here too Main_len is datalength.
                _CDeviceInfo.Main_len = datalength;
            }

            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }
        #endregion
        #endregion

        #region 對ELVTable執行讀寫動作
        #region 基本動作
        /// <summary>
        /// 將資料寫入ELVTable
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inData">要寫入的資料</param>
        /// <param name="inStart">在inData中的起始位置</param>
        /// <param name="inDataLen">inData的長度</param>
        /// <returns></returns>
        public byte[] DoCMD_RW_ELV_11(
            int inAddr,
            byte[] inData,
            int inStart,
            int inDataLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            //若沒有傳入任何的字串，則返回
            if (inData == null) return null;
            // Identical in layout to DoCMD_RW_09, with the address and length header followed by
            // the data. Only the command number, 11, differs.
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 11;
            byte[] msg_XML = new byte[2 + 2 + inDataLen];
            //取出要讀得長度
            //組合Data，輸入的位址
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg_XML, 0, 2);
            //存入要讀取得資料量
            Array.Copy(BitConverter.GetBytes(inDataLen), 0, msg_XML, 2, 2);
            // As in DoCMD_RW_09, inData must hold at least inStart + inDataLen bytes for this
            // copy.
            Array.ConstrainedCopy(inData, inStart, msg_XML, 4, inDataLen);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg_XML);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg_XML.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inDataLen;
            _CDeviceInfo.JobType = "command";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// 自ELVTable中讀取資料
        /// </summary>
        /// <param name="inAddr">起始位址</param>
        /// <param name="inLen">讀取資料長度</param>
        /// <returns></returns>
        public byte[] DoCMD_RW_ELV_12(int inAddr, int inLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            // Mirrors DoCMD_RW_10 with command number 12: a four-byte header, no data, and the
            // "repsonseDB" option.
            _CDeviceInfo.Main_cmdtype = "RW";
            _CDeviceInfo.Main_cmdno = 12;
            byte[] msg = new byte[2 + 2];
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg, 0, 2);
            Array.Copy(BitConverter.GetBytes(inLen), 0, msg, 2, 2);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inLen;
            _CDeviceInfo.JobType = "command";
            _CDeviceInfo.OhterParams = "repsonseDB";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            if (tmpData == null)
                return null;
            else
                return tmpData;
        }

        /// <summary>
        /// Driving automaton data table write command
        /// </summary>
        /// <param name="rwType">"W" or "RW"</param>
        /// <param name="index">command</param>
        /// <param name="inAddr">Write Address</param>
        /// <param name="inData">Write Data</param>
        /// <param name="inStart">inData start point</param>
        /// <param name="inDataLen">Write length</param>
        /// <param name="ExecStatus">return data</param>
        /// <returns>return byte</returns>
        public byte[] DoCMD_TABLE_WRITE(
            string rwType,
            int index,
            int inAddr,
            byte[] inData,
            int inStart,
            int inDataLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;
            // The type and command number come from the caller, so this one method can build the
            // fixed-number requests above. For example, rwType "RW" with index 11 and non-null
            // data builds the same payload as DoCMD_RW_ELV_11.
            _CDeviceInfo.Main_cmdtype = rwType;
            _CDeviceInfo.Main_cmdno = index;
            byte[] msg_XML = new byte[2 + 2 + inDataLen];
            //取出要讀得長度
            //組合Data，輸入的位址
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg_XML, 0, 2);
            //存入要讀取得資料量
            Array.Copy(BitConverter.GetBytes(inDataLen), 0, msg_XML, 2, 2);

            // A null inData leaves the data area zero-filled rather than aborting. For example,
            // inDataLen 3 sends the 4 header bytes followed by 00 00 00, with Main_len 7.
            if (inData != null)
                Array.ConstrainedCopy(inData, inStart, msg_XML, 4, inDataLen);

            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg_XML);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg_XML.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inDataLen;
            _CDeviceInfo.JobType = "command";

            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            return commandxml(imCmdString, ref ExecStatus);
        }

        /// <summary>
        /// Driving automaton data table read command
        /// </summary>
        /// <param name="rwType">"W" or "RW"</param>
        /// <param name="index">command</param>
        /// <param name="inAddr">Start Read address</param>
        /// <param name="inLen">Read length</param>
        /// <param name="ExecStatus">return data</param>
        /// <returns>Read back data</returns>
        public byte[] DoCMD_TABLE_READ(
            string rwType, 
            int index, 
            int inAddr, 
            int inLen, ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            //若傳入的Address大於系統最大值，則返回
            if (inAddr > 65535) return null;

            // rwType "RW" with index 12 builds the same request as DoCMD_RW_ELV_12, which is
            // header only with the "repsonseDB" option.
            _CDeviceInfo.Main_cmdtype = rwType;
            _CDeviceInfo.Main_cmdno = index;
            byte[] msg = new byte[2 + 2];
            Array.Copy(BitConverter.GetBytes(inAddr), 0, msg, 0, 2);
            Array.Copy(BitConverter.GetBytes(inLen), 0, msg, 2, 2);
            _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(msg);
            _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
            _CDeviceInfo.Main_len = msg.Length;
            _CDeviceInfo.Main_address = inAddr;
            _CDeviceInfo.Main_address_get_length = inLen;
            _CDeviceInfo.JobType = "command";
            _CDeviceInfo.OhterParams = "repsonseDB";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            if (tmpData == null)
                return null;
            else
                return tmpData;
        }

        /// <summary>
        /// 以指定的命令類別與指標送出資料表命令
        /// </summary>
        /// <param name="rwType">"W" or "RW"</param>
        /// <param name="index">command</param>
        /// <param name="baData">要送出的資料</param>
        /// <param name="ExecStatus">執行狀態</param>
        /// <returns>回傳資料</returns>
        public byte[] DoCMD_TABLE_TYPE(
            string rwType,
            int index,
            byte[] baData,
            ref NEXTGENExecStatus ExecStatus)
        {
            //先將參數清除
            _CDeviceInfo.ClearPar();

            // No address header is built here: baData goes out as the whole payload, so bytes 01
            // 02 give a Main_len of 2.
            _CDeviceInfo.Main_cmdtype = rwType;
            _CDeviceInfo.Main_cmdno = index;
            // Null and zero-length arrays both send an empty payload with length 0.
            if (baData == null || baData.Length == 0)
            {
                _CDeviceInfo.Main_data = "";
                _CDeviceInfo.Main_len = 0;
            }
            else
            {
                _CDeviceInfo.Main_data = CommMsg.Bytes2HexStr(baData);
                _CDeviceInfo.Main_data = _CDeviceInfo.Main_data.Replace(" ", "");
                _CDeviceInfo.Main_len = baData.Length;
            }
            _CDeviceInfo.JobType = "command";
            // OhterParams "0" matches DoCMD_RW_10_return_byte rather than the read requests that
            // send "repsonseDB".
            _CDeviceInfo.OhterParams = "0";
            //得出命令列的封包字串
            imCmdString = _CDeviceInfo.GenCmdXml();
            byte[] tmpData = commandxml(imCmdString, ref ExecStatus);
            // A null result and a reply both pass through unchanged, so ExecStatus is the only
            // place that tells them apart.
            if (tmpData == null)
                return null;
            else
                return tmpData;
        }
        #endregion
        #endregion
    }
}
