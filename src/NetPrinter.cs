/*
 * Sends print data to a network printer over TCP and reads its replies, using two independent
 * sockets: socket carries print data and replies on printerInfo.printerPort, and ASBSocket is
 * opened on demand on printerInfo.iPrinterCheckPort only for a two-byte status query.
 * OpenPrintPort must run before the send and receive methods, because they use socket without
 * connecting it themselves; a null socket there raises NullReferenceException, which their general
 * catch turns into OPERATION_ERROR. Each method that catches exceptions maps them the same way:
 * ArgumentNullException and other exceptions give OPERATION_ERROR, and SocketException gives
 * OPERATION_TIMEOUT. In each case the affected socket is shut down and closed if it is still
 * connected. A socket closed this way is kept rather than set to null, so the next open call sees
 * it disconnected and replaces it.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Data;
using System.Net;
using Obneza.Common;
namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 网络打印机IO
    /// </summary>
    public class NetPrinter : PrinterIO
    {
        /// <summary>
        /// 写打印内容的socket
        /// </summary>
        public Socket socket;

        /// <summary>
        /// 读打印机状态的socket
        /// </summary>
        private Socket ASBSocket;

        /// <summary>
        /// 释放所有资源
        /// </summary>		
        public override void Dispose()
        {
            // Dispose also works on an instance whose port was never opened; only a connected
            // print socket is shut down before it is closed.
            if (socket != null)
            {
                if (socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(100);    //加上这句后，打印机开盖异常就可以处理解决
                }
                socket.Close();
            }
            // The status socket is closed without a Shutdown call, whether or not it is connected.
            if (ASBSocket != null)
            {
                ASBSocket.Close();
            }

            //通知垃圾回收器不再调用析构
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// 打开指定IP地址端口上的打印机
        /// </summary>
        public override EnumPrinterOperationStatus OpenPrintPort()
        {
            try
            {
                // IPAddress.Parse throws ArgumentNullException for a null PrinterIP, which the
                // first catch reports as OPERATION_ERROR; a malformed address throws
                // FormatException, which reaches the general catch and is also OPERATION_ERROR.
                IPAddress remoteIP = IPAddress.Parse(printerInfo.PrinterIP);

                IPEndPoint remoteEndPoint = new IPEndPoint(remoteIP, printerInfo.printerPort);

                // A socket that is still connected from an earlier call is reused as is. A
                // disconnected one, for example after ClosePort or a failed send, is closed and
                // replaced by a new connection made with TimeOutSocket.Connect, passing 10000.
                if (socket != null)
                {
                    if (!socket.Connected)
                    {
                        socket.Close();
                        socket = null;
                        socket = new TimeOutSocket().Connect(remoteEndPoint, 10000);
                    }
                }
                // Reached with a null socket on the first open of this instance.
                if (socket == null)
                {
                    socket = new TimeOutSocket().Connect(remoteEndPoint, 10000);
                }
                // Timeouts are applied again on every open, so a reused socket also picks up the
                // current PrinterIO values.
                socket.SendTimeout = PrinterIO.WRITETIMEOUT;
                socket.ReceiveTimeout = PrinterIO.READTIMEOUT;
                // A socket object that comes back without a live connection is reported as
                // OPERATION_ERROR, not as a timeout.
                if (socket.Connected)
                {
                    return EnumPrinterOperationStatus.OPERATION_OK;
                }
                else
                {
                    return EnumPrinterOperationStatus.OPERATION_ERROR;
                }
            }
            catch (ArgumentNullException err)
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }
                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "初始化打印机：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                // SocketException is the only failure reported as OPERATION_TIMEOUT, so callers
                // can tell it apart from the OPERATION_ERROR of the other handlers.
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "初始化打印机：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (socket != null)
                {

                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }

                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception err)
            {
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "初始化打印机：" + printerInfo.PrinterIP, "连接打印机未知异常:" + err.Message);

                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
        }

        /// <summary>
        /// 关闭打印机端口
        /// </summary>
        public override EnumPrinterOperationStatus ClosePort()
        {
            // Closing twice is harmless: a null or already disconnected socket returns
            // OPERATION_OK at once. The reference is not cleared after closing, so OpenPrintPort
            // later finds Connected false and reconnects.
            if (socket == null || !socket.Connected) //套菜时经常卡死，所以要判断是否已连接上，如果已经关闭就不消再关一次				
            {
                return EnumPrinterOperationStatus.OPERATION_OK;
            }

            if (socket != null)
            {
                if (socket.Connected)
                {
                    // Exceptions from Shutdown or Close are not caught here, so a caller sees
                    // OPERATION_OK or an exception, never another status.
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                }
            }
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// 通过字符串形式给打印机发带控制符的字符串
        /// </summary>
        /// <param name="str_send">发送字符串</param>
        /// <param name="iWriteLen">发送字符串长度</param>
        public override EnumPrinterOperationStatus SendCommandToPrinter(string str_send, ref int iWriteLen)
        {
            return ipWrite(str_send, ref iWriteLen);
        }

        /// <summary>
        /// 通过字符集形式给打印机发送带控制符的字符串
        /// </summary>
        /// <param name="byte_send">发送的字节流</param>
        /// <param name="length">发送字节流长度</param>
        /// <param name="iWriteLen">实际发送的字节流长度</param>
        public override EnumPrinterOperationStatus SendCommandToPrinter(byte[] byte_send, int length, ref int iWriteLen)
        {
            return ipWrite(byte_send, length, ref iWriteLen);
        }
        /// <summary>
        /// 以Socket的形式给打印机发字符串
        /// </summary>
        /// <param name="str_send">发送字符串</param>
        /// <param name="iWriteLen">发送长度</param>
        private EnumPrinterOperationStatus ipWrite(String str_send, ref int iWriteLen)
        {
            // Text is encoded as GB18030 and the whole encoded array is sent, so iWriteLen counts
            // bytes, not characters; for example, two common Chinese characters plus a newline
            // encode to 5 bytes.
            byte[] bSend = System.Text.Encoding.GetEncoding("gb18030").GetBytes(str_send);
            return ipWrite(bSend, bSend.Length, ref iWriteLen);
        }
        /// <summary>
        /// 以Socket形式给打印机发字节流
        /// </summary>
        private EnumPrinterOperationStatus ipWrite(byte[] byte_send, int length, ref int iWriteLen)
        {
            // Starts as OPERATION_ERROR so that a short write that raises no exception still
            // fails.
            EnumPrinterOperationStatus eRet = EnumPrinterOperationStatus.OPERATION_ERROR;
            try
            {
                iWriteLen = socket.Send(byte_send, length, SocketFlags.None);
            }
            catch (ArgumentNullException err)
            {
                if (socket != null)
                {

                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }

                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ipWrite：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ipWrite：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (socket != null)
                {

                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }

                }
                // A send failure closes the print socket, so a later OpenPrintPort call has to
                // reconnect before more data can go out.
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception)
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            // Success needs every requested byte accepted. With length 100, a Send that returns 60
            // sets iWriteLen to 60 and the result to OPERATION_ERROR, and the socket stays open in
            // that case.
            if (iWriteLen == length)
            {
                eRet = EnumPrinterOperationStatus.OPERATION_OK;
            }

            return eRet;
        }

        /// <summary>
        /// 以Socket的形式收数据
        /// </summary>
        public override EnumPrinterOperationStatus ReciveDataFromPrinter(byte[] recv, int bufLen, ref int iReadLen)
        {
            // Status reads use the print socket, the same connection that carries the job data.
            return ReciveDataFromPrinterBySocket(recv, bufLen, ref iReadLen);
        }

        /// <summary>
        /// 以Socket形式接受打印机状态数据
        /// </summary>
        public EnumPrinterOperationStatus ReciveDataFromPrinterBySocket(byte[] recv, int bufLen, ref int iReadLen)
        {
            // Replies are read into a 64-byte scratch buffer, so at most 64 bytes are read per
            // call.
            byte[] byte_recv = new byte[64];
            try
            {
                // Receive blocks for at most the ReceiveTimeout set in OpenPrintPort; a timeout
                // surfaces as SocketException and so as OPERATION_TIMEOUT. A return of 0 yields
                // OPERATION_OK with iReadLen 0.
                iReadLen = socket.Receive(byte_recv, byte_recv.Length, SocketFlags.None);
                // When recv holds at least 64 bytes, only the iReadLen bytes actually received are
                // copied. For a smaller recv exactly recv.Length bytes are copied: with a 4-byte
                // recv and 2 bytes received, the last 2 copied bytes are zeros from the new
                // scratch array. iReadLen still reports the received count.
                if (recv.Length >= byte_recv.Length)
                {
                    Array.Copy(byte_recv, 0, recv, 0, iReadLen);
                }
                else
                {
                    Array.Copy(byte_recv, 0, recv, 0, recv.Length);
                }
            }
            catch (ArgumentNullException err)
            {
                if (socket != null)
                {

                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }

                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ReciveDataFromPrinterBySocket：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                DateTime dtErr = System.DateTime.Now;
                PrintErrorsLog.FunctionErrorslog(dtErr.ToString() + "ReciveDataFromPrinterBySocket：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (socket != null)
                {

                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }

                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception)
            {
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString(), "ReciveDataFromPrinterBySocket");
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// 从安时宝厨房喷码打印机获取状态
        /// </summary>
        public EnumPrinterOperationStatus ReciveASBDataFromPrinterBySocket(byte[] recv, int bufLen, ref int iReadLen)
        {
            // byte_send holds the two-byte status request that is filled in after the connection
            // step; byte_recv allows a reply of up to 128 bytes.
            byte[] byte_send = new byte[2];
            byte[] byte_recv = new byte[128];
            IPAddress remoteIP;
            IPEndPoint remoteEndPoint;
            try
            {
                // The status channel uses printerInfo.iPrinterCheckPort, not the print port. It
                // keeps its own socket, so a query does not touch the connection held in socket.
                remoteIP = IPAddress.Parse(printerInfo.PrinterIP);
                remoteEndPoint = new IPEndPoint(remoteIP, printerInfo.iPrinterCheckPort);
                // A connected ASBSocket is reused. A disconnected one is closed and reconnected,
                // and a missing one is created; both paths pass 10000 to TimeOutSocket.Connect.
                if (ASBSocket != null)
                {
                    if (!ASBSocket.Connected)
                    {
                        ASBSocket.Close();
                        ASBSocket = new TimeOutSocket().Connect(remoteEndPoint, 10000);
                    }
                }
                else
                {
                    ASBSocket = new TimeOutSocket().Connect(remoteEndPoint, 10000);
                }
                // Timeouts are applied on every call, including to a reused socket.
                ASBSocket.ReceiveTimeout = PrinterIO.READTIMEOUT;
                ASBSocket.SendTimeout = PrinterIO.WRITETIMEOUT;
            }
            catch (ArgumentNullException err)
            {
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                DateTime dtErr = System.DateTime.Now;
                PrintErrorsLog.FunctionErrorslog(dtErr.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception)
            {
                if (ASBSocket != null)
                {
                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // The request is sent in its own try block, so a send failure is logged separately
            // from a connect failure, with the same status mapping.
            byte_send[0] = 0x1b;
            byte_send[1] = 0x76;
            try
            {
                ASBSocket.Send(byte_send, byte_send.Length, SocketFlags.None);
            }
            catch (ArgumentNullException err)
            {
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                DateTime dtErr = System.DateTime.Now;
                PrintErrorsLog.FunctionErrorslog(dtErr.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception)
            {
                if (ASBSocket != null)
                {
                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            Thread.Sleep(200); //增加等待时间  因打印机关掉后   不能马上退出直接执行下面接收语句，只有等等才可以跳出执行下面的接收语句(不用等到接收数据为0才退出)
            try
            {
                // Up to 128 bytes are read, and all iReadLen of them are copied into recv, so recv
                // must be able to hold the whole reply. A shorter recv makes Array.Copy throw
                // ArgumentException, which the general catch turns into OPERATION_ERROR after
                // closing ASBSocket.
                iReadLen = ASBSocket.Receive(byte_recv, byte_recv.Length, SocketFlags.None);
                Array.Copy(byte_recv, 0, recv, 0, iReadLen);

            }
            catch (ArgumentNullException err)
            {
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "Socket参数设置错误:" + err.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (SocketException err0)
            {
                PrintErrorsLog.FunctionErrorslog(System.DateTime.Now.ToString() + "ReciveASBDataFromPrinterBySocket：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + err0.Message);
                if (ASBSocket != null)
                {

                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }

                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception)
            {
                if (ASBSocket != null)
                {
                    if (ASBSocket.Connected)
                    {
                        ASBSocket.Shutdown(SocketShutdown.Both);
                        ASBSocket.Close();
                    }
                }
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            // OPERATION_OK means that connect, send and receive all finished without an exception;
            // iReadLen may be 0 if the peer closed the connection, and interpreting the reply
            // bytes is left to the caller.
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
    }
}
