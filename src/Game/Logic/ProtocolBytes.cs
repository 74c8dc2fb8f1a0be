/*
 * Pairs an int command id with the raw bytes of its message.
 */
namespace Game.Logic
{
    public class ProtocolBytes
    {

        public ProtocolBytes()
        {
        }
        public int Cmd { get; set; }                //命令字(底层消息是int)
        public byte[] Bytes { get; set; }    //命令字节数组
    }
}
