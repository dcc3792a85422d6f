// SQL Server 登录的替身（stand-in）：本机没有 SQL Server。它在 127.0.0.1 的指定端口上只讲
// SqlConnection.Open() 需要的那部分 TDS：应答 PRELOGIN（不加密、不用 MARS），检查 LOGIN7 中的
// 用户名、密码和数据库，成功回 LOGINACK，失败回 18456 错误。不执行任何查询，也不支持 TLS。
// 用法：mono SqlServerStub.exe 端口 数据库 用户名 密码
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server 登录替身在 127.0.0.1:" + args[0] + " 上等待连接");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, args[1], args[2], args[3])) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// 应答一个连接：PRELOGIN 之后是 LOGIN7，登录成功后保持连接直到客户端关闭
        /// </summary>
        static void Serve(TcpClient client, string database, string user, string password)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte[] message;
                    while ((message = ReadMessage(stream, out byte type)) != null)
                    {
                        // Messages of any other type, such as SQL batches, are read and left
                        // unanswered here, whereas a real server replies to each one. A client
                        // that sends a query after signing in therefore waits for a reply that
                        // never comes.
                        if (type == 0x12)
                        {
                            WritePacket(stream, PreloginAnswer());
                        }
                        else if (type == 0x10)
                        {
                            string loginUser = ReadString(message, 40, false);
                            // Only one fixed account and one database are accepted, compared as
                            // exact strings. A Windows sign-in sends no user name, so it always
                            // fails here, whereas a real server would authenticate it through the
                            // operating system.
                            bool ok = loginUser == user && ReadString(message, 44, true) == password && ReadString(message, 68, false) == database;
                            WritePacket(stream, ok ? LoginAck() : LoginFailed(loginUser));
                            if (!ok)
                            {
                                return;
                            }
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// 读取一条消息（可能跨多个包），返回去掉包头的数据；连接关闭时返回 null
        /// </summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream data = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                {
                    return null;
                }
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, body))
                {
                    return null;
                }
                data.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return data.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int count = stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                {
                    return false;
                }
                read += count;
            }
            return true;
        }

        /// <summary>
        /// LOGIN7 中位于 offset 处的偏移和字符数所指的 UTF-16 字符串；密码的每个字节先异或 0xA5 再交换高低半字节
        /// </summary>
        static string ReadString(byte[] login, int offset, bool isPassword)
        {
            int start = BitConverter.ToUInt16(login, offset);
            byte[] bytes = new byte[BitConverter.ToUInt16(login, offset + 2) * 2];
            Array.Copy(login, start, bytes, 0, bytes.Length);
            if (isPassword)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    int b = bytes[i] ^ 0xA5;
                    bytes[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
                }
            }
            return Encoding.Unicode.GetString(bytes);
        }

        /// <summary>
        /// PRELOGIN 应答：VERSION、ENCRYPTION = 0x02（不支持加密）、MARS = 0
        /// </summary>
        static byte[] PreloginAnswer()
        {
            return new byte[]
            {
                0x00, 0x00, 0x10, 0x00, 0x06,
                0x01, 0x00, 0x16, 0x00, 0x01,
                0x04, 0x00, 0x17, 0x00, 0x01,
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02,
                0x00,
            };
        }

        /// <summary>
        /// LOGINACK（TDS 7.4）之后是 DONE
        /// </summary>
        static byte[] LoginAck()
        {
            MemoryStream token = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(token);
            writer.Write((byte)0x01);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarChar(writer, "Microsoft SQL Server");
            writer.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            return Tokens(0xAD, token.ToArray(), 0x0000);
        }

        /// <summary>
        /// 错误 18456（登录失败）之后是带错误标志的 DONE
        /// </summary>
        static byte[] LoginFailed(string loginUser)
        {
            MemoryStream token = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(token);
            writer.Write(18456);
            writer.Write((byte)1);
            writer.Write((byte)14);
            string text = "Login failed for user '" + loginUser + "'.";
            writer.Write((ushort)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
            WriteBVarChar(writer, "127.0.0.1");
            WriteBVarChar(writer, "");
            writer.Write(1);
            return Tokens(0xAA, token.ToArray(), 0x0002);
        }

        static void WriteBVarChar(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }

        /// <summary>
        /// 一个带长度的令牌，之后是 DONE（状态、命令、8 字节行数）
        /// </summary>
        static byte[] Tokens(byte tokenType, byte[] token, ushort doneStatus)
        {
            MemoryStream data = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(data);
            writer.Write(tokenType);
            writer.Write((ushort)token.Length);
            writer.Write(token);
            writer.Write((byte)0xFD);
            writer.Write(doneStatus);
            writer.Write((ushort)0);
            writer.Write(0L);
            return data.ToArray();
        }

        /// <summary>
        /// 以一个结果包（类型 0x04，状态 0x01 表示消息结束）发出
        /// </summary>
        static void WritePacket(Stream stream, byte[] data)
        {
            int length = data.Length + 8;
            byte[] header = { 0x04, 0x01, (byte)(length >> 8), (byte)length, 0x00, 0x00, 0x01, 0x00 };
            stream.Write(header, 0, header.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
