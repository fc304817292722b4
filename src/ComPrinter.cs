/*
 * Drives a printer over a serial port. Text is encoded as GB18030 and written as raw bytes, and
 * fixed byte sequences switch the print style. OpenPrintPort or OpenPort must succeed first: every
 * write path either checks IsOpen or uses the port directly, and otherwise returns false. The
 * PrinterIO overrides are thin wrappers that turn the bool results of OpenPort, CloseComPort and
 * Write into EnumPrinterOperationStatus values. WriteLine with HorPos and WriteBigLine pad text by
 * its encoded byte length against ColWidth. WriteBig, WriteBigLine and SetUnderLine always end by
 * calling SetNormalFont, so later text goes out in the normal style.
 */
using System;
using System.Text;
using System.IO.Ports;
using Obneza.Meal.ProductionV2;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 提供COM口的打印
    /// </summary>
    public class ComPrinter : PrinterIO
    {
        /// <summary>
        /// 自定义的串口通信类
        /// </summary>
        private SerialPort serialPort;

        /// <summary>
        /// Closes and disposes the port through CloseComPort and ignores its result, so a failed
        /// close does not surface here.
        /// </summary>
        public override void Dispose()
        {
            CloseComPort();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns OPERATION_OK also when the port was already open, because OpenPort then reports
        /// true without reopening it.
        /// </summary>
        public override EnumPrinterOperationStatus OpenPrintPort()
        {
            bool bRes = this.OpenPort();
            if (bRes) { return EnumPrinterOperationStatus.OPERATION_OK; }
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }
        public override EnumPrinterOperationStatus ClosePort()
        {
            if (this.CloseComPort())
            {
                return EnumPrinterOperationStatus.OPERATION_OK;
            }
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }

        public override EnumPrinterOperationStatus SendCommandToPrinter(String str_send, ref int iWriteLen)
        {
            // iWriteLen is the GB18030 byte count, not the character count. It is set before the
            // write, so it keeps that count even when the write fails and ERROR is returned. For
            // "AB中" it is 4: one byte each for A and B, two for the Chinese character.
            byte[] bytes = Encoding.GetEncoding("gb18030").GetBytes(str_send);
            iWriteLen = bytes.Length;
            if (this.Write(bytes))
            {
                return EnumPrinterOperationStatus.OPERATION_OK;
            }
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }

        public override EnumPrinterOperationStatus SendCommandToPrinter(byte[] byte_send, int length, ref int iWriteLen)
        {
            // length must lie between 0 and byte_send.Length. A negative value makes the
            // allocation throw, a larger one makes Array.Copy throw, and neither is caught here.
            // Only the first length bytes are sent, and iWriteLen reports length whether or not
            // Write succeeds.
            iWriteLen = length;
            byte[] bytes = new byte[length];
            Array.Copy(byte_send, bytes, length);
            if (this.Write(bytes))
            {
                return EnumPrinterOperationStatus.OPERATION_OK;
            }
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }

        public override EnumPrinterOperationStatus ReciveDataFromPrinter(byte[] recv, int bufLen, ref int iReadLen)
        {
            return ReciveDataFromPrinterByCom(recv, bufLen, ref iReadLen);
        }

        #region COM口打印方式
        public EnumPrinterOperationStatus ReciveDataFromPrinterByCom(byte[] recv, int bufLen, ref int iReadLen)
        {
            // Only TimeoutException is mapped, to OPERATION_TIMEOUT. Any other exception, such as
            // one from a closed or null port, passes to the caller.
            try
            {

                // This is a non-blocking poll. When nothing is buffered the method returns
                // OPERATION_OK and leaves iReadLen as the caller set it, so a caller that presets
                // it can tell "no data" apart.
                if (serialPort.BytesToRead > 0)
                {
                    // The read is capped at recv.Length. With 10 bytes waiting and an 8-byte recv,
                    // only 8 are read and the other 2 stay buffered for the next call.
                    int reciveLen = Math.Min(serialPort.BytesToRead, recv.Length);
                    byte[] bufData = new byte[reciveLen];
                    // Read may return fewer bytes than requested, so iReadLen holds the actual
                    // count. The copy below still moves reciveLen bytes, and the tail past
                    // iReadLen is zeros from the freshly allocated bufData.
                    iReadLen = serialPort.Read(bufData, 0, reciveLen);

                    if (recv.Length >= bufData.Length)
                    {
                        System.Array.Copy(bufData, 0, recv, 0, reciveLen);
                    }
                    else
                    {
                        System.Array.Copy(bufData, 0, recv, 0, recv.Length);
                    }
                }
            }
            catch (TimeoutException e)
            { return EnumPrinterOperationStatus.OPERATION_TIMEOUT; }

            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// Returns true when there is no port or when closing and disposing succeed, and false if
        /// Close or Dispose throws. The field is not cleared, so afterwards it still refers to the
        /// disposed port, and the next OpenPort takes its non-null, not-open branch and builds a
        /// new SerialPort.
        /// </summary>
        public bool CloseComPort()
        {
            bool bResult = true;
            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    try
                    {
                        serialPort.Close();
                        serialPort.Dispose();
                    }
                    catch { bResult = false; serialPort.Dispose(); }
                }
                else
                {
                    try
                    {
                        serialPort.Dispose();
                    }
                    catch { bResult = false; }
                }
            }
            return bResult;
        }
        /// <summary>
        /// An already open port is kept and true is returned without touching its settings.
        /// Otherwise a new SerialPort replaces the field, so a changed ComPortName or BaudRate
        /// takes effect only when the port is reopened.
        /// </summary>
        public bool OpenPort()
        {
            bool bResult = false;
            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    bResult = true;
                }
                else
                {
                    try
                    {
                        // Settings are 8 data bits, one stop bit, no parity, and the BaudRate
                        // field as it stands at this moment (9600 unless a subclass or caller
                        // changed it).
                        serialPort = new SerialPort(printerInfo.ComPortName);
                        serialPort.BaudRate = BaudRate;
                        serialPort.DataBits = 8;
                        serialPort.StopBits = System.IO.Ports.StopBits.One;
                        serialPort.Parity = System.IO.Ports.Parity.None;
                        serialPort.Open();
                        bResult = true;
                    }
                    catch
                    {
                        // On failure the new port is disposed but stays in the field, so IsOpen
                        // reports false and a later OpenPort builds another one.
                        bResult = false;
                        if (serialPort != null)
                            serialPort.Dispose();
                    }
                }
            }
            else
            {
                // Same construction as the branch above, used for the first open when no port
                // exists yet.
                try
                {
                    serialPort = new SerialPort(printerInfo.ComPortName);
                    serialPort.BaudRate = BaudRate;
                    serialPort.DataBits = 8;
                    serialPort.StopBits = System.IO.Ports.StopBits.One;
                    serialPort.Parity = System.IO.Ports.Parity.None;
                    serialPort.Open();
                    bResult = true;
                }
                catch
                {
                    bResult = false;
                    if (serialPort != null)
                        serialPort.Dispose();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 打印机是否已连接（已打开）
        /// </summary>
        public bool IsOpen()
        {
            bool bConnect = false;
            // Null-safe: a port that was never created counts as closed.
            if (serialPort != null && serialPort.IsOpen)
            {
                bConnect = true;
            }
            return bConnect;
        }

        /// <summary>
        /// 向打印机写入数据(数据，ASC码格式)
        /// </summary>
        public bool Write(Byte[] bdata)
        {
            // Any exception from the port, including one from a null bdata, is swallowed and
            // reported as false, so callers see only success or failure.
            try
            {
                if (IsOpen())
                {
                    serialPort.Write(bdata, 0, bdata.Length);
                    return true;
                }
                else { return false; }
            }
            catch { return false; }
        }
        /// <summary>
        /// 向打印机写入数据
        /// </summary>
        public bool Write(String Data)
        {
            try
            {
                if (IsOpen())
                {
                    // Uses the same GB18030 encoding that the padding code uses to measure widths,
                    // so the measured and sent byte counts agree.
                    byte[] dataB = System.Text.Encoding.GetEncoding("gb18030").GetBytes(Data);
                    return Write(dataB);
                }
                else { return false; }
            }
            catch { return false; }
        }

        /// <summary>
        /// 向打印机写入一行数据(末尾加换行符)
        /// </summary>
        public bool WriteLine(String Data)
        {
            // The newline is sent only if the text write succeeded, so a true result means both
            // went out.
            bool bResult = Write(Data);
            if (bResult)
            {
                bResult = NewRow();
            }
            return bResult;
        }

        /// <summary>
        /// 向打印机写入一行数据(末尾加换行符)
        /// </summary>
        public bool WriteLine(String Data, PrinterIO.HorPos horpos)
        {
            // Width is measured in encoded bytes, not characters, because a Chinese character
            // takes two bytes in GB18030. Text wider than ColWidth, or with Left alignment, goes
            // out unpadded.
            int dataLength = System.Text.Encoding.GetEncoding("gb18030").GetBytes(Data).Length;
            if (dataLength > ColWidth || horpos == PrinterIO.HorPos.Left)
            {
                return WriteLine(Data);
            }
            else
            {
                switch (horpos)
                {
                    case PrinterIO.HorPos.Center:
                        // PadLeft counts characters, so the byte target is reduced by the extra
                        // bytes (dataLength - Data.Length). With ColWidth 56 and "AB中" (3 chars, 4
                        // bytes) the target is 4 + (56-4)/2 = 30 bytes. Minus 1 that gives 29
                        // chars: 26 spaces plus the text, 30 bytes in all.
                        Data = Data.PadLeft((dataLength + (ColWidth - dataLength) / 2) - (dataLength - Data.Length), ' ');
                        break;
                    case PrinterIO.HorPos.Right:
                        // Fills the line to exactly ColWidth bytes. For "AB中" with ColWidth 56 the
                        // width is 56 - 1 = 55 chars: 52 spaces plus 4 text bytes.
                        Data = Data.PadLeft(ColWidth - (dataLength - Data.Length), ' ');
                        break;
                }
                return WriteLine(Data);
            }
        }

        /// <summary>
        /// 打印分割线（等号线）后换行
        /// </summary>
        public bool PrintLine()
        {
            // The rule has a fixed length and does not follow ColWidth.
            return WriteLine("================================");
        }

        /// <summary>
        /// 打印当前时间后换行
        /// </summary>
        public bool PrintDate()
        {
            // Uses local time in a 24-hour year-month-day hour:minute:second layout.
            return WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 换行
        /// </summary>
        public bool NewRow()
        {
            // Sends a single byte 10, the ASCII line feed. WriteLine and WriteBigLine end their
            // lines through this method.
            byte[] temByte = { 10 };
            return Write(temByte);
        }
        public bool NewRow(int iRow)
        {
            // bRet starts false, so an iRow of zero or less writes nothing and returns false.
            // Otherwise the loop stops at the first failed row, and the result is true only when
            // every row was written.
            bool bRet = false;
            for (int i = 0; i < iRow; i++)
            {
                bRet = this.NewRow();
                if (!bRet)
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// 走纸并切纸
        /// </summary>
        public bool CutPaper()
        {
            // The four bytes go out as one Write, so the result is false when the port is not
            // open.
            byte[] temByte = { 0x1D, 0x56, 0x00, 5 };
            return Write(temByte);
        }

        /// <summary>
        /// 恢复正常字体设置
        /// </summary>
        public bool SetNormalFont()
        {
            // Checks IsOpen up front, so a closed port returns false before any byte is sent.
            if (!this.IsOpen())
                return false;
            try
            {
                // The sequences go out as separate writes. If one throws, the earlier ones have
                // already been sent and false is returned, which can leave the printer partly
                // reset.
                byte[] temByte = { 0x1D, 0x50, 0xB4, 0xB4 };
                serialPort.Write(temByte, 0, temByte.Length);

                temByte = new byte[] { 27, 83 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x20, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1C, 0x53, 0, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1D, 0x42, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x45, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x7B, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x2D, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1C, 0x2D, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x56, 0x00 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x45, 0 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x24, 0x00, 0x00 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x33, 0x20 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x4D, 0x03 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1D, 0x21, 0x00 };
                serialPort.Write(temByte, 0, temByte.Length);

                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 向打印机写入数据
        /// </summary>
        public bool WriteBig(String Data)
        {
            bool bOK = false;
            // The style is reset before the large-text settings so they start from a known state.
            // If that reset fails, nothing else is sent.
            bOK = SetNormalFont();
            if (!bOK)
                return bOK;
            try
            {
                // These four sequences set the style that lasts until the SetNormalFont call
                // below.
                byte[] temByte = { 0x1B, 0x33, 0x48 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x4D, 0x03 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1D, 0x21, 0x10 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x45, 0x01 };
                serialPort.Write(temByte, 0, temByte.Length);
                // No newline is added, so the text stays on the current line.
                bOK = Write(Data);
            }
            catch
            {
                bOK = false;
            }
            // SetNormalFont is evaluated first, so the style is reset even when the text write
            // failed. The result is true only when both succeed.
            bOK = SetNormalFont() && bOK;

            return bOK;
        }

        /// <summary>
        /// 向打印机写入数据
        /// </summary>
        public bool WriteBigLine(String Data)
        {
            bool bOK = false;
            bOK = SetNormalFont();
            if (!bOK)
                return bOK;
            try
            {
                byte[] temByte = { 0x1B, 0x33, 0x48 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x4D, 0x03 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1D, 0x21, 0x10 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1B, 0x45, 0x01 };
                serialPort.Write(temByte, 0, temByte.Length);
                int datalen = System.Text.Encoding.GetEncoding("gb18030").GetBytes(Data).Length;
                // Centers within half of ColWidth, measured in bytes. With ColWidth 56 and "AB中"
                // the target is 4 + (28 - 4)/2 = 16 bytes. Minus the 1 extra byte that gives 15
                // chars, i.e. 12 spaces before the text.
                Data = Data.PadLeft(datalen + ((ColWidth / 2) - datalen) / 2 - (datalen - Data.Length), ' ');
                bOK = Write(Data);
            }
            catch
            {
                bOK = false;
            }
            // The reset is always attempted. The newline follows only when both the text write and
            // the reset succeeded.
            bOK = SetNormalFont() && bOK;
            if (bOK)
            {
                bOK = NewRow();
            }
            return bOK;
        }
        /// <summary>
        /// Sends two sequences and then a fixed run of spaces while those settings are active, and
        /// then resets the style. There is no IsOpen check: a null or closed port throws inside the
        /// try and the method returns false.
        /// </summary>
        public bool SetUnderLine()
        {
            bool bOK = false;
            try
            {
                byte[] temByte = { 0x1B, 0x2D, 0x02 };
                serialPort.Write(temByte, 0, temByte.Length);
                temByte = new byte[] { 0x1C, 0x2D, 0x02 };
                serialPort.Write(temByte, 0, temByte.Length);
                bOK = Write("                            ");
            }
            catch
            {
                bOK = false;
            }
            // As in WriteBig, the reset runs even after a failed write, and both must succeed for
            // true.
            bOK = SetNormalFont() && bOK;
            return bOK;
        }


        #endregion


    }
}
