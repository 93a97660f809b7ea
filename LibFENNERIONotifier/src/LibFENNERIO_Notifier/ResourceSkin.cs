namespace LibNCB_Notifier
{
    /// <summary>
    ///     Noti 팝업창 이미지 Enum
    /// </summary>
    public enum CUBETYPE
    {
        /// <summary>
        ///     메일
        /// </summary>
        m,

        /// <summary>
        ///     메신저 전자 메일
        /// </summary>
        s,

        /// <summary>
        ///     음성 메일
        /// </summary>
        a,

        /// <summary>
        ///     사이버 상담
        /// </summary>
        r,

        /// <summary>
        ///     전자 결재
        /// </summary>
        p,

        /// <summary>
        ///     실시간 자동 응답 서비스(사이버 상담)
        /// </summary>
        i
    };

    /// <summary>
    ///     Noti 팝업창 메시지 Enum
    /// </summary>
    public enum MSGTYPE
    {
        /// <summary>
        ///     기본 메시지
        /// </summary>
        nomal,

        /// <summary>
        ///     채팅 요청 통보
        /// </summary>
        chat,

        /// <summary>
        ///     1차 공지 메시지
        /// </summary>
        notice,

        /// <summary>
        ///     2차 공지 메시지
        /// </summary>
        note,

        /// <summary>
        ///     경고
        /// </summary>
        warning
    };

    /// <summary>
    ///     사운드 Enum
    /// </summary>
    public enum Sound
    {
        /// <summary>
        ///     켬
        /// </summary>
        on,

        /// <summary>
        ///     끔
        /// </summary>
        off
    }
}
