/*
 * Each OnTick, on the caller's thread, drains the messages queued by the socket's receive thread.
 * For every message whose command has both handler names and receive metadata, the body is decoded
 * once per handler name, and the resulting table goes to that Connection method through
 * SmartSocket.BytesToLuaTable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SLua;

namespace Game.Logic
{
    /// <summary>
    /// 每帧把收到的消息转成表, 交给Connection中注册的处理函数
    /// </summary>
    [CustomLuaClass]
    public class ProtocolDispatcher
    {
        private SmartSocket socket;

        public ProtocolDispatcher(SmartSocket socket, LuaState luaState, LuaTableProxy connection)
        {
            this.socket = socket;
        }

        public void OnTick()
        {
            ProtocolBytes pb;
            while (socket.TryTake(out pb))
            {
                List<string> names;
                List<Field> fields;
                // If the command has no handlers or no receive metadata, the message is dropped
                // with a warning; it is not kept for later.
                if (!socket.handlers.TryGetValue(pb.Cmd, out names) || socket.RecvMatedata == null || !socket.RecvMatedata.TryGetValue(pb.Cmd, out fields))
                {
                    Log.Warn("没有处理的协议:" + pb.Cmd);
                    continue;
                }
                // Iterating over a copy lets a handler call AddHandler or RemoveHandler for this
                // command without breaking the loop.
                foreach (string name in names.ToArray())
                {
                    // Each handler gets a fresh reader, so each decode starts at byte 0 of the
                    // body.
                    BinaryReader reader = new BinaryReader(new MemoryStream(pb.Bytes));
                    try
                    {
                        socket.BytesToLuaTable(name, fields, ref reader);
                    }
                    catch (Exception e)
                    {
                        // An exception from one handler is logged and the remaining handlers still
                        // run.
                        Log.Error("协议处理异常 " + pb.Cmd + " " + name + ":" + e.Message);
                    }
                }
            }
        }
    }
}
