/*
 * Event argument classes for named-pipe traffic: one wraps an exception, the other a received
 * command with its raw payload.
 */
using System;

namespace CMUC.Common.Net.NamedPipe
{
    // 예외 발생 이벤트 인자
    public class ExceptionThrownEventArgs : EventArgs
    {
        public Exception Exception { get; private set; }

        public ExceptionThrownEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }

    // 명령 받음 이벤트 인자
    public class NamedPipeCommandReceivedEventArgs : EventArgs
    {
        public NamedPipeCommand Command { get; private set; }
        /// <summary>
        /// The array passed in is stored, not copied, so a change made by the sender or any handler
        /// is seen by everyone holding these arguments.
        /// </summary>
        public byte[] Data { get; private set; }

        public NamedPipeCommandReceivedEventArgs(NamedPipeCommand command, byte[] data)
        {
            Command = command;
            Data = data;
        }
    }
}
