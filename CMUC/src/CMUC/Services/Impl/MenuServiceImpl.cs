/*
 * Fetches one user's menu levels from a web service and turns the reply into a dictionary keyed by
 * MenuName. A static table, built once per process, maps the dotted packet numbers that the server
 * sends to MenuName values. Callers set ServiceUri and UserId through the constructor or
 * SetUrlInfo, then call RequestGetMenuLevelsAsync. The reply text is split by
 * ParseMenuLevelString, filtered against the table, stored in MenuLevels and handed to the
 * caller's callback. MenuLevels is replaced only when a reply succeeds, so it always holds the
 * last successful reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

using log4net;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 메뉴레벨 획득 Service 클래스
    /// </summary>
    public class MenuServiceImpl : IMenuService
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(MenuServiceImpl));

        /// <summary>
        /// Filled once in the static constructor and only read afterwards; any packet number
        /// missing from it is dropped from the server reply.
        /// </summary>
        private static readonly Dictionary<string, MenuName> menuNameDic = new Dictionary<string, MenuName>();

        /// <summary>
        /// 패킷 번호와 메뉴 종류 매핑 초기화
        /// </summary>
        static MenuServiceImpl()
        {
            // Add throws ArgumentException on a repeated key, which would make the static
            // constructor fail and the type unusable, so every packet number here must be unique.
            menuNameDic.Add("2.1.1", MenuName.기본전화기능);

            menuNameDic.Add("2.2", MenuName.즐겨찾기);
            menuNameDic.Add("2.2.1", MenuName.즐겨찾기_검색기능);
            menuNameDic.Add("2.2.2", MenuName.즐겨찾기_그룹추가);
            menuNameDic.Add("2.2.3", MenuName.즐겨찾기_멤버추가);
            menuNameDic.Add("2.2.4", MenuName.즐겨찾기_그룹이동);
            menuNameDic.Add("2.2.5", MenuName.즐겨찾기_멤버삭제);
            menuNameDic.Add("2.2.6", MenuName.즐겨찾기_채팅하기);
            menuNameDic.Add("2.2.7", MenuName.즐겨찾기_이메일_보내기);
            menuNameDic.Add("2.2.8", MenuName.즐겨찾기_iSMS_보내기);
            menuNameDic.Add("2.2.9", MenuName.즐겨찾기_상대방에게_전화걸기);
            menuNameDic.Add("2.2.10", MenuName.즐겨찾기_화상통화하기);
            menuNameDic.Add("2.2.11", MenuName.즐겨찾기_상대방_상세정보);
            menuNameDic.Add("2.2.12", MenuName.즐겨찾기_보기설정);

            menuNameDic.Add("2.3", MenuName.i시작);
            menuNameDic.Add("2.3.1", MenuName.i시작_채팅);
            menuNameDic.Add("2.3.2", MenuName.i시작_통화_S);
            menuNameDic.Add("2.3.3", MenuName.i시작_통화_C);
            menuNameDic.Add("2.3.4", MenuName.i시작_화상_S);
            menuNameDic.Add("2.3.5", MenuName.i시작_공유);

            menuNameDic.Add("2.4", MenuName.채팅);
            menuNameDic.Add("2.4.1", MenuName.채팅_참여하기);
            menuNameDic.Add("2.4.2", MenuName.채팅_목록삭제하기);

            menuNameDic.Add("2.5", MenuName.iSMS);
            menuNameDic.Add("2.5.1", MenuName.iSMS_보내기);
            menuNameDic.Add("2.5.2", MenuName.iSMS_확인하기);

            menuNameDic.Add("2.6", MenuName.전화);
            menuNameDic.Add("2.6.1", MenuName.전화_음성통화_걸기_S);
            menuNameDic.Add("2.6.2", MenuName.전화_음성통화_걸기_C);
            menuNameDic.Add("2.6.3", MenuName.전화_화상통화_걸기_S);
            menuNameDic.Add("2.6.4", MenuName.전화_착신중_TRANSFER);

            menuNameDic.Add("2.7", MenuName.통화목록);
            menuNameDic.Add("2.7.1", MenuName.통화목록_화면);
            menuNameDic.Add("2.7.2", MenuName.통화목록_전화걸기);
            menuNameDic.Add("2.7.3", MenuName.통화목록_개별목록삭제);
            menuNameDic.Add("2.7.4", MenuName.통화목록_전체목록삭제);

            menuNameDic.Add("2.8", MenuName.메모);
            menuNameDic.Add("2.8.1", MenuName.메모_메인화면);
            menuNameDic.Add("2.8.2", MenuName.메모_업무_작성하기);
            menuNameDic.Add("2.8.3", MenuName.메모_업무_상세보기_및_수정);
            menuNameDic.Add("2.8.4", MenuName.메모_업무_삭제하기);
            menuNameDic.Add("2.8.5", MenuName.메모_남이_공유한_업무);

            menuNameDic.Add("2.9", MenuName.회의);
            menuNameDic.Add("2.9.1", MenuName.회의_메인화면);
            menuNameDic.Add("2.9.2", MenuName.회의_회의방_추가하기);
            menuNameDic.Add("2.9.3", MenuName.회의_회의방_참여하기_S);
            menuNameDic.Add("2.9.4", MenuName.회의_회의방_참여하기_C);
            menuNameDic.Add("2.9.5", MenuName.회의_회의방_상세보기);
            menuNameDic.Add("2.9.6", MenuName.회의_회의방_오류코드설명_S);
            menuNameDic.Add("2.9.7", MenuName.회의_회의방_오류코드설명_C);

            menuNameDic.Add("2.10", MenuName.주소록);
            menuNameDic.Add("2.10.1", MenuName.주소록_조직도);
            menuNameDic.Add("2.10.2", MenuName.주소록_공용주소록);
            menuNameDic.Add("2.10.3", MenuName.주소록_개인주소록);

            menuNameDic.Add("2.11", MenuName.툴바);
            menuNameDic.Add("2.11.1", MenuName.툴바_공지사항);
            menuNameDic.Add("2.11.2", MenuName.툴바_일정);
            menuNameDic.Add("2.11.3", MenuName.툴바_이메일);
            menuNameDic.Add("2.11.4", MenuName.툴바_보관함);
            menuNameDic.Add("2.11.4.1", MenuName.툴바_보관함_iSMS);
            menuNameDic.Add("2.11.4.2", MenuName.툴바_보관함_파일);

            menuNameDic.Add("2.12", MenuName.프레즌스);
            menuNameDic.Add("2.12.1", MenuName.프레즌스_표시_및_변경);

            menuNameDic.Add("2.13", MenuName.설정);
            menuNameDic.Add("2.13.1", MenuName.설정_서버_설정);
            menuNameDic.Add("2.13.2", MenuName.설정_코덱_설정);
            menuNameDic.Add("2.13.3", MenuName.설정_스마트_프레즌스_설정);
            menuNameDic.Add("2.13.4", MenuName.설정_전화걸기규칙_설정);
            menuNameDic.Add("2.13.5", MenuName.설정_연동시스템계정_설정);
            menuNameDic.Add("2.13.6", MenuName.설정_알림_설정);
            menuNameDic.Add("2.13.7", MenuName.설정_오디오_및_비디오장치_설정);
            menuNameDic.Add("2.13.8", MenuName.전체_이메일서비스);
            menuNameDic.Add("2.13.9", MenuName.사용자사진_변경);
            menuNameDic.Add("2.13.10", MenuName.설정_패스워드_변경);
            menuNameDic.Add("2.13.11", MenuName.SMS보내기);
        }

        /// <summary>
        /// Web Service 서버정보(IP, POST 포함)
        /// </summary>
        public string ServiceUri { get; private set; }

        /// <summary>
        /// 사용자 ID
        /// </summary>
        public string UserId { get; private set; }

        /// <summary>
        /// 메뉴레벨 정보
        /// </summary>
        public Dictionary<MenuName, string> MenuLevels { get; private set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public MenuServiceImpl()
        {
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public MenuServiceImpl(string serviceUri, string userId)
        {
            // This only stores the values; no request is made until RequestGetMenuLevelsAsync is
            // called.
            SetUrlInfo(serviceUri, userId);
        }

        /// <summary>
        /// Web Service 서버정보(IP, POST 포함), 사용자 ID 설정
        /// </summary>
        /// <param name="serviceUri">Web Service 서버정보(IP, POST 포함)</param>
        /// <param name="userId">사용자 ID</param>
        public void SetUrlInfo(string serviceUri, string userId)
        {
            ServiceUri = serviceUri;
            UserId = userId;
        }

        /// <summary>
        /// 서버에 메뉴레벨 획득 요청
        /// </summary>
        /// <param name="menuLevelCallback">메뉴레벨 정보가 컬렉션에 담아서 돌아오는 콜백 메서드</param>
        /// <returns>요청 여부</returns>
        public bool RequestGetMenuLevelsAsync(Action<Dictionary<MenuName, string>, Exception> menuLevelCallback)
        {
            try
            {
                // A fresh WebClient is created for each request, and the completion handler below
                // does all parsing and callback work when the download ends.
                WebClient wc = new WebClient();
                wc.DownloadStringCompleted += (object s, DownloadStringCompletedEventArgs e) =>
                {
                    try
                    {
                        // exception stays null on success. On error or cancel, MenuLevels is not
                        // reassigned, so the callback gets the previous successful dictionary
                        // (null if none) together with the exception.
                        Exception exception = null;
                        if (e.Error != null)
                        {
                            exception = e.Error;
                        }
                        else if (e.Cancelled)
                        {
                            exception = new Exception("RequestMenuLevelAsync Download Canceled");
                        }
                        else
                        {
                            LOG.DebugFormat("RequestGetMenuLevelsAsync Result=[{0}]", e.Result);

                            // Both Selects are deferred and run only when ToDictionary enumerates
                            // them, so any parse failure is raised inside this try.
                            IEnumerable<KeyValuePair<string, string>> receiveMenuValues = ParseMenuLevelString(e.Result);
                            // Unknown packet numbers and malformed lines become
                            // default(KeyValuePair<MenuName, string>), whose null Value the Where
                            // then removes. If the reply repeats a packet number, ToDictionary
                            // throws ArgumentException and the catch below reports it with a null
                            // dictionary.
                            MenuLevels = receiveMenuValues.Select(KVP =>
                            {
                                // Malformed lines arrive with a null Key, and ContainsKey throws
                                // ArgumentNullException on null, so the null test must come first.
                                if (KVP.Key != null && menuNameDic.ContainsKey(KVP.Key))
                                    return new KeyValuePair<MenuName, string>(menuNameDic[KVP.Key], KVP.Value);
                                else
                                    return new KeyValuePair<MenuName, string>();
                            })
                            .Where(A => A.Value != null)
                            .ToDictionary(MLebels => MLebels.Key, MLebels => MLebels.Value);
                        }

                        // The callback travels as the UserState given to DownloadStringAsync
                        // instead of being captured, so a null menuLevelCallback means nobody is
                        // notified.
                        Action<Dictionary<MenuName, string>, Exception> callback = e.UserState as Action<Dictionary<MenuName, string>, Exception>;
                        if (callback != null)
                        {
                            callback(MenuLevels, exception);
                        }
                    }
                    catch (Exception ee)
                    {
                        // A throw from the callback call above also lands here, so that callback
                        // is invoked a second time with a null dictionary and the thrown
                        // exception.
                        Action<Dictionary<MenuName, string>, Exception> callback = e.UserState as Action<Dictionary<MenuName, string>, Exception>;
                        if (callback != null)
                        {
                            callback(null, ee);
                        }
                    }
                };

                // The user ID is joined as the last path segment. With ServiceUri or UserId null,
                // Path.Combine throws and the outer catch returns false.
                Uri uri = new Uri(Path.Combine(ServiceUri, UserId));

                if (ServiceUri.StartsWith("https"))
                {
                    // Allow TLS 1.0 through TLS 1.2 for the secure channel; the highest version supported by the server is negotiated.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }

                // This returns at once; true only means the request was started, and the result
                // comes later through the callback.
                wc.DownloadStringAsync(uri, menuLevelCallback);
                LOG.DebugFormat("RequestGetMenuLevelsAsync Start. Uri=[{0}]", uri);

                return true;
            }
            catch (Exception e)
            {
                // The callback is never invoked on this path, so the false return is the caller's
                // only sign that the request did not start.
                LOG.Fatal("RequestGetMenuLevelsAsync Exception", e);
                return false;
            }
        }

        /// <summary>
        /// 응답 메뉴 레벨 스트링을 파싱
        /// </summary>
        /// <param name="menuLevel">응답 메뉴 레벨 스트링</param>
        /// <returns>응답 메뉴 레벨 정보가 담긴 컬렉션</returns>
        private IEnumerable<KeyValuePair<string, string>> ParseMenuLevelString(string menuLevel)
        {
            // Example: "2.2/Y|\r\n2.3/N|\r\n" trims to "2.2/Y|\r\n2.3/N|" and splits into "2.2/Y"
            // and "2.3/N|". The trailing bar left on the last record is stripped by the value Trim
            // below.
            string[] splitResult = menuLevel.Trim().Split(new string[] { "|\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            return splitResult.Select(L =>
                                {
                                    // A record must contain exactly one slash; none or several
                                    // give a default pair with null key and value, which the
                                    // caller drops. The key is not trimmed, so spaces around it
                                    // keep it from matching the table.
                                    string[] keyAndValue = L.Split('/');
                                    if (keyAndValue.Length == 2)
                                    {
                                        return new KeyValuePair<string, string>(keyAndValue[0], keyAndValue[1].Trim(new char[] { '|', '\r', '\n' }));
                                    }
                                    else
                                    {
                                        return new KeyValuePair<string, string>();
                                    }
                                });
        }
    }
}
