/*
 * Sends one command to the local pipe server in a fixed frame: a 4-byte command value, a 4-byte
 * payload length, then the payload bytes. Each field is written in the machine's native byte
 * order, which the server reads back with BitConverter. The write-only stream is created in the
 * constructor but connects only on the first Send. Failures are reported through ExceptionThrown
 * and a false return instead of being thrown.
 */
using System;
using System.Text;
using System.IO.Pipes;

namespace CMUC.Common.Net.NamedPipe
{
    // 명령어의 종류
    public enum NamedPipeCommand
    {
        /// <summary>
        /// Names that share a value cannot be told apart on the receiving side. WakeUp is 0, Login
        /// is 1 and OpenAuthUi is 2, and each alias below arrives as one of the first two.
        /// </summary>
        WakeUp, // 깨우기
        Login,  // 로그인
        OpenAuthUi,
        // The names the launcher and the client send and handle: bring the window forward, or log in.
        MaximizeWindow = WakeUp, ShowForm = WakeUp, ShowMainForm = WakeUp, Message = WakeUp,
        UCELogin = Login, UCECALL = Login
    }

    // Named Pipe Client
    public class NamedPipeClient : IDisposable {
        // Pipe 이름
        public string PipeName { get { return NamedPipeServer.PIPENAME; } }

        // 클라이언트 스트림
        private NamedPipeClientStream clientStream;
        public bool IsConnected { 
            get {
                if (clientStream == null)
                    return false;
                return clientStream.IsConnected;
            }
        }

        // 예외 발생 이벤트
        public event EventHandler<ExceptionThrownEventArgs> ExceptionThrown;

        // 생성자
        public NamedPipeClient() {
            // 클라이언트 스트림 생성하기
            clientStream = new NamedPipeClientStream(".", // Local Machine
            NamedPipeServer.PIPENAME, // Pipe이름
            PipeDirection.Out,
            PipeOptions.Asynchronous);
        }

        // 데이터 보내기
        public bool Send(NamedPipeCommand command, byte[] data = null) {
            // Connect with a timeout in milliseconds throws TimeoutException when no free server
            // instance appears within 10 ms. That ends in the catch below with a false result.
            try {
                // 클라이언트가 스트림에 연결되어 있지 않으면, 연결하기
                if (!clientStream.IsConnected)
                    clientStream.Connect(timeout: 10);

                // 클라이언트가 스트림에 연결되어 있으면,
                if (clientStream.IsConnected)
                {
                    // 명령 보내기
                    var commandBytes = BitConverter.GetBytes((int)command);
                    clientStream.Write(commandBytes, 0, commandBytes.Length);
                    clientStream.Flush();

                    // 명령의 데이터 보내기
                    if (data == null)
                    {
                        // A null payload is still framed with an explicit zero length, so the
                        // server's read of the length field always gets four bytes.
                        var dataLength = BitConverter.GetBytes(0);
                        clientStream.Write(dataLength, 0, dataLength.Length);
                        clientStream.Flush();
                    }
                    else
                    {
                        var dataLength = BitConverter.GetBytes(data.Length);
                        clientStream.Write(dataLength, 0, dataLength.Length);
                        clientStream.Write(data, 0, data.Length);
                        clientStream.Flush();
                    }
                }

                // True here means only that no exception was thrown on the way.
                return true;
            }
            // 예외 발생
            catch (Exception e) {
                // 예외 발생 이벤트 호출
                if (ExceptionThrown != null)
                    ExceptionThrown(this, new ExceptionThrownEventArgs(e));
                return false;
            }
        }

        // Dispose
        public void Dispose()
        {
            try
            {
                if (clientStream == null)
                    return;

                // 클라이언트가 스트림에 연결되어 있으면, 스트림 해제하기
                if (clientStream != null && clientStream.IsConnected)
                    clientStream.Close();

                // 클라이언트 스트림 리소스 반환하기
                clientStream.Dispose();
                // Nulling the field makes a second Dispose return early and makes IsConnected
                // report false.
                clientStream = null;
            }
            catch { }
        }
    }
}
