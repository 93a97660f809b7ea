/*
 * Listens on a local named pipe for commands framed as a 4-byte command, a 4-byte length and that
 * many payload bytes, and raises NamedPipeCommandReceived for each one. Start creates a single
 * inbound server instance and begins an asynchronous wait. The connection callback reads exactly
 * one command, then calls Stop and Start again to close that instance and listen on a fresh one.
 * IsStarted is the shared switch: Stop clears it first, so the callback that fires when the stream
 * closes does not restart listening. Errors go to ExceptionThrown rather than being thrown.
 */
using System;
using System.IO;
using System.IO.Pipes;

namespace CMUC.Common.Net.NamedPipe
{
    public class NamedPipeServer : IDisposable {
        // Pipe 이름. Mono 에서는 파이프가 임시 폴더의 소켓 파일이라 컴퓨터 안의 모든 사용자 폴더가 같은 파이프를 쓰게 되므로,
        // UCE 의 잠금 파일처럼 사용자 데이터 폴더마다 다른 이름을 쓴다.
        public static readonly string PIPENAME = "NamedPipesOfCMUC" + (Environment.OSVersion.Platform == PlatformID.Unix ? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).Replace('/', '_') : string.Empty);
        // Pipe 시작여부
        public bool IsStarted { get; private set; }
        // 서버 스트림
        private NamedPipeServerStream serverStream;
        public bool IsConnected {
            get {
                if(serverStream == null)
                    return false;
                return serverStream.IsConnected;
            }
        }
        /// <summary>
        /// On Unix the pipe name gets the per-user data path appended, with slashes turned into
        /// underscores. For example, /home/u/.local/share gives
        /// NamedPipesOfCMUC_home_u_.local_share. On other platforms the name is the bare prefix.
        /// </summary>
        public string PipeName { get { return PIPENAME; } }

        // 예외 발생 이벤트
        public event EventHandler<ExceptionThrownEventArgs> ExceptionThrown;
        // 새로운 데이터 받음
        public event EventHandler<NamedPipeCommandReceivedEventArgs> NamedPipeCommandReceived;

        // 시작하기
        public void Start()
        {
            if (IsStarted)
                return;

            try {
                // 파이프 보안 설정 - 모두 허용한다. (ACL은 Windows에만 있으므로 다른 플랫폼에서는 기본 보안)
                PipeSecurity pipeSecurity = null;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    pipeSecurity = new PipeSecurity();
                    pipeSecurity.AddAccessRule(new PipeAccessRule("Everyone", PipeAccessRights.ReadWrite, System.Security.AccessControl.AccessControlType.Allow));
                }

                // 서버 스트림 초기화하기 
                serverStream = new NamedPipeServerStream(PIPENAME,
                    PipeDirection.In, // 명령을 읽기 위해
                    254, // 드문 케이스이나, 매우매우 많은 동시접근을 대비한 것
                    PipeTransmissionMode.Byte, // 명령과 데이터는 길이가 앞에 붙어 오므로 바이트 모드로 읽는다 (메시지 모드는 Windows 전용)
                    PipeOptions.Asynchronous,
                    2048, 2048,
                    pipeSecurity,
                    HandleInheritability.None);

                // 비동기로 데이터 받기 시작
                serverStream.BeginWaitForConnection(WaitForConnectionCallback, serverStream);

                // 시작함
                IsStarted = true;
            }
            catch (Exception e) {
                IsStarted = false;

                // 예외 발생 이벤트 호출
                if (ExceptionThrown != null)
                    ExceptionThrown(this, new ExceptionThrownEventArgs(e));
            }
        }

        // 스토핑 하기
        public void Stop()
        {
            if (!IsStarted)
                return;

            try {
                // Cleared before closing so that the pending connection callback, which runs when
                // the stream is closed, sees false and skips its restart.
                IsStarted = false;

                // 서버스트림이 연결되어 있다면,
                if (serverStream.IsConnected)
                    serverStream.Disconnect();

                serverStream.Close();
            }
            catch (Exception e) {
                // 예외 발생 이벤트 호출
                if (ExceptionThrown != null)
                    ExceptionThrown(this, new ExceptionThrownEventArgs(e));
            }
        }

        // 클라이언트가 연결되었을 때 호출되는 콜백
        private void WaitForConnectionCallback(IAsyncResult ar) {
            var namedPipeServerStream = ar.AsyncState as NamedPipeServerStream;
            if (namedPipeServerStream == null)
                return;

            try
            {
                // 연결 대기 종료
                namedPipeServerStream.EndWaitForConnection(ar);

                // 명령어 읽기
                var commandBytes = new byte[4];
                // A client that disconnects before sending four bytes leaves the read short. The
                // command is dropped, and the finally block still restarts listening.
                if (ReadFully(namedPipeServerStream, commandBytes) < commandBytes.Length)
                    return;

                var command = (NamedPipeCommand)(BitConverter.ToInt32(commandBytes, 0));

                // 명령어의 데이터 크기 읽기
                var dataSizeBytes = new byte[4];
                // The length read here sizes the payload buffer. A negative value makes the array
                // allocation throw, which is reported through ExceptionThrown. A zero value gives
                // an empty array, and ReadFully then does one zero-byte read and returns 0.
                ReadFully(namedPipeServerStream, dataSizeBytes);

                // 명령어의 데이터 읽기
                var dataBytes = new byte[BitConverter.ToInt32(dataSizeBytes, 0)];
                ReadFully(namedPipeServerStream, dataBytes);

                // 새 외부 명령 받음 이벤트 호출
                if(NamedPipeCommandReceived != null)
                    NamedPipeCommandReceived(this, new NamedPipeCommandReceivedEventArgs(command, dataBytes));
            }
            catch (ObjectDisposedException) { } // Stop 과정에서 서버 스트림이 닫히는 경우
            catch (Exception e)
            {
                // 예외 발생 이벤트 호출
                if (ExceptionThrown != null)
                    ExceptionThrown(this, new ExceptionThrownEventArgs(e));
            }
            finally
            {
                try
                {
                    // Runs after every callback, including the early return and the caught
                    // exceptions. While still started, the used instance is closed and a new one
                    // begins waiting, so each connection carries one command.
                    if (IsStarted)
                    {
                        Stop();
                        Start();
                    }
                }
                catch (Exception e)
                {
                    // 예외 발생 이벤트 호출
                    if (ExceptionThrown != null)
                        ExceptionThrown(this, new ExceptionThrownEventArgs(e));
                }
            }
        }

        // Reads until the buffer is full or the client has closed its end; returns the bytes read.
        private static int ReadFully(Stream stream, byte[] buffer)
        {
            int readBytes = 0, count;
            do
            {
                // Read may return fewer bytes than asked, so the offset moves forward by each
                // count. A 4-byte buffer filled by reads of 3 and then 1 byte stops at 4. A zero
                // return means the client closed its end, and the loop ends short.
                count = stream.Read(buffer, readBytes, buffer.Length - readBytes);
                readBytes += count;
            } while (count > 0 && readBytes < buffer.Length);
            return readBytes;
        }

        // Dispose
        public void Dispose()
        {
            try
            {
                // Stop closes the stream only while started. Dispose then releases the stream in
                // any case and nulls it, so IsConnected reports false.
                Stop();

                if (serverStream != null)
                {
                    serverStream.Dispose();
                    serverStream = null;
                }
            }
            catch { }
        }
    }
}
