/*
 * Reads the contacts in the default Outlook contacts folder through COM interop and copies each
 * one into an address book DataTable row. AddOutlookData fills an empty table up to a row limit
 * and reports how it ended through a return code. AddOutlookData2 appends every contact to the
 * private address book table of a DataSet and tags those rows as kind "1". Both methods do nothing
 * when their target already holds Outlook rows, so calling them again does not add duplicates.
 * Contact pictures are saved as Contact_<EntryID>.jpg files, by default in the temp folder, and
 * CleanupContactPictures deletes those files later.
 */
using CMUC.Form.Main;
using CMUC.Properties;
using Microsoft.Office.Interop.Outlook;
using dorroTra;
using System;
using System.Data;
using System.IO;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Environment = System.Environment;
using Exception = System.Exception;

namespace CMUC.Class.OutlookContacts
{
    /// <summary>
    /// Only static members; it keeps no state between calls.
    /// </summary>
    class AddOutlookContactsToPricateAddr
    {
        /// <param name="iMaxCount">필요한 개수만큼만 읽도록 - 모든 리스트를 읽을 필요가 없다</param>
        public static int AddOutlookData(DataTable ucAddressBookType_Outlook, int iMaxCount)
        {
            // Return codes: 0 means all contacts were read or the table already had rows, 2 means
            // reading stopped at iMaxCount, and 1 means an exception occurred.
            int iRet = 0;

            try
            {
                // Select() with no filter returns every row, so the check below means the table is
                // empty.
                DataRow[] sr = ucAddressBookType_Outlook.Select();

                // A table that already has rows is left untouched and the method returns 0.
                if (!(sr.Length > 0))
                {
                    _Items oOutlookItems;
                    // Creates the Outlook Application COM object; this needs Outlook to be
                    // installed, and any failure ends in the catch block with 1.
                    Application oOutlookApp = new Application();
                    MAPIFolder oFolder = oOutlookApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    oOutlookItems = oFolder.Items;

                    // BeginLoadData turns off notifications, index upkeep and constraints while
                    // the rows are added. EndLoadData turns them back on once the loop ends.
                    ucAddressBookType_Outlook.BeginLoadData();
                    // Example: with 10 contacts and iMaxCount 3, rows are added for ii 0 to 2 and
                    // the loop stops at ii 3 with code 2. With 3 or fewer contacts the loop
                    // finishes and the method returns 0. With iMaxCount 0, no rows are added and
                    // the code is 2.
                    for (int ii = 0; ii < oOutlookItems.Count; ii++)//부분만 출력
                    {
                        if (ii >= iMaxCount)
                        {
                            iRet = 2;
                            break;
                        }
                        else
                        {
							// Outlook collections are 1-based, hence ii + 1. An entry that is not
							// a ContactItem, such as a distribution list, makes the cast throw.
							// The method then returns 1, and rows added before that point stay in
							// the table.
							ContactItem item = (ContactItem)oOutlookItems[ii + 1];

                            string UesrName = item.FullName;
                            string Location = item.BusinessAddressPostalCode + @" " + item.BusinessAddressCity;

                            DataRow dr = ucAddressBookType_Outlook.NewRow();

                            dr["CheckBox"] = false;
							dr["Key"] = item.EntryID;
                            dr["Name"] = item.FullName;
							dr["User_Name_Hangle_Initial"] = FrmMain.HangleInitial(item.FullName);
							// Also writes the picture file to the temp folder as a side effect.
							// The column gets "" when the contact has no picture.
							dr["PictureURI"] = GetContactPicturePath(item);
                            dr["ThumbNailURI"] = "";
							dr["Company"] = item.CompanyName;
							dr["OrganizerName"] = item.Department;
							dr["Position"] = item.JobTitle;
							// A null number becomes "" and hyphens are removed, so "02-123-4567"
							// is stored as "021234567". The other phone columns follow the same
							// rule.
							dr["OfficePhone"] = (item.BusinessTelephoneNumber == null ? "" : item.BusinessTelephoneNumber.ToString().Replace("-", ""));
							dr["MobilePhone"] = (item.MobileTelephoneNumber == null ? "" : item.MobileTelephoneNumber.ToString().Replace("-", ""));
							dr["HomePhone"] = (item.HomeTelephoneNumber == null ? "" : item.HomeTelephoneNumber.ToString().Replace("-", ""));
                            dr["FaxNumber"] = (item.BusinessFaxNumber == null ? "" : item.BusinessFaxNumber.ToString().Replace("-", ""));
							dr["OfficeAddress"] = item.BusinessAddressStreet;
							dr["HomeAddress"] = item.HomeAddressStreet;
							dr["Email"] = item.Email1Address;
                            dr["Description"] = "";
                            ucAddressBookType_Outlook.Rows.Add(dr);
                        }
                    }
                    ucAddressBookType_Outlook.EndLoadData();
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "AddOutlookData");
                iRet = 1;
                return iRet;
            }
            finally
            {
                
            }
            // Reached after a normal loop end, or straight away when the table was not empty.
            return iRet;
        }

