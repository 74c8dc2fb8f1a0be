/*
 * Thrown by SmartSocket.Receive when the connection returns zero bytes before the requested length
 * has been read.
 */
using System;

namespace Game.Logic
{
    #region 异常
    public class ReceiveException : Exception
    {
        public ReceiveException()
        {

        }
    }
    #endregion
}
