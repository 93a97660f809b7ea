using Google.ProtocolBuffers.ucWhiteboard;
using libWhiteboardControl;
using libWhiteboardControl.Message;

namespace libWhiteboardControl.Events
{
    /// <param name="c">recv 커맨드</param>
    public delegate void RecvEventHandle(RecvCommand c);

    /// <summary>
    /// 메시지 타입에 따른 매니지먼트 매니저 객체 인터페이스 - 사용자 개발 인터페이스
    /// </summary>
    public interface IRecvEventManager
    {
        /// <summary>
        /// 이벤트 핸들러 추가
        /// </summary>
        /// <param name="type">메시지타입</param>
        /// <param name="handler">핸들러</param>
        void AddEventHandler(CommonData.Types.MessageType type, RecvEventHandle handler);

        /// <summary>
        /// 이벤트 핸들러 제거
        /// </summary>
        /// <param name="type">메시지타입</param>
        void RemoveEventHandler(CommonData.Types.MessageType type);

        /// <summary>
        /// 이벤트 핸들러 실행 ( 커맨드 패턴의 Execute에서 실행 )
        /// </summary>
        /// <param name="type">메시지타입</param>
        /// <param name="command">Handler 커맨드</param>
        bool Execute(CommonData.Types.MessageType type, RecvCommand command);
    }
}