        /// <summary>
        /// Unlike AddOutlookData there is no limit, no return code and no BeginLoadData. Phone
        /// numbers are stored as Outlook returns them, with hyphens kept. Exceptions are only
        /// logged.
        /// </summary>
        public static void AddOutlookData2(DataSet dsMaster)
        {
            try
            {
                // Only rows with Contacts_Kind '1', the tag set below, count as already imported,
                // so other private contacts in the table do not block the import.
                DataRow[] sr = dsMaster.Tables["ucAddressBookType_Private"].Select("Contacts_Kind = '1'");

                if (!(sr.Length > 0))
                {
                    _Items oOutlookItems;
                    Application oOutlookApp = new Application();
                    MAPIFolder oFolder = oOutlookApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    oOutlookItems = oFolder.Items;

                    for (int ii = 0; ii < oOutlookItems.Count; ii++)
                    {
                        // The same 1-based indexing as above. A non-contact entry throws and ends
                        // the import, keeping the rows added before it.
                        ContactItem item = (ContactItem)oOutlookItems[ii + 1];

                        string UesrName = item.FullName;
                        string Location = item.BusinessAddressPostalCode + @" " + item.BusinessAddressCity;

                        DataRow dr = dsMaster.Tables["ucAddressBookType_Private"].NewRow();
                        
                        dr["OwnerUserId"] = "";
                        dr["Key"] = item.EntryID;
                        dr["Name"] = item.FullName;
                        dr["User_Name_Hangle_Initial"] = FrmMain.HangleInitial(item.FullName);
                        dr["PictureURI"] = GetContactPicturePath(item);
                        dr["ThumbNailURI"] = "";
                        dr["Company"] = item.CompanyName;
                        dr["OrganizerName"] = item.Department;
                        dr["Position"] = item.JobTitle;
                        // A null number is stored as-is here, not converted to "" as in
                        // AddOutlookData.
                        dr["OfficePhone"] = item.BusinessTelephoneNumber;
                        dr["MobilePhone"] = item.MobileTelephoneNumber;
                        dr["HomePhone"] = item.HomeTelephoneNumber;
                        dr["FaxNumber"] = item.BusinessFaxNumber;
                        dr["OfficeAddress"] = item.BusinessAddressStreet;
                        dr["HomeAddress"] = item.HomeAddressStreet;
                        dr["Email"] = item.Email1Address;
                        dr["Description"] = "";
                        // This tag is what the Select filter above looks for on later calls.
                        dr["Contacts_Kind"] = "1";
                        // Every imported row starts with the chat_pic resource as its thumbnail
                        // and is flagged as still loading.
                        dr["ThumbNailURI_Image"] =  Resources.chat_pic;
                        dr["ThumbNailURI_Image_Loading"] = true;

                        dsMaster.Tables["ucAddressBookType_Private"].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the same label that AddOutlookData uses.
                ExceptionLog.Dump(ex, "AddOutlookData");
            }
        }

        /// <summary>
        /// 앱에서 사용할 수 있도록 연락처 사진 파일을 TEMP 폴더에 추출한다
        /// </summary>
        public static string GetContactPicturePath(ContactItem contact)
        {
            // Resolves to the temp folder; that path ends with a separator, which the overload
            // below depends on.
            return GetContactPicturePath(contact, Path.GetTempPath());
        }
        /// <summary>
        /// 앱에서 사용할 수 있도록 연락처 사진 파일을 지정된 폴더에 추출한다
        /// </summary>
        public static string GetContactPicturePath(ContactItem contact, string path)
        {
            // Stays "" when the contact has no picture or no attachment is named
            // ContactPicture.jpg.
            string pictureFile = "";

            //아웃룩의 연락처에 등록된 사진을 저장하고 경로를 반환
            if (contact.HasPicture)
            {
                // Outlook stores a contact's picture as an attachment with the fixed display name
                // checked below.
                foreach (Attachment a in contact.Attachments)
                {
                    if (a.DisplayName == "ContactPicture.jpg")
                    {
                        try
                        {
                            // GetDirectoryName removes only the trailing separator, so "C:\Temp\"
                            // becomes "C:\Temp\Contact_<EntryID>.jpg". A path given without a
                            // trailing separator loses its last folder name.
                            pictureFile = Path.GetDirectoryName(path) + @"\Contact_" + contact.EntryID + ".jpg";
                            // An existing file is reused and not overwritten, so a picture changed
                            // in Outlook is picked up only after CleanupContactPictures removes
                            // the old file.
                            if (!System.IO.File.Exists(pictureFile))
                                a.SaveAsFile(pictureFile);
                        }
                        catch
                        {
                            // A failed save returns "" instead of a path to a file that may be
                            // missing.
                            pictureFile = "";
                        }
                    }
                }
            }

            return pictureFile;
        }

        public static void CleanupContactPictures()
        {
            // Removes the files that the single-argument GetContactPicturePath placed in the temp
            // folder.
            CleanupContactPictures(Path.GetTempPath());
        }
        public static void CleanupContactPictures(string path)
        {
            // Searches only the top level of the folder. A folder that does not exist makes
            // GetFiles throw, and that exception is not caught here.
            foreach (var f in Directory.GetFiles(path, "Contact_*.jpg"))
            {
                try
                {
                    // A file that is locked or cannot be deleted is skipped, and the remaining
                    // files are still tried.
                    File.Delete(f);
                }
                catch
                {
                }
            }
        }
    }
}
