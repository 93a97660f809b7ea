/*
 * Filters an address-book DataTable by a search key and returns matching rows of that same table
 * as a lazy sequence. The table name picks the columns and rules: the user directory searches
 * phone and number fields only for keys of at least dorroTra.Constants.searchLength, while the
 * public and personal books always search them. Phone values have dashes and spaces removed before
 * matching; text values are matched ignoring case. Each search also tests a concatenation of
 * several fields, so a key that runs across two adjacent values still matches.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using dorroTra;
using System.Web;
using CMUC.Form;

using log4net;
using DevExpress.Utils;

using System.Management;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

using DirectShowLib;
using CMUC.DefineClass;
using DevExpress.XtraNavBar;
using CMUC.Properties;
using System.Security.Principal;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using System.Collections;

using nexusXMPP;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Concurrent;
using Google.Apis.Calendar.v3;
using Google.Apis.Auth.OAuth2;
using System.Security.Cryptography.X509Certificates;
using CMUC.Services;
using LiteDB;
using Newtonsoft.Json;
using System.Net.Http;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        /// <summary>
        /// 주소록 데이터를 검색합니다.
        /// </summary>
        /// <param name="searchKey"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private IEnumerable<DataRow> SearchAddressBook(string searchKey, DataTable dataTable)
        {
            // A null, empty or whitespace-only key skips all filtering and returns every row of
            // the table. Like the searches below, the result is lazy and reads the rows only when
            // it is enumerated.
            if (string.IsNullOrWhiteSpace(searchKey))
                return dataTable.AsEnumerable();

            #region 주소록 검색
            // Read from the Customize section of the INI profile on every non-empty search. A flag
            // is true only when the stored value is exactly "1"; a missing entry defaults to "0".
            bool isRenveTro = (DefineClass.INI.iniControl.get_iniProfileString("IsRenveTro", "0", "Customize") == "1");
            bool bIsJalbeTra = (DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1");

            // The table name decides which column names are read. DataRow.Field<string> throws if
            // a named column is missing from the table or is not a string column, and this happens
            // only when the lazy result is enumerated, not here. A DBNull value comes back as null
            // and is replaced by an empty string by "??".
            switch (dataTable.TableName)
            {
                // The user directory has two searches. Keys at least
                // dorroTra.Constants.searchLength long also test the phone, extension and
                // short-number fields. Shorter keys test only name, initials and text fields, so a
                // two-digit key cannot match many phone numbers at once.
                case "MA_USERS":
                    {
                        /* 
                        *  1. 주소록 검색 조건 - 210228 유저조직폴더 추가
                        *      이름, 초성으로검색 -- 210228 추가
                        *      전체전화번호: 일치
                        *      회사전화번호: 일치 
                        *      휴대폰: 일치
                        *      조직도: 을 포함
                        *      직책: 을 포함
                        *      유저조직폴더: 을 포함
                        * 
                        *  2. 각자도생
                        *    채널 별 주소록이 DataTable 의 분리되므로 검색할 필드명을 받아서 수행한다.
                        */

                        if (searchKey.Length >= dorroTra.Constants.searchLength)
                        {
                            // Each "into b" wraps the previous anonymous object in a new one, so
                            // the row ends up fourteen levels deep by the last projection. The
                            // number of ".b" hops in the Where and Select depends on where a field
                            // sits in this chain. Inserting, removing or reordering a projection
                            // changes every path below it and can silently point a test at a
                            // different field of the same type.
                            var users = (from user in dataTable.AsEnumerable()
                                         select new
                                         {
                                             // The name has no test of its own in this branch. It
                                             // is matched through the concatenated string in the
                                             // Where, and because that string holds the whole
                                             // name, any part of the name still matches.
                                             user,
                                             userName = user.Field<string>("User_Name") ?? string.Empty,  //이름
                                         } into b
                                         select new
                                         {
                                             // Matched ignoring case against the key, so a key
                                             // typed as initials can find a name through this
                                             // column alone.
                                             b,
                                             userNameHanKoreanInitial = b.user.Field<string>("User_Name_Hangle_Initial") ?? string.Empty  //이름초성
                                         } into b
                                         select new
                                         {
                                             // The stored value has dashes and spaces removed, but
                                             // the key does not, so a key containing a dash never
                                             // matches here. This field and the next three are
                                             // tested with Contains, which is ordinal and
                                             // case-sensitive. For example, "02-123-4567" becomes
                                             // "021234567" and matches "1234", while "123-4" does
                                             // not.
                                             b,
                                             _absoluteTelephone = (b.b.user.Field<string>("Inner_Tenant_Cid") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)  //절대전화번호
                                         } into b
                                         select new
                                         {
                                             b,
                                             _coopertiveCallNumber = (b.b.b.user.Field<string>("Outer_Tenant_Cid") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)  //협력번호
                                         } into b
                                         select new
                                         {
                                             // Normalized like the phone fields, so extension
                                             // "12-34" is searched as "1234".
                                             b,
                                             _ext_Id = (b.b.b.b.user.Field<string>("Extension_id") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)  //Ext_Id
                                         } into b
                                         select new
                                         {
                                             // For example, "010 1234 5678" is stored as
                                             // "01012345678", so the key "01012345678" matches it
                                             // exactly.
                                             b,
                                             _mobilePhone = (b.b.b.b.b.user.Field<string>("MobilePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty) //휴대폰
                                         } into b
                                         select new
                                         {
                                             b,
                                             _officePhone = (b.b.b.b.b.b.user.Field<string>("OfficePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty) //회사 전화번호
                                         } into b
                                         select new
                                         {
                                             // The organizer name is tested in two separate
                                             // clauses of the Where, both ignoring case; either
                                             // one alone is enough to match.
                                             b,
                                             _userOrganizerName = b.b.b.b.b.b.b.user.Field<string>("User_OrganizerName") ?? string.Empty //조직 도 폴더
                                         } into b
                                         select new
                                         {
                                             // Description and detail each have their own
                                             // case-insensitive test. They are left out of the
                                             // concatenated string, so a key that spans them and
                                             // another field does not match through it.
                                             b,
                                             _userDescription = b.b.b.b.b.b.b.b.user.Field<string>("User_Description") ?? string.Empty //폴더 설명
                                         } into b
                                         select new
                                         {
                                             b,
                                             _detailDesc = b.b.b.b.b.b.b.b.b.user.Field<string>("Detail_Desc") ?? string.Empty //상세 정보
                                         } into b
                                         select new
                                         {
                                             b,
                                             _em_num = b.b.b.b.b.b.b.b.b.b.user.Field<string>("Em_Num") ?? string.Empty //사번
                                         } into b
                                         select new
                                         {
                                             // Position and class are each tested alone, ignoring
                                             // case, and also appear in the concatenated string.
                                             b,
                                             _position = b.b.b.b.b.b.b.b.b.b.b.user.Field<string>("User_Position") ?? string.Empty //직급
                                         } into b
                                         select new
                                         {
                                             b,
                                             _class = b.b.b.b.b.b.b.b.b.b.b.b.user.Field<string>("User_Class") ?? string.Empty //직책
                                         } into b
                                         select new
                                         {
                                             // Short numbers keep their dashes and spaces and are
                                             // matched ignoring case. The concatenated string
                                             // joins name, the four normalized numbers, organizer
                                             // name, position, class and short number, in that
                                             // order. A key can therefore bridge two values: class
                                             // "Lead" followed by short number "12" gives
                                             // "Lead12", which matches "ad1".
                                             b,
                                             _closedTelephone = b.b.b.b.b.b.b.b.b.b.b.b.b.user.Field<string>("ClosedTelephone") ?? string.Empty //단축번호
                                         })
                                           .Where(r => r.b.b.b.b.b.b.b.b.b.b.b._absoluteTelephone.Contains(searchKey) ||
                                                       r.b.b.b.b.b.b.b.b.b.b._coopertiveCallNumber.Contains(searchKey) ||
                                                       r.b.b.b.b.b.b.b.b.b._ext_Id.Contains(searchKey) ||
                                                       r.b.b.b.b.b.b.b.b._mobilePhone.Contains(searchKey) ||
                                                       r.b.b.b.b.b.b.b._officePhone.Contains(searchKey) ||
                                                       (r.b.b.b.b.b.b._userOrganizerName.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       (r.b.b.b.b.b._userDescription.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       (r.b.b.b.b._detailDesc.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       (r.b.b._position.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       (r.b._class.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       (r._closedTelephone.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       ((r.b.b.b.b.b.b.b.b.b.b.b.b.b.userName + r.b.b.b.b.b.b.b.b.b.b.b._absoluteTelephone + r.b.b.b.b.b.b.b.b.b.b._coopertiveCallNumber + r.b.b.b.b.b.b.b.b.b._ext_Id + r.b.b.b.b.b.b.b.b._mobilePhone + r.b.b.b.b.b.b.b._officePhone + r.b.b.b.b.b.b._userOrganizerName + r.b.b._position + r.b._class + r._closedTelephone)
                                                       .IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                       ((r.b.b.b.b.b.b._userOrganizerName.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                                        r.b.b.b.b.b.b.b.b.b.b.b.b.userNameHanKoreanInitial.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0) //초성검색.. 
                                           ).Select(b => b.b.b.b.b.b.b.b.b.b.b.b.b.b.user);
                            // The returned sequence is deferred and captures searchKey and
                            // dataTable. Rows added to or removed from the table before
                            // enumeration are reflected in the result, and each enumeration runs
                            // the whole query again.
                            return users;
                        }
                        else
                        {
                            // This shorter-key search keeps the same wrapping pattern with fewer
                            // levels, so its ".b" paths differ from the branch above even for
                            // fields with the same name.
                            var users = (from user in dataTable.AsEnumerable()
                                         select new
                                         {
                                             // In this shorter-key branch the name is tested alone
                                             // and inside the concatenation, both ignoring case.
                                             user,
                                             userName = user.Field<string>("User_Name") ?? string.Empty,  //이름
                                         } into b
                                         select new
                                         {
                                             b,
                                             userNameHanKoreanInitial = b.user.Field<string>("User_Name_Hangle_Initial") ?? string.Empty  //이름 초성
                                         } into b
                                         select new
                                         {
                                             // Organizer name, description and detail each have
                                             // their own test here and are also part of the
                                             // concatenated string.
                                             b,
                                             _userOrganizerName = b.b.user.Field<string>("User_OrganizerName") ?? string.Empty //조직 도 폴더
                                         } into b
                                         select new
                                         {
                                             b,
                                             _userDescription = b.b.b.user.Field<string>("User_Description") ?? string.Empty //폴더 설명
                                         } into b
                                         select new
                                         {
                                             b,
                                             _detailDesc = b.b.b.b.user.Field<string>("Detail_Desc") ?? string.Empty //상세 정보
                                         } into b
                                         select new
                                         {
                                             b,
                                             _em_num = b.b.b.b.b.user.Field<string>("Em_Num") ?? string.Empty //사번
                                         } into b
                                         select new
                                         {
                                             // Position and class have no test of their own in
                                             // this branch; they match only inside the
                                             // concatenation. That string contains their full
                                             // values, so any part of either still matches. So do
                                             // bridges such as position "Manager" followed by
                                             // class "Head", which matches "erHe".
                                             b,
                                             _position = b.b.b.b.b.b.user.Field<string>("User_Position") ?? string.Empty //직급
                                         } into b
                                         select new
                                         {
                                             b,
                                             _class = b.b.b.b.b.b.b.user.Field<string>("User_Class") ?? string.Empty //직책
                                         })
                                          .Where(r => r.b.b.b.b.b.b.b.userName.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b.b.b.b.b.userNameHanKoreanInitial.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||	//이름초성
                                                      r.b.b.b.b.b._userOrganizerName.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b.b.b._userDescription.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b.b._detailDesc.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      (r.b.b.b.b.b.b.b.userName + r.b.b.b.b.b._userOrganizerName + r.b.b.b.b._userDescription + r.b.b.b._detailDesc + r.b._position + r._class).IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0).Select(r => r.b.b.b.b.b.b.b.user);
                            // Like the longer-key result, this sequence is deferred and yields the
                            // original DataRow objects of the table.
                            return users;
                        }
                    }
                // The public and personal books use the column "Name" rather than "User_Name", and
                // "Position" rather than "User_Position". No minimum key length applies, so the
                // phone fields are searched for every non-empty key.
                case "ucAddressBookType_Public":
                    {
                        // The public book has no minimum key length. Every test here uses IndexOf
                        // with OrdinalIgnoreCase, including the phone fields that the user
                        // directory tests with Contains.
                        var users = (from user in dataTable.AsEnumerable()
                                     select new
                                     {
                                         user,
                                         userName = user.Field<string>("Name") ?? string.Empty, //이름
                                     } into b
                                     select new
                                     {
                                         b,
                                         userNameHanKoreanInitial = b.user.Field<string>("User_Name_Hangle_Initial") ?? string.Empty //이름초성
                                     } into b
                                     select new
                                     {
                                         // Dashes and spaces are removed only from the stored
                                         // number. "010-1234-5678" becomes "01012345678" and
                                         // matches the key "01012345678", but not "010-1234".
                                         b,
                                         _mobilePhone = (b.b.user.Field<string>("MobilePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)  //휴대폰
                                     } into b
                                     select new
                                     {
                                         b,
                                         _officePhone = (b.b.b.user.Field<string>("OfficePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)
                                     } into b
                                     select new
                                     {
                                         // Position has no test of its own and matches only inside
                                         // the concatenation of name, mobile, office and position,
                                         // in that order. For example, office "0201" followed by
                                         // position "Staff" matches the key "01St".
                                         b,
                                         position = b.b.b.b.user.Field<string>("Position") ?? string.Empty  //직급
                                     })
                                          .Where(r => r.b._officePhone.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b._mobilePhone.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b.b.userNameHanKoreanInitial.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||  //이름초성
                                                      (r.b.b.b.b.userName + r.b.b._mobilePhone + r.b._officePhone + r.position).IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0
                                           ).Select(b => b.b.b.b.b.user);

                        // The rows are the table's own objects, so a caller that edits them edits
                        // the public book table.
                        return users;
                    }
                // This search for the personal book matches the same columns in the same way as
                // the public book above. A change to one usually needs the same change in the
                // other to keep search results consistent.
                case "ucAddressBookType_Private":
                    {
                        // Keep this search and the public-book one identical when changing either:
                        // both tables are read with the same column names, normalization and match
                        // rules.
                        var users = (from user in dataTable.AsEnumerable()
                                     select new
                                     {
                                         user,
                                         userName = user.Field<string>("Name") ?? string.Empty, //이름
                                     } into b
                                     select new
                                     {
                                         b,
                                         userNameHanKoreanInitial = b.user.Field<string>("User_Name_Hangle_Initial") ?? string.Empty //이름초성
                                     } into b
                                     select new
                                     {
                                         b,
                                         _mobilePhone = (b.b.user.Field<string>("MobilePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)  //휴대폰
                                     } into b
                                     select new
                                     {
                                         b,
                                         _officePhone = (b.b.b.user.Field<string>("OfficePhone") ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty)
                                     } into b
                                     select new
                                     {
                                         b,
                                         position = b.b.b.b.user.Field<string>("Position") ?? string.Empty  //직급
                                     })
                                          .Where(r => r.b._officePhone.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b._mobilePhone.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.b.b.b.userNameHanKoreanInitial.IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      (r.b.b.b.b.userName + r.b.b._mobilePhone + r.b._officePhone + r.position).IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0).Select(r => r.b.b.b.b.user);

                        // Deferred like the other results. Enumerating it again re-reads the
                        // personal book table and reflects any rows changed since the call.
                        return users;
                    }
            }
            #endregion

            // A table name not listed above yields an empty result rather than the whole table. So
            // a new address-book type finds nothing for any non-empty key until it gets its own
            // case, while an empty key still returns all its rows.
            return new DataRow[0];
        }
    }
}
