/*
 * Resolves SIP party strings and dialled numbers to extension numbers, user ids or address-book
 * keys, and turns the display name of a SIP From header into a localized label. All lookups read a
 * caller-supplied DataSet of master tables (MA_USERS, MA_EXTENSION, MA_SERVERINFO,
 * MA_SERVERINFO_CONFIG and the public and private address-book tables) and never write to it.
 * GetUUIDFromRemotePartyUri chains the two halves of the class. It cuts the number out of a URI
 * with GetUserDN and hands it to GetUUIDFromUserDN, which searches extensions, then users, then
 * the public and private books, and stops at the first hit. Number normalization is left to
 * ValidationCheck. Failures inside the lookups are caught and answered with an empty string or
 * null, mostly after logging through ExceptionLog.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using CMUC.Class.Common;

namespace CMUC.Class.Lib
{
    /// <summary>
    /// All members are static, and the only shared mutable state is the two public label arrays
    /// that GetSipCID matches against.
    /// </summary>
    public static class UriUtility
    {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(UriUtility));

        /// <summary>
        /// Korean display-name prefixes for the three special call kinds. Index n here and index n
        /// in sipFromCallerId_2 name the same kind, and GetSipCID maps indexes 0, 1 and 2 to the
        /// reservation-call, unilateral-command and conference-command resource texts. The trailing
        /// empty entry is never tested as a prefix, but it makes the out-parameter overload of
        /// GetSipCID report true when the label is empty.
        /// </summary>
        public static string[] sipFromCallerId_1 = { "예약링", "일방 지령", "회의 지령", string.Empty };
        /// <summary>
        /// English counterparts of the prefixes above, kept at the same indexes, so a display name
        /// matching either array's entry at an index selects the same label.
        /// </summary>
        public static string[] sipFromCallerId_2 = { "CALL BACK", "COMMAND PAGE", "COMMAND CONF", string.Empty };

        /// <summary>
        /// Extracts the user part of a SIP URI by splitting on ':' and '@' and picking a token by
        /// how many pieces result. Blank input gives an empty string, and an exception is logged
        /// and also gives an empty string.
        /// </summary>
        public static string GetUserDN(string remotePartyUri)
        {
            if (string.IsNullOrWhiteSpace(remotePartyUri))
            {
                return string.Empty;
            }

            try
            {
                // Trimming first keeps outer whitespace out of the returned token. Example:
                // "sip:1001@host" splits into "sip", "1001", "host", so the default branch returns
                // "1001", and "sip:1001@host:5060" gives four tokens and also returns "1001".
                string[] toks = remotePartyUri.Trim().Split(new char[] { ':', '@' });

                // Input with neither separator is returned whole, e.g. "1001" returns "1001".
                if (toks.Length == 1)
                {
                    return toks[0];
                }
                else if (toks.Length == 5)
                {
                    // With five tokens the third one is returned, e.g. "a:b:1001@host:5060" yields
                    // "a", "b", "1001", "host", "5060" and returns "1001".
                    return toks[2];
                }
                else
                {
                    // Every other count returns the second token, so input without a scheme such
                    // as "1001@host" splits into two tokens and returns "host".
                    return toks[1];
                }
            }
            catch (Exception ex)
            {
                // Logged under the tag "GetUserDN", while the overload taking a user id uses
                // "GetUserDN #2", which tells the two apart in the log.
                dorroTra.ExceptionLog.Dump(ex, "GetUserDN");
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same token selection as the one-argument GetUserDN and gives the same result
        /// for the same input, but any exception is swallowed without logging.
        /// </summary>
        public static string GetRemotePartyUriDN(string remotePartyUri)
        {
            if (string.IsNullOrWhiteSpace(remotePartyUri))
            {
                return string.Empty;
            }

            try
            {
                // Split on ':' and '@' exactly as in GetUserDN, so changing the picking rules in
                // one method without the other makes the two disagree.
                string[] toks = remotePartyUri.Trim().Split(new char[] { ':', '@' });
                string dn = string.Empty;
                if (toks.Length == 1)
                {
                    dn = toks[0];
                }
                else if (toks.Length == 5)
                {
                    dn = toks[2];
                }
                else
                {
                    dn = toks[1];
                }

                return dn;
            }
            catch
            {
                // Unlike GetUserDN, nothing is written to the exception log here.
                return string.Empty;
            }
        }

        /// <summary>
        /// 사용자UUID로 DN을 조회함
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string GetUserDN(string userId, DataSet masterTables)
        {
            // A blank id returns an empty string before the DataSet is touched, so masterTables
            // may be null in that case.
            if (string.IsNullOrWhiteSpace(userId))
            {
                return string.Empty;
            }

            try
            {
                // Single quotes are doubled so that an id containing a quote stays inside the
                // DataTable.Select string literal; for example, O'Neil becomes O''Neil. Only the
                // first matching MA_USERS row is used.
                DataRow dataRow = masterTables.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", userId.Replace("'", "''"))).FirstOrDefault();

                if (dataRow == null)
                {
                    return string.Empty;
                }
                else
                {
                    // Returns Extension_Id as stored, which is null when the column holds DBNull,
                    // whereas an unknown user gives an empty string.
                    return dataRow.Field<string>("Extension_Id");
                }
            }
            catch (Exception ex)
            {
                // A missing MA_USERS table or a missing User_Id or Extension_Id column ends up
                // here and yields an empty string.
                dorroTra.ExceptionLog.Dump(ex, "GetUserDN #2");
                return string.Empty;
            }
        }

        /// <summary>
        /// Finds the inner tenant caller id of the extension that matches a number. It returns null
        /// for blank input, no match or an exception, unlike the GetUserDN overloads, which return
        /// empty strings.
        /// </summary>
        public static string GetInnerTenantCid(string strUserDn, DataSet masterTables)
        {
            if (string.IsNullOrWhiteSpace(strUserDn))
            {
                return null;
            }

            try
            {
                // Rows are sorted by Tenant_Prefix in descending order before filtering, so when
                // several extensions match, the one with the greatest prefix wins. Null columns
                // are turned into empty strings only for comparison. A row matches when its
                // Extension_Id equals the number or equals its own Tenant_Prefix followed by the
                // number, or when either tenant caller id equals the number. For example, with
                // prefix "02" and number "1001", Extension_Id "021001" matches.
                var dataRowQuery = from extensionRow in masterTables.Tables["MA_EXTENSION"].AsEnumerable().OrderByDescending(extensionRow => extensionRow.Field<string>("Tenant_Prefix"))
                                   select new
                                   {
                                       extensionRow = extensionRow,
                                       innercid = extensionRow.Field<string>("Inner_Tenant_Cid") ?? String.Empty,
                                   } into b
                                   select new
                                   {
                                       extensionRow = b.extensionRow,
                                       innercid = b.innercid,
                                       outercid = b.extensionRow.Field<string>("Outer_Tenant_Cid") ?? String.Empty,
                                   } into b
                                   select new
                                   {
                                       extensionRow = b.extensionRow,
                                       innercid = b.innercid,
                                       outercid = b.outercid,
                                       extensionId = b.extensionRow.Field<string>("Extension_Id") ?? String.Empty,
                                   } into b
                                   select new
                                   {
                                       extensionRow = b.extensionRow,
                                       innercid = b.innercid,
                                       outercid = b.outercid,
                                       extensionId = b.extensionId,
                                       myTenantPrefix = b.extensionRow.Field<string>("Tenant_Prefix") ?? String.Empty,
                                   } into b
                                   where (b.extensionId == strUserDn
                                          || b.extensionId == b.myTenantPrefix + strUserDn
                                          || b.innercid == strUserDn
                                          || b.outercid == strUserDn)
                                   select b.extensionRow.Field<string>("Inner_Tenant_Cid");

                // The selected value is the raw Inner_Tenant_Cid, so a matching row whose column
                // is null also returns null, which cannot be told apart from no match.
                return dataRowQuery.FirstOrDefault();
            }
            catch (Exception ex)
            {
                // The log tag here is "GetUUIDFromUserDN", the same tag the two lookup methods
                // below use.
                dorroTra.ExceptionLog.Dump(ex, "GetUUIDFromUserDN");
                return null;
            }
        }


        /// <summary>
        /// Resolves a number to its owner: a User_Id from MA_EXTENSION or MA_USERS, or an
        /// address-book Key tagged with "|public" or "|private". It returns null when the input is
        /// blank, unmatched or failing, and an empty string when the normalizer yields an empty
        /// first candidate. Callers must handle both and must split off the suffix before treating
        /// a book key as an id.
        /// </summary>
        public static string GetUUIDFromUserDN(string userDn, DataSet masterTables)
        {
            if (string.IsNullOrWhiteSpace(userDn))
            {
                return null;
            }

            try
            {
                /// <summary>
                /// [2014-09-23:국제번호입력찾기-처리]
                /// 내부번호 검색설정값 컨피그정보를 조회한다. (E164, IDD, 없음)
                /// </summary>
                DataRow[] dataRows = masterTables.Tables["MA_SERVERINFO_CONFIG"].Select(string.Format("ConfigId = {0}", "400"));
                bool isSearchingDigitIfE164 = (dataRows[0]["ConfigValue"].ToString().Length > 0);
                // ConfigId 400 of MA_SERVERINFO_CONFIG holds the digit setting passed to the
                // normalizer; if no such row exists, dataRows[0] throws and the method returns
                // null through the catch block.
                string digitnumber = (dataRows[0]["ConfigValue"]).ToString();

                string[] arrDn;
                // 수신받은 파라메터가 (E164, idd 번호) 형식으로 오든지, (outecid, innerecid, IDD 번호)로 오든지 동일하게 처리하기위해, 배열처리 했음.
                //사이트마다 디지트 검색 설정 변경 작업
                arrDn = ValidationCheck.ReplaceForE164SearchingId(userDn, digitnumber);

                // An empty first candidate stops the search with "" rather than null, while an
                // empty array skips the loop and ends with null.
                if (arrDn.Length > 0 && string.IsNullOrEmpty(arrDn[0]))
                {
                    return "";
                }

                // Candidates are tried in array order, and for each one all four sources are
                // searched before moving on, so a private-book hit for the first candidate beats
                // an extension hit for the second.
                foreach (string dn in arrDn)
                {
                    // The local server's own User_Id, from the first MA_SERVERINFO row, selects
                    // the tenant prefix used for prefixed extension matches; an empty
                    // MA_SERVERINFO table throws here.
                    string myId = masterTables.Tables["MA_SERVERINFO"].Rows[0].Field<string>("User_Id");

                    /// 본인 운영플랫폼 접두어를 구한다.
                    string myTenantPrefix2 = (from extensionRow in masterTables.Tables["MA_EXTENSION"].AsEnumerable()
                                              where extensionRow.Field<string>("User_Id") == myId
                                              select extensionRow.Field<string>("Tenant_Prefix")).FirstOrDefault();

                    // Uses the same match rules as GetInnerTenantCid, but with the local tenant
                    // prefix instead of each row's own prefix and with no ordering, so the first
                    // matching row in table order wins. If no prefix is found, null plus dn
                    // concatenates to dn alone, which only repeats the plain Extension_Id test.
                    string retUserId = (from extensionRow in masterTables.Tables["MA_EXTENSION"].AsEnumerable()
                                        select new
                                        {
                                            extensionRow = extensionRow,
                                            extensionId = extensionRow.Field<string>("Extension_Id") ?? String.Empty,
                                        } into b
                                        select new
                                        {
                                            extensionRow = b.extensionRow,
                                            extensionId = b.extensionId,
                                            innercid = b.extensionRow.Field<string>("Inner_Tenant_Cid") ?? String.Empty,
                                        } into b
                                        select new
                                        {
                                            extensionRow = b.extensionRow,
                                            extensionId = b.extensionId,
                                            innercid = b.innercid,
                                            outercid = b.extensionRow.Field<string>("Outer_Tenant_Cid") ?? String.Empty,
                                        } into b
                                        where (b.extensionId == dn
                                               || b.extensionId == myTenantPrefix2 + dn
                                               || b.innercid == dn
                                               || b.outercid == dn)
                                        select b.extensionRow.Field<string>("User_Id")).FirstOrDefault();

                    // A matching extension row with a blank User_Id counts as no match and falls
                    // through to MA_USERS.
                    if (!string.IsNullOrWhiteSpace(retUserId))
                    {
                        /// 전화번호로 UUID를 검색해서 반환함
                        return retUserId;
                    }
                    else
                    {
                        // Stored office and mobile numbers are normalized with
                        // ReplaceForSearchingId2 before comparison, while the candidate is
                        // compared exactly as ReplaceForE164SearchingId produced it; null columns
                        // become empty strings first.
                        string retDN = (from dataRow in masterTables.Tables["MA_USERS"].AsEnumerable()
                                        select new
                                        {
                                            dataRow = dataRow,
                                            officePhone = ValidationCheck.ReplaceForSearchingId2(dataRow.Field<string>("OfficePhone") ?? String.Empty),
                                        } into b
                                        select new
                                        {
                                            dataRow = b.dataRow,
                                            officePhone = b.officePhone,
                                            mobilePhone = ValidationCheck.ReplaceForSearchingId2(b.dataRow.Field<string>("MobilePhone") ?? String.Empty),
                                        }
                                       into b
                                       where (b.officePhone == dn || b.mobilePhone == dn)
                                       select b.dataRow.Field<string>("User_Id")).FirstOrDefault();


                        if (!string.IsNullOrWhiteSpace(retDN))
                        {
                            /// 전화번호로 UUID를 검색해서 반환함
                            return retDN;
                        }
                        else
                        {
                            /// MA_PHONE_NET_ADDRESS_BOOK 공용전화번호부 테이블에서 검색
                            string strLinqResult = null;

                            // The public book is matched on office and mobile numbers only and
                            // yields its Key column rather than a User_Id.
                            var dataRowQuery1 = from dataRow in masterTables.Tables["ucAddressBookType_Public"].AsEnumerable()
                                                select new
                                                {
                                                    dataRow = dataRow,
                                                    officePhone = ValidationCheck.ReplaceForSearchingId2(dataRow.Field<string>("OfficePhone") ?? String.Empty),
                                                } into b
                                                select new
                                                {
                                                    dataRow = b.dataRow,
                                                    officePhone = b.officePhone,
                                                    mobilePhone = ValidationCheck.ReplaceForSearchingId2(b.dataRow.Field<string>("MobilePhone") ?? String.Empty),
                                                }
                                                   into b
                                                   where (b.officePhone == dn || b.mobilePhone == dn)
                                                   select b.dataRow.Field<string>("Key");

                            strLinqResult = dataRowQuery1.FirstOrDefault();

                            if (!string.IsNullOrWhiteSpace(strLinqResult))
                            {
                                return strLinqResult + "|public";   //공용번호는 "|public" prefix 철자가 반드시 붙어 반환된다.!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
                            }
                            else
                            {
                                /// MA_USER_JSK_TYPE 개인전화번호부 테이블에서 검색
                                var dataRowQuery2 = from dataRow in masterTables.Tables["ucAddressBookType_Private"].AsEnumerable()
                                                    select new
                                                    {
                                                        dataRow = dataRow,
                                                        officePhone = ValidationCheck.ReplaceForSearchingId2(dataRow.Field<string>("OfficePhone") ?? String.Empty),
                                                    } into b
                                                    select new
                                                    {
                                                        dataRow = b.dataRow,
                                                        officePhone = b.officePhone,
                                                        mobilePhone = ValidationCheck.ReplaceForSearchingId2(b.dataRow.Field<string>("MobilePhone") ?? String.Empty),
                                                    } into b
                                                    select new
                                                    {
                                                        dataRow = b.dataRow,
                                                        officePhone = b.officePhone,
                                                        mobilePhone = b.mobilePhone,
                                                        homePhone = ValidationCheck.ReplaceForSearchingId2(b.dataRow.Field<string>("HomePhone") ?? String.Empty),
                                                    }
                                                    into b
                                                    where (b.officePhone == dn
                                                           || b.mobilePhone == dn
                                                           || b.homePhone == dn)
                                                    select b.dataRow.Field<string>("Key");

                                // The private book also compares HomePhone; a blank Key counts as
                                // no match, and the loop then moves on to the next candidate.
                                strLinqResult = dataRowQuery2.FirstOrDefault();

                                if (!string.IsNullOrWhiteSpace(strLinqResult))
                                {
                                    return strLinqResult + "|private";   //개인번호는 "|private" prefix 철자가 반드시 붙어 반환된다.!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
                                }
                            }
                        }
                    }
                }

                // Reached when no candidate matched any of the four sources.
                return null;
            }
            catch (Exception ex)
            {
                // Covers missing tables or columns, an absent config or server row, and any
                // exception raised inside the ValidationCheck normalizers.
                dorroTra.ExceptionLog.Dump(ex, "GetUUIDFromUserDN");
                return null;
            }
        }


        /// <summary>
        /// Single-candidate variant of GetUUIDFromUserDN with the same search order and return
        /// forms. It normalizes with ReplaceForSearchingId instead, compares stored numbers in two
        /// forms each, and reads no configuration.
        /// </summary>
        public static string BackupGetUUIDFromUserDN(string userDn, DataSet masterTables)
        {
            if (string.IsNullOrWhiteSpace(userDn))
            {
                return null;
            }

            try
            {
                string strLinqResult = null;

                // The exact, case-sensitive text "confroom" returns an empty string before any
                // normalization.
                if (userDn.Equals("confroom"))
                {
                    return "";
                }

                // From here on userDn holds the normalized number, and every comparison below is
                // made against that form.
                userDn = ValidationCheck.ReplaceForSearchingId(userDn);

                // An empty MA_SERVERINFO table throws here, and the method returns null through
                // the catch block.
                string myId = masterTables.Tables["MA_SERVERINFO"].Rows[0].Field<string>("User_Id");

                // The local tenant prefix is found the same way as in GetUUIDFromUserDN; if none
                // exists, the prefixed test below reduces to the plain one.
                string myTenantPrefix2 = (from extensionRow in masterTables.Tables["MA_EXTENSION"].AsEnumerable()
                                          where extensionRow.Field<string>("User_Id") == myId
                                          select extensionRow.Field<string>("Tenant_Prefix")).FirstOrDefault();

                // Matches extensions by the same rules as GetUUIDFromUserDN, against the
                // normalized number.
                var dataRowQuery1 = from extensionRow in masterTables.Tables["MA_EXTENSION"].AsEnumerable()
                                    select new
                                    {
                                        extensionRow = extensionRow,
                                        extensionId = extensionRow.Field<string>("Extension_Id") ?? String.Empty,
                                    } into b
                                    select new
                                    {
                                        extensionRow = b.extensionRow,
                                        extensionId = b.extensionId,
                                        innercid = b.extensionRow.Field<string>("Inner_Tenant_Cid") ?? String.Empty,
                                    } into b
                                    select new
                                    {
                                        extensionRow = b.extensionRow,
                                        extensionId = b.extensionId,
                                        innercid = b.innercid,
                                        outercid = b.extensionRow.Field<string>("Outer_Tenant_Cid") ?? String.Empty,
                                    } into b
                                    where (b.extensionId == userDn
                                           || b.extensionId == myTenantPrefix2 + userDn
                                           || b.innercid == userDn
                                           || b.outercid == userDn)
                                    select b.extensionRow.Field<string>("User_Id");

                strLinqResult = dataRowQuery1.FirstOrDefault();

                if (!string.IsNullOrWhiteSpace(strLinqResult))
                {
                    return strLinqResult;
                }
                else
                {
                    /// MA_USERS 테이블에서 검색
                    DataRow userRow = masterTables.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(D =>
                        ValidationCheck.ReplaceForSearchingId(D.Field<string>("OfficePhone") ?? "") == userDn ||
                        ValidationCheck.ReplaceForSearchingId(D.Field<string>("MobilePhone") ?? "") == userDn ||
                        ValidationCheck.ReplaceForSearchingDigit(D.Field<string>("OfficePhone") ?? "") == userDn ||
                        ValidationCheck.ReplaceForSearchingDigit(D.Field<string>("MobilePhone") ?? "") == userDn);

                    // The lambda above accepts a user when either the ReplaceForSearchingId form
                    // or the ReplaceForSearchingDigit form of a stored office or mobile number
                    // equals the normalized input, and only the first such row counts.
                    if (userRow != null)
                    {
                        strLinqResult = userRow.Field<string>("User_Id");
                    }

                    if (!string.IsNullOrWhiteSpace(strLinqResult))
                    {
                        return strLinqResult;
                    }
                    else
                    {
                        /// MA_PHONE_NET_ADDRESS_BOOK 직원전화번호부 테이블에서 검색
                        var dataRowQuery2 = from dataRow in masterTables.Tables["ucAddressBookType_Public"].AsEnumerable()
                                            select new
                                            {
                                                dataRow = dataRow,
                                                officePhone = ValidationCheck.ReplaceForSearchingId(dataRow.Field<string>("OfficePhone") ?? String.Empty),
                                            } into b
                                            select new
                                            {
                                                dataRow = b.dataRow,
                                                officePhone = b.officePhone,
                                                mobilePhone = ValidationCheck.ReplaceForSearchingId(b.dataRow.Field<string>("MobilePhone") ?? String.Empty),
                                            }
                                                into b
                                                select new
                                                {
                                                    // In both address books the digit form is taken from
                                                    // the already normalized value
                                                    // (ReplaceForSearchingDigit over
                                                    // ReplaceForSearchingId), whereas the MA_USERS test
                                                    // applies ReplaceForSearchingDigit to the raw
                                                    // column.
                                                    dataRow = b.dataRow,
                                                    officePhone = b.officePhone,
                                                    mobilePhone = b.mobilePhone,
                                                    replaceOfficePhone = ValidationCheck.ReplaceForSearchingDigit(b.officePhone ?? String.Empty),
                                                }
                                           into b
                                           select new
                                           {
                                               dataRow = b.dataRow,
                                               officePhone = b.officePhone,
                                               mobilePhone = b.mobilePhone,
                                               replaceOfficePhone = b.replaceOfficePhone,
                                               replaceMobilePhone = ValidationCheck.ReplaceForSearchingDigit(b.mobilePhone ?? String.Empty),
                                           }
                                               into b
                                               where (b.officePhone == userDn || b.mobilePhone == userDn || b.replaceOfficePhone == userDn || b.replaceMobilePhone == userDn)
                                               select b.dataRow.Field<string>("Key");

                        // A blank Key counts as no match and falls through to the private book.
                        strLinqResult = dataRowQuery2.FirstOrDefault();

                        if (!string.IsNullOrWhiteSpace(strLinqResult))
                        {
                            return strLinqResult + "|public";   //공용번호는 "|public" prefix 철자가 반드시 붙어 반환된다.!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
                        }
                        else
                        {
                            /// MA_USER_JSK_TYPE 개인전화번호부 테이블에서 검색
                            var dataRowQuery3 = from dataRow in masterTables.Tables["ucAddressBookType_Private"].AsEnumerable()
                                                select new
                                                {
                                                    dataRow = dataRow,
                                                    officePhone = ValidationCheck.ReplaceForSearchingId(dataRow.Field<string>("OfficePhone") ?? String.Empty),
                                                } into b
                                                select new
                                                {
                                                    dataRow = b.dataRow,
                                                    officePhone = b.officePhone,
                                                    mobilePhone = ValidationCheck.ReplaceForSearchingId(b.dataRow.Field<string>("MobilePhone") ?? String.Empty),
                                                } into b
                                                select new
                                                {
                                                    dataRow = b.dataRow,
                                                    officePhone = b.officePhone,
                                                    mobilePhone = b.mobilePhone,
                                                    homePhone = ValidationCheck.ReplaceForSearchingId(b.dataRow.Field<string>("HomePhone") ?? String.Empty),
                                                }
                                                    ////국제전화번호로 저장되었을때 비교를 위해서
                                                    into b
                                                    select new
                                                    {
                                                        dataRow = b.dataRow,
                                                        officePhone = b.officePhone,
                                                        mobilePhone = b.mobilePhone,
                                                        homePhone = b.homePhone,
                                                        replaceOfficePhone = ValidationCheck.ReplaceForSearchingDigit(b.officePhone ?? String.Empty),
                                                    }
                                                    into b
                                                    select new
                                                    {
                                                        dataRow = b.dataRow,
                                                        officePhone = b.officePhone,
                                                        mobilePhone = b.mobilePhone,
                                                        homePhone = b.homePhone,
                                                        replaceOfficePhone = b.replaceOfficePhone,
                                                        replaceMobilePhone = ValidationCheck.ReplaceForSearchingDigit(b.mobilePhone ?? String.Empty),
                                                    }
                                                    into b
                                                    select new
                                                    {
                                                        dataRow = b.dataRow,
                                                        officePhone = b.officePhone,
                                                        mobilePhone = b.mobilePhone,
                                                        homePhone = b.homePhone,
                                                        replaceOfficePhone = b.replaceOfficePhone,
                                                        replaceMobilePhone = b.replaceMobilePhone,
                                                        replaceHomePhone = ValidationCheck.ReplaceForSearchingDigit(b.homePhone ?? String.Empty),
                                                    }
                                                    into b
                                                    where (b.officePhone == userDn
                                                           || b.mobilePhone == userDn
                                                           || b.homePhone == userDn
                                                           || b.replaceOfficePhone == userDn
                                                           || b.replaceMobilePhone == userDn
                                                           || b.replaceHomePhone == userDn)
                                                    select b.dataRow.Field<string>("Key");

                            // A private-book row matches on any of six values: its office, mobile
                            // and home numbers, each in normalized and in digit form.
                            strLinqResult = dataRowQuery3.FirstOrDefault();

                            if (!string.IsNullOrWhiteSpace(strLinqResult))
                            {
                                return strLinqResult + "|private";   //개인번호는 "|private" prefix 철자가 반드시 붙어 반환된다.!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
                            }
                        }
                    }
                }

                // Reached when neither the extensions, the users nor either book held the number.
                return null;
            }
            catch (Exception ex)
            {
                // Logged under the same tag as GetUUIDFromUserDN, so a log entry does not show
                // which of the two failed.
                dorroTra.ExceptionLog.Dump(ex, "GetUUIDFromUserDN");
                return null;
            }
        }

        /// <summary>
        /// Maps a SIP URI to an owner id. A URI that yields no number returns an empty string;
        /// otherwise the result is exactly that of GetUUIDFromUserDN, which may be null, a User_Id,
        /// or a book key ending in "|public" or "|private".
        /// </summary>
        public static string GetUUIDFromRemotePartyUri(string remotePartyUri, DataSet masterTables)
        {
            // The one-argument GetUserDN catches its own exceptions and returns an empty string
            // instead, so nothing is thrown from this call.
            string userDn = UriUtility.GetUserDN(remotePartyUri);

            if (string.IsNullOrWhiteSpace(userDn)) return string.Empty;

            return GetUUIDFromUserDN(userDn, masterTables);
        }

        /// <summary>
        /// Reads the display name in front of '&lt;' in a From header value and returns a localized
        /// label when that name starts with one of the special-call prefixes. Any other display
        /// name, a missing name or blank input yields an empty string.
        /// </summary>
        public static string GetSipCID(string fromUri)
        {
            if (string.IsNullOrWhiteSpace(fromUri)) return string.Empty;

            int ltIdx = fromUri.IndexOf('<');
            // A result of -1 means there is no '<', and 0 means the value starts with '<' and has
            // no display name; both return an empty string.
            if (ltIdx <= 0) return string.Empty;

            // Quotes and spaces are trimmed from both ends; for example, "\"CALL BACK 1001\"
            // <sip:1001@host>" gives CALL BACK 1001.
            string sipCId = fromUri.Substring(0, ltIdx).Trim(new char[] { '"', ' ' });

            // Prefixes are tested in index order and the first hit wins, so the example above
            // starts with sipFromCallerId_2[0] and becomes the text_call_reservation_call resource
            // string. The empty entries at index 3 are not tested, since every string starts with
            // the empty string.
            if (sipCId.StartsWith(UriUtility.sipFromCallerId_1[0]) || sipCId.StartsWith(UriUtility.sipFromCallerId_2[0]))
            {
                sipCId = MultiLanguageUtil.m_ResourceManager.GetString("text_call_reservation_call");
            }
            else if (sipCId.StartsWith(UriUtility.sipFromCallerId_1[1]) || sipCId.StartsWith(UriUtility.sipFromCallerId_2[1]))
            {
                sipCId = MultiLanguageUtil.m_ResourceManager.GetString("text_call_unilateral_command");
            }
            else if (sipCId.StartsWith(UriUtility.sipFromCallerId_1[2]) || sipCId.StartsWith(UriUtility.sipFromCallerId_2[2]))
            {
                sipCId = MultiLanguageUtil.m_ResourceManager.GetString("text_call_conference_command");
            }
            else
            {
                // A name that matches none of the three prefixes is not passed through; the result
                // is empty.
                sipCId = "";
            }
            return sipCId;
        }

        /// <summary>
        /// Returns the same label as GetSipCID, plus a flag telling whether that label is itself an
        /// entry of either prefix array.
        /// </summary>
        public static string GetSipCID(string fromUri, out bool needAnotherCidChange)
        {
            string cidName = GetSipCID(fromUri);
            // Because both arrays contain string.Empty, an empty label always sets the flag to
            // true, while a non-empty label sets it only if the resource text equals one of the
            // listed prefixes.
            needAnotherCidChange = UriUtility.sipFromCallerId_1.Contains(cidName);
            if (needAnotherCidChange == false)
            {
                // The second array is checked only when the first has no match.
                needAnotherCidChange = UriUtility.sipFromCallerId_2.Contains(cidName);
            }
            return cidName;
        }
    }

}
