/*
 * 客户端与打印服务器之间的状态行：客户端每隔一会儿发来本机名，打印服务器回一行各打印机的状态。
 * 每条消息是一行 UTF-8 文本，以换行结束。收到的消息在套接字的线程上通过事件交出。
 * 连接失败时抛出的异常带 Windows 中文版的套接字错误文字（调用方按这些文字区分“拒绝连接”与“连接被关闭”）。
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Obneza.Common
{
    /// <summary>
    /// 一个连接上的收发：收到的字节拼成行，每收完一行交出一次
    /// </summary>
    public abstract class AsySocketsBase
    {
        /// <summary>
        /// Exception text that ConnectServer throws when the server refuses the connection. The
        /// client's SendData throws the next text when the connection was reset, shut down or
        /// aborted.
        /// </summary>
        protected const string RefusedMessage = "由于目标机器积极拒绝，无法连接。";
        protected const string ResetMessage = "远程主机强迫关闭了一个现有的连接。";

        /// <summary>
        /// Holds the connected socket for a client or an accepted connection, and the listening
        /// socket for a listener. Close sets it back to null.
        /// </summary>
        protected Socket mSocket;
        /// <summary>
        /// One buffer per object is enough, because the next receive starts only after the callback
        /// has decoded the previous bytes.
        /// </summary>
        private readonly byte[] mBuffer = new byte[4096];
        /// <summary>
        /// The decoder keeps state between reads. A three-byte UTF-8 character split as two bytes
        /// at the end of one read and one byte at the start of the next still comes out as one
        /// char.
        /// </summary>
        private readonly Decoder mDecoder = Encoding.UTF8.GetDecoder();
        /// <summary>
        /// Holds the text received since the last newline, carried across reads until a newline
        /// completes it.
        /// </summary>
        private readonly StringBuilder mLine = new StringBuilder();

        /// <summary>
        /// 对方关闭了连接（或连接出错）
        /// </summary>
        protected bool mClosedByRemote;

        protected void BeginReceive()
        {
            mSocket.BeginReceive(mBuffer, 0, mBuffer.Length, SocketFlags.None, ReceiveCallback, mSocket);
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            Socket socket = (Socket)ar.AsyncState;
            try
            {
                // Zero bytes means the peer closed the connection in an orderly way, so receiving
                // stops and no line is raised.
                int count = socket.EndReceive(ar);
                if (count == 0)
                {
                    mClosedByRemote = true;
                    socket.Close();
                    return;
                }
                char[] chars = new char[mDecoder.GetCharCount(mBuffer, 0, count)];
                mDecoder.GetChars(mBuffer, 0, count, chars, 0);
                foreach (char c in chars)
                {
                    // Only the newline ends a line, and it is dropped. A carriage return before it
                    // stays at the end of the delivered line, and text after the last newline
                    // waits for more bytes.
                    if (c == '\n')
                    {
                        string line = mLine.ToString();
                        mLine.Length = 0;
                        // Runs on the socket callback thread. Several lines from one read are
                        // delivered in order before the next receive starts.
                        OnReceiveLine(line);
                    }
                    else
                    {
                        mLine.Append(c);
                    }
                }
                socket.BeginReceive(mBuffer, 0, mBuffer.Length, SocketFlags.None, ReceiveCallback, socket);
            }
            catch (Exception ex)
            {
                // 连接已断开或取消，或收到消息的一方出错：关闭这个连接
                mClosedByRemote = true;
                socket.Close();
                TxtLogs.Write("状态连接:", ex.Message);
            }
        }

        protected abstract void OnReceiveLine(string line);

        /// <summary>
        /// 发一条消息；未连接或对方已关闭时抛出异常
        /// </summary>
        public void SendData(string data)
        {
            if (mSocket == null)
            {
                throw new InvalidOperationException("没有连接");
            }
            if (mClosedByRemote)
            {
                // A reset code is thrown here so that the client's SendData maps a remotely closed
                // connection to the same message as a real reset.
                throw new SocketException((int)SocketError.ConnectionReset);
            }
            // The appended newline is the receiver's line terminator, so data that itself contains
            // a newline arrives as several lines.
            mSocket.Send(Encoding.UTF8.GetBytes(data + "\n"));
        }

        public void Close()
        {
            if (mSocket != null)
            {
                mSocket.Close();
                // After this, SendData throws InvalidOperationException. On a listener, closing
                // makes the pending EndAccept fail, which ends the accept loop.
                mSocket = null;
            }
        }
    }

    /// <summary>
    /// 客户端：连接打印服务器，发本机名，收各打印机的状态
    /// </summary>
    public class AsySocketsClient : AsySocketsBase
    {
        public delegate void ReceiveDataCompleteHandler(string data);

        public event ReceiveDataCompleteHandler ReceiveDataCompleteEvent;

        /// <summary>
        /// 连接打印服务器（已有的连接先关闭）；连不上时抛出异常
        /// </summary>
        public void ConnectServer(string ip, int port)
        {
            // Any previous connection is closed first, so one client object holds at most one
            // socket.
            Close();
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(ip, port);
            }
            catch (SocketException ex)
            {
                socket.Close();
                // Only a refused connection becomes RefusedMessage; other socket errors are
                // rethrown unchanged.
                if (ex.SocketErrorCode == SocketError.ConnectionRefused)
                {
                    throw new Exception(RefusedMessage, ex);
                }
                throw;
            }
            mSocket = socket;
            // The flag is cleared only after a successful connect, and then receiving starts on
            // the new socket.
            mClosedByRemote = false;
            BeginReceive();
        }

        /// <summary>
        /// 发一条消息；打印服务器已关闭连接时抛出“远程主机强迫关闭了一个现有的连接”
        /// </summary>
        public new void SendData(string data)
        {
            // This method hides the base method, so the mapping applies only when it is called
            // through an AsySocketsClient reference.
            try
            {
                base.SendData(data);
            }
            catch (SocketException ex)
            {
                if (ex.SocketErrorCode == SocketError.ConnectionReset || ex.SocketErrorCode == SocketError.Shutdown || ex.SocketErrorCode == SocketError.ConnectionAborted)
                {
                    throw new Exception(ResetMessage, ex);
                }
                throw;
            }
        }

        protected override void OnReceiveLine(string line)
        {
            ReceiveDataCompleteHandler handler = ReceiveDataCompleteEvent;
            if (handler != null)
            {
                handler(line);
            }
        }
    }

    /// <summary>
    /// 打印服务器：Listen 的对象在端口上接受连接，每个连接是一个以 Mid 区分的对象（ListenEvent 交出），
    /// 各连接收到的消息都通过接受它的对象的 ReceiveDataCompleteEvent 交出，回复用该连接的 SendData
    /// </summary>
    public class AsySocketsServer : AsySocketsBase
    {
        public delegate void ListenEventHandler(AsySocketsServer asySocket);

        public delegate void ReceiveDataCompleteHandler(string mid, string receiveData);

        public event ListenEventHandler ListenEvent;

        public event ReceiveDataCompleteHandler ReceiveDataCompleteEvent;

        /// <summary>
        /// On each accepted connection, this points to the listening object whose event it raises.
        /// On the listener itself it is null.
        /// </summary>
        private AsySocketsServer mListener;

        /// <summary>
        /// 连接的标识
        /// </summary>
        public string Mid { get; private set; }

        /// <summary>
        /// 在本机所有地址的这个端口上接受连接；端口被占用时抛出异常
        /// </summary>
        public void Listen(int port)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Bind(new IPEndPoint(IPAddress.Any, port));
                socket.Listen(100);
            }
            catch
            {
                socket.Close();
                throw;
            }
            mSocket = socket;
            socket.BeginAccept(AcceptCallback, socket);
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            Socket socket = (Socket)ar.AsyncState;
            AsySocketsServer connection = new AsySocketsServer();
            try
            {
                // EndAccept fails once the listening socket is closed, and returning here ends the
                // accept loop.
                connection.mSocket = socket.EndAccept(ar);
            }
            catch (Exception)
            {
                // 监听已关闭
                return;
            }
            try
            {
                connection.mListener = this;
                connection.Mid = Guid.NewGuid().ToString();
                ListenEventHandler handler = ListenEvent;
                if (handler != null)
                {
                    // The handler runs before receiving starts, so a subscriber can record the
                    // connection by Mid before its first line can arrive.
                    handler(connection);
                }
                connection.BeginReceive();
            }
            catch (Exception ex)
            {
                // A failing handler closes only this connection; the listener keeps accepting.
                connection.Close();
                TxtLogs.Write("状态服务:", ex.Message);
            }
            socket.BeginAccept(AcceptCallback, socket);
        }

        protected override void OnReceiveLine(string line)
        {
            // All connections report through the listener's single event, and Mid tells which
            // connection a line came from.
            ReceiveDataCompleteHandler handler = mListener.ReceiveDataCompleteEvent;
            if (handler != null)
            {
                handler(Mid, line);
            }
        }
    }
}
