/*
 * Opens a TCP connection with a time limit. BeginConnect starts the attempt, the wait handle
 * bounds how long it may take, and EndConnect raises any connect error. On timeout or error the
 * socket is closed before the exception is rethrown.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 带超时的Socket连接：连接成功返回已连接的Socket，超时或被拒绝时抛出SocketException
    /// </summary>
    public class TimeOutSocket
    {
        public Socket Connect(IPEndPoint remoteEndPoint, int timeoutMiliSecond)
        {
            Socket socket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult result = socket.BeginConnect(remoteEndPoint, null, null);
                if (!result.AsyncWaitHandle.WaitOne(timeoutMiliSecond, false))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
                socket.EndConnect(result);
                return socket;
            }
            catch
            {
                socket.Close();
                throw;
            }
        }
    }
}
