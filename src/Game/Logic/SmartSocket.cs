/*
 * A TCP client for the game server, driven from Lua. Connect blocks until the socket connects and
 * then starts a background thread that reads headers and bodies into a locked queue.
 * ProtocolDispatcher drains that queue on its own thread through TryTake and BytesToLuaTable.
 * Field lists from LoadProtocalMatedata drive both directions: Send encodes a Lua table field by
 * field, and ReadTable decodes a body into a new table. Metadata must be loaded and handlers added
 * before any message can be sent or dispatched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using SLua;

namespace Game.Logic
{
    /// <summary>
    /// Wire forms follow BinaryWriter and BinaryReader: Bool and Byte take 1 byte, Short 2, Int and
    /// Float 4, Long and Double 8. String is length-prefixed UTF-8. List is an Int32 count followed
    /// by that many records.
    /// </summary>
    public enum FieldType
    {
        Bool,
        Byte,
        Short,
        Int,
        Long,
        Float,
        Double,
        String,
        List
    }

    /// <summary>
    /// Failed is set only by a Connect that throws. Disconnected is set by Disconnect, or by the
    /// receive thread when its read ends.
    /// </summary>
    public enum ConnectStatusEnum
    {
        Disconnected,
        Connecting,
        Connected,
        Failed
    }

    /// <summary>
    /// 与游戏服务器的连接。消息格式: int 命令字, int 包体长度, 包体(按协议字段顺序写入)
    /// 协议元数据: { { cmd = 1001, fields = { { name = "id", type = "Int" }, { name = "items", type = "List", fields = {...} } } } }
    /// </summary>
    [CustomLuaClass]
    public class SmartSocket
    {
        private LuaState luaState;
        private LuaTableProxy connection;
        private Socket socket;
        /// <summary>
        /// Empty until LoadProtocalMatedata runs, so every Send before then logs an error and sends
        /// nothing.
        /// </summary>
        private Dictionary<int, List<Field>> sendMatedata = new Dictionary<int, List<Field>>();
        /// <summary>
        /// Maps each command to Connection method names, with no duplicates, kept in the order they
        /// were added.
        /// </summary>
        internal Dictionary<int, List<string>> handlers = new Dictionary<int, List<string>>();
        /// <summary>
        /// Written by the receive thread and read by the dispatcher, so it is always accessed under
        /// lock(received).
        /// </summary>
        private Queue<ProtocolBytes> received = new Queue<ProtocolBytes>();

        public SmartSocket(LuaState luaState, LuaTableProxy connection)
        {
            this.luaState = luaState;
            this.connection = connection;
        }

        public ConnectStatusEnum ConnectStatus { get; set; }

        /// <summary>
        /// Stays null until LoadProtocalMatedata runs. The dispatcher checks for null before
        /// looking a command up.
        /// </summary>
        public Dictionary<int, List<Field>> RecvMatedata { get; private set; }

        public bool IsConnected
        {
            get
            {
                return ConnectStatus == ConnectStatusEnum.Connected;
            }
        }

        public string Address { get; private set; }

        public int Port { get; private set; }

        public void CreatSocklet()
        {
            socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
        }

        /// <summary>
        /// cmd arrives as a Lua number and is cast by truncation, so 1001.0 and 1001.9 both become
        /// 1001.
        /// </summary>
        public void AddHandler(double cmd, string funcName)
        {
            List<string> names;
            if (!handlers.TryGetValue((int)cmd, out names))
            {
                names = new List<string>();
                handlers[(int)cmd] = names;
            }
            // Registering the same name twice for a command has no effect, so a handler runs only
            // once per message.
            if (!names.Contains(funcName))
            {
                names.Add(funcName);
            }
        }

        public void RemoveHandler(double cmd, string funcName)
        {
            List<string> names;
            if (handlers.TryGetValue((int)cmd, out names))
            {
                // The list stays in the map even after it becomes empty. The dispatcher then finds
                // it, runs nothing, and logs no warning.
                names.Remove(funcName);
            }
        }

        public void Connect(string host, int port)
        {
            Address = host;
            Port = port;
            // A socket closed by Disconnect is set to null, so the next Connect always builds a
            // fresh one.
            if (socket == null)
            {
                CreatSocklet();
            }
            ConnectStatus = ConnectStatusEnum.Connecting;
            try
            {
                socket.Connect(host, port);
            }
            catch (Exception e)
            {
                // Disconnect sets the status to Disconnected, and the next line then overrides it
                // with Failed.
                Disconnect();
                ConnectStatus = ConnectStatusEnum.Failed;
                Log.Error("连接服务器失败 " + host + ":" + port + " " + e.Message);
                return;
            }
            ConnectStatus = ConnectStatusEnum.Connected;
            Thread thread = new Thread(ReceiveLoop);
            thread.IsBackground = true;
            // The socket is passed as the owner so the thread can later tell whether it still
            // serves the current connection.
            thread.Start(socket);
        }

        public void Disconnect()
        {
            if (socket != null)
            {
                socket.Close();
                socket = null;
            }
            ConnectStatus = ConnectStatusEnum.Disconnected;
        }

        public void Dispose()
        {
            Disconnect();
            // Handlers are cleared, but both metadata maps are kept.
            handlers.Clear();
        }

        public void Send(double cmd, LuaTable table)
        {
            List<Field> fields;
            if (!sendMatedata.TryGetValue((int)cmd, out fields))
            {
                Log.Error("没有发送协议:" + cmd);
                return;
            }
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((int)cmd);
            // Placeholder for the body length. It is patched once the body has been written.
            writer.Write(0);
            LuaTableToBytes(fields, table, ref writer);
            // For example, with a command whose only field is an Int, the stream holds 12 bytes,
            // so 12 - 8 = 4 is written at offset 4.
            writer.Seek(4, SeekOrigin.Begin);
            writer.Write((int)stream.Length - 8);
            try
            {
                // Any send exception, including the one from a socket that was never created, is
                // logged and the message is dropped.
                socket.Send(stream.ToArray());
            }
            catch (Exception e)
            {
                Log.Error("发送失败 " + cmd + " " + e.Message);
            }
        }

        /// <summary>
        /// 读满length个字节, 连接关闭时抛出ReceiveException
        /// </summary>
        public byte[] Receive(uint length, int timeout)
        {
            // A timeout of 0 means the read waits with no limit.
            socket.ReceiveTimeout = timeout;
            byte[] buffer = new byte[length];
            int read = 0;
            while (read < length)
            {
                // Socket.Receive can return fewer bytes than requested, so the loop keeps reading
                // at offset read until length bytes have arrived.
                int n = socket.Receive(buffer, read, (int)length - read, SocketFlags.None);
                if (n == 0)
                {
                    throw new ReceiveException();
                }
                read += n;
            }
            return buffer;
        }

        private void ReceiveLoop(object owner)
        {
            try
            {
                while (true)
                {
                    // The header holds the command in bytes 0 to 3 and the body length in bytes 4
                    // to 7. BitConverter reads them in machine byte order.
                    byte[] head = Receive(8, 0);
                    ProtocolBytes pb = new ProtocolBytes();
                    pb.Cmd = BitConverter.ToInt32(head, 0);
                    // A body length of 0 gives an empty body with no read.
                    pb.Bytes = Receive((uint)BitConverter.ToInt32(head, 4), 0);
                    lock (received)
                    {
                        received.Enqueue(pb);
                    }
                }
            }
            catch (Exception)
            {
                if (socket == owner)
                {
                    ConnectStatus = ConnectStatusEnum.Disconnected;
                }
            }
        }

        internal bool TryTake(out ProtocolBytes pb)
        {
            lock (received)
            {
                // An empty queue yields null, which makes TryTake return false.
                pb = received.Count > 0 ? received.Dequeue() : null;
            }
            return pb != null;
        }

        /// <summary>
        /// Both maps are replaced as a whole; entries are not merged with earlier ones.
        /// </summary>
        public void LoadProtocalMatedata(LuaTable sendTable, LuaTable recvTable)
        {
            sendMatedata = ReadMatedata(sendTable);
            RecvMatedata = ReadMatedata(recvTable);
        }

        private Dictionary<int, List<Field>> ReadMatedata(LuaTable table)
        {
            Dictionary<int, List<Field>> dict = new Dictionary<int, List<Field>>();
            // Lua sequences start at 1, and length() gives the sequence length.
            for (int i = 1; i <= table.length(); i++)
            {
                LuaTable proto = (LuaTable)table[i];
                // When a cmd value appears twice, the later entry replaces the earlier one.
                dict[Convert.ToInt32(proto["cmd"])] = ReadFields((LuaTable)proto["fields"]);
            }
            return dict;
        }

        private List<Field> ReadFields(LuaTable table)
        {
            List<Field> fields = new List<Field>();
            for (int i = 1; i <= table.length(); i++)
            {
                LuaTable item = (LuaTable)table[i];
                Field field = new Field();
                field.Name = (string)item["name"];
                // Type names are matched case-insensitively, so "int" becomes Int. An unknown name
                // throws.
                field.Type = (FieldType)Enum.Parse(typeof(FieldType), (string)item["type"], true);
                if (field.Type == FieldType.List)
                {
                    // A List field must carry its own fields table. Its records are described
                    // recursively.
                    field.SubFields = ReadFields((LuaTable)item["fields"]);
                }
                fields.Add(field);
            }
            return fields;
        }

        /// <summary>
        /// 按字段读出一张表, 交给Connection的funcName处理
        /// </summary>
        public void BytesToLuaTable(string funcName, List<Field> fields, ref BinaryReader reader)
        {
            // Decodes the whole body, then calls Connection with the table as the argument after
            // self. The reader is only read from.
            connection.CallMethod(funcName, ReadTable(fields, reader));
        }

        private LuaTable ReadTable(List<Field> fields, BinaryReader reader)
        {
            // There are no field tags on the wire, so fields must be read in exactly the order the
            // sender wrote them.
            LuaTable table = new LuaTable(luaState);
            foreach (Field field in fields)
            {
                switch (field.Type)
                {
                    case FieldType.Bool: table[field.Name] = reader.ReadBoolean(); break;
                    case FieldType.Byte: table[field.Name] = reader.ReadByte(); break;
                    case FieldType.Short: table[field.Name] = reader.ReadInt16(); break;
                    case FieldType.Int: table[field.Name] = reader.ReadInt32(); break;
                    case FieldType.Long: table[field.Name] = reader.ReadInt64(); break;
                    case FieldType.Float: table[field.Name] = reader.ReadSingle(); break;
                    case FieldType.Double: table[field.Name] = reader.ReadDouble(); break;
                    case FieldType.String: table[field.Name] = reader.ReadString(); break;
                    case FieldType.List:
                        LuaTable list = new LuaTable(luaState);
                        // The count is read as Int32, and records fill keys 1 to count. A count of
                        // 0 or below gives an empty list.
                        int count = reader.ReadInt32();
                        for (int i = 1; i <= count; i++)
                        {
                            list[i] = ReadTable(field.SubFields, reader);
                        }
                        table[field.Name] = list;
                        break;
                }
            }
            return table;
        }

        public void LuaTableToBytes(List<Field> fields, LuaTable table, ref BinaryWriter writer)
        {
            foreach (Field field in fields)
            {
                // A missing key yields null. Convert turns null into 0 or false for the numeric
                // and Bool cases. Lua numbers are doubles, so Int rounds to nearest even, for
                // example 2.5 becomes 2.
                object value = table[field.Name];
                switch (field.Type)
                {
                    case FieldType.Bool: writer.Write(Convert.ToBoolean(value)); break;
                    case FieldType.Byte: writer.Write(Convert.ToByte(value)); break;
                    case FieldType.Short: writer.Write(Convert.ToInt16(value)); break;
                    case FieldType.Int: writer.Write(Convert.ToInt32(value)); break;
                    case FieldType.Long: writer.Write(Convert.ToInt64(value)); break;
                    case FieldType.Float: writer.Write(Convert.ToSingle(value)); break;
                    case FieldType.Double: writer.Write(Convert.ToDouble(value)); break;
                    case FieldType.String: writer.Write(Convert.ToString(value)); break;
                    case FieldType.List:
                        LuaTable list = value as LuaTable;
                        // A List value that is missing or is not a table is written as a count of
                        // 0.
                        int count = list == null ? 0 : list.length();
                        writer.Write(count);
                        for (int i = 1; i <= count; i++)
                        {
                            LuaTableToBytes(field.SubFields, (LuaTable)list[i], ref writer);
                        }
                        break;
                }
            }
        }
    }
}
