/*
 * Builds a transfer-target list as the user types in the search box. On each edit it empties
 * dtTransferSearch and runs ShowTransferingNumber over the users table and two address-book
 * tables, which appends one row per matching phone number through AddTransferSearchTable. The grid
 * is then bound to the table or unbound. Other handlers bold the UserName cells, swallow
 * Ctrl/Shift keys and Ctrl/Shift/right mouse presses on the grid, reset the search on cancel and
 * draw a footer line. dtTransferSearch is the shared state: it is filled only between the clear
 * and the bind in the edit handler.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using CMUC.Class.DB;
using System.Data;
using CMUC.Class.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using dorroTra;
using System.Drawing;
using System.Windows.Forms;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {

        #region ShowTransferingNumber

        // Contact 찾기 W/ TransferSearch
        public void ShowTransferingNumber(string strSearchText, string strDataTable)
        {
            // Any exception is logged under the "ShowAutoNumber" label and swallowed, so rows
            // appended before the failure stay in dtTransferSearch.
            try
            {
                // MA_USERS uses different columns (User_Name, User_Id, Inner_Tenant_Cid) than the
                // address-book tables (Name, Key, no extension column), so each source has its own
                // query.
                if (strDataTable.Equals("MA_USERS"))
                {
                    // Position comes from User_Position when g_ServerinfoConfig_911 is false and
                    // from User_Class when it is true. Phone fields lose hyphens and spaces so a
                    // digit search matches however the number was typed. Name and position compare
                    // case-insensitively through ToUpper.
                    var dt
                        = from user in m_frmMain.m_dsMaster.Tables[strDataTable].AsEnumerable()
                          let user_name = user.Field<string>("User_Name") ?? string.Empty
                          let user_position = (iniControl.g_ServerinfoConfig_911 == false) ? user.Field<string>("User_Position") ?? string.Empty : user.Field<string>("User_Class") ?? string.Empty
                          let user_innercid = (user.Field<string>("Inner_Tenant_Cid") ?? string.Empty).Replace("-", "").Replace(" ", "")
                          let user_MobilePhone = (user.Field<string>("MobilePhone") ?? string.Empty).Replace("-", "").Replace(" ", "")
                          let user_OfficePhone = (user.Field<string>("OfficePhone") ?? string.Empty).Replace("-", "").Replace(" ", "")
                          let user_ClosedTelephone = user.Field<string>("ClosedTelephone") ?? string.Empty
                          where user_name.ToUpper().Contains(strSearchText.ToUpper())
                                || user_position.ToUpper().Contains(strSearchText.ToUpper())
                                || user_innercid.Contains(strSearchText.ToUpper())
                                || user_MobilePhone.Contains(strSearchText.ToUpper())
                                || user_OfficePhone.Contains(strSearchText.ToUpper())
                          select new { user_id = user.Field<string>("User_Id") ?? "", user_name = user.Field<string>("User_Name") ?? "", user_position = (iniControl.g_ServerinfoConfig_911 == false) ? user.Field<string>("User_Position") ?? string.Empty : user.Field<string>("User_Class") ?? string.Empty, user_innercid = (user.Field<string>("Inner_Tenant_Cid") ?? "").Replace("-", "").Replace(" ", ""), user_mobilePhone = (user.Field<string>("MobilePhone") ?? "").Replace("-", "").Replace(" ", ""), user_officePhone = (user.Field<string>("OfficePhone") ?? "").Replace("-", "").Replace(" ", "") };

                    // Take runs before Distinct, so at most the first 300 matching users are
                    // considered. Distinct on anonymous objects compares all six properties by
                    // value, which collapses only rows that are identical in every field.
                    var dd = dt.Take(300).Distinct();
                    foreach (var tmp in dd)
                    {
                        string sUserName = string.Empty;
                        sUserName = tmp.user_name;
                        string sPosition = string.Empty;
                        sPosition = tmp.user_position;

                        // If the name or position matched, every non-empty number of that user is
                        // listed, giving up to three rows. Otherwise only numbers containing the
                        // text are listed. Example: search "1234" with office "0212345678" and
                        // mobile "01099990000" adds only the office row.
                        if (sUserName.ToUpper().Contains(strSearchText.ToUpper()) || sPosition.ToUpper().Contains(strSearchText.ToUpper()))
                        {
                                if (tmp.user_innercid.Length > 0)
                                {
                                    // The type label comes from the localized resource string, and
                                    // the number passed is the normalized one without hyphens or
                                    // spaces.
                                    AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_extension"), tmp.user_innercid, tmp.user_id);
                                }
                                if (tmp.user_officePhone.Length > 0)
                                {
                                    AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_office"), tmp.user_officePhone, tmp.user_id);                                    
                                }
                                if (tmp.user_mobilePhone.Length > 0)
                                {
                                    AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_mobile"), tmp.user_mobilePhone, tmp.user_id);                                    
                                }
                            
                        }
                        else
                        {
                            
                            // This test uses the raw search text, while the query's where clause
                            // uses the uppercased text; for digit-only input both give the same
                            // result.
                            if (tmp.user_innercid.Contains(strSearchText))
                            {
                                AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_extension"), tmp.user_innercid, tmp.user_id);
                                
                            }
                            if (tmp.user_officePhone.Contains(strSearchText))
                            {
                                AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_office"), tmp.user_officePhone, tmp.user_id);
                                
                            }
                            if (tmp.user_mobilePhone.Contains(strSearchText))
                            {
                                AddTransferSearchTable(sUserName, sPosition, MultiLanguageUtil.m_ResourceManager.GetString("text_mobile"), tmp.user_mobilePhone, tmp.user_id);
                                
                            }
                        }                        
                    }     
                }
                else
                {
                    // Address-book rows are returned whole, and Key stands in as the identifier
                    // where MA_USERS uses User_Id.
                    var dt = from user in m_frmMain.m_dsMaster.Tables[strDataTable].AsEnumerable()
                             let key = user.Field<string>("Key") ?? string.Empty
                             let Name = user.Field<string>("Name") ?? string.Empty
                             let Position = user.Field<string>("Position") ?? string.Empty
                             let MobilePhone = (user.Field<string>("MobilePhone") ?? string.Empty).Replace("-", "").Replace(" ", "")
                             let OfficePhone = (user.Field<string>("OfficePhone") ?? string.Empty).Replace("-", "").Replace(" ", "")
                             where Name.ToUpper().Contains(strSearchText.ToUpper())
                                || Position.ToUpper().Contains(strSearchText.ToUpper())
                                || MobilePhone.Contains(strSearchText.ToUpper())
                                || OfficePhone.Contains(strSearchText.ToUpper())
                             select user;

                    // Capped at 300 source rows with no Distinct, so duplicate address-book
                    // entries each produce their own rows.
                    var dd = dt.Take(300);
                    foreach (DataRow dr in dd)
                    {
                        string sUserName = string.Empty;
                        sUserName = dr.GetStringFieldWithTrim("Name");
                        string sPosition = string.Empty;
                        sPosition = dr.GetStringFieldWithTrim("Position");
                        // These normalized copies are used only for matching and emptiness checks.
                        // The rows added below carry the trimmed stored value, so hyphens stay
                        // visible, unlike the MA_USERS rows.
                        string sOffice = dr.GetStringFieldWithTrim("OfficePhone").Replace("-", "").Replace(" ", "");
                        string sMobile = dr.GetStringFieldWithTrim("MobilePhone").Replace("-", "").Replace(" ", "");
                        

                        if (sUserName.ToUpper().Contains(strSearchText.ToUpper()) || sPosition.ToUpper().Contains(strSearchText.ToUpper()))
                        {
                            if (sOffice.Length > 0)
                            {
                                AddTransferSearchTable(sUserName, dr.GetStringFieldWithTrim("Position"), MultiLanguageUtil.m_ResourceManager.GetString("text_office"), dr.GetStringFieldWithTrim("OfficePhone"), dr.GetStringFieldWithTrim("Key"));                                
                            }
                            if (sMobile.Length > 0)
                            {
                                AddTransferSearchTable(sUserName, dr.GetStringFieldWithTrim("Position"), MultiLanguageUtil.m_ResourceManager.GetString("text_mobile"), dr.GetStringFieldWithTrim("MobilePhone"), dr.GetStringFieldWithTrim("Key"));                                
                            }
                        }
                        else
                        {
                            if (sOffice.Contains(strSearchText))
                            {
                                AddTransferSearchTable(sUserName, dr.GetStringFieldWithTrim("Position"), MultiLanguageUtil.m_ResourceManager.GetString("text_office"), dr.GetStringFieldWithTrim("OfficePhone"), dr.GetStringFieldWithTrim("Key"));                                
                            }
                            if (sMobile.Contains(strSearchText))
                            {
                                AddTransferSearchTable(sUserName, dr.GetStringFieldWithTrim("Position"), MultiLanguageUtil.m_ResourceManager.GetString("text_mobile"), dr.GetStringFieldWithTrim("MobilePhone"), dr.GetStringFieldWithTrim("Key"));                                
                            }
                        }
                    }    
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ShowAutoNumber");
            }
        }
        #endregion

        private void texteditTransferSearchText_EditValueChanged(object sender, EventArgs e)
        {
            // The three searches only append, so without this clear the rows from the previous
            // keystroke would pile up.
            dtTransferSearch.Rows.Clear();
            
            // Text shorter than dorroTra.Constants.searchLength hides the grid and searches nothing.
            // The old rows are still cleared above.
            if (texteditTransferSearchText.Text.Length >= dorroTra.Constants.searchLength)
            {
                gridControlTransferSearch.Visible = true;
                // Hyphens are removed from the query so "010-1234" can match the stored numbers,
                // which had their hyphens stripped. Calling order fixes row order: users first,
                // then public, then private address book.
                ShowTransferingNumber(texteditTransferSearchText.Text.Replace("-", ""), "MA_USERS");
                ShowTransferingNumber(texteditTransferSearchText.Text.Replace("-", ""), "ucAddressBookType_Public");                
                ShowTransferingNumber(texteditTransferSearchText.Text.Replace("-", ""), "ucAddressBookType_Private");
                

                if (dtTransferSearch.Rows.Count > 0)
                {
                    gridControlTransferSearch.DataSource = dtTransferSearch;
                    // Int32.MinValue is the DevExpress invalid row handle, so no row is focused or
                    // highlighted while the user keeps typing.
                    gridViewTransferSearch.FocusedRowHandle = Int32.MinValue;
                    gridViewTransferSearch.ClearSelection();
                }
                else
                {
                    // With no matches, the grid stays visible but shows nothing.
                    gridControlTransferSearch.DataSource = null;
                }
            }
            else
            {
                // The grid is only hidden here; its DataSource still points at the now-empty
                // table.
                gridControlTransferSearch.Visible = false;
            }

        }
       
        #region 바닥글 선(Border line) 그리기
        private void fplTransfersBottomButtons_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(231, 229, 229), 1))
            {
                // Draws a 1-pixel light-gray line along the bottom edge, stopping 3 pixels short
                // of the right edge.
                e.Graphics.DrawLine(p, 0, fplTransfersBottomButtons.Height - 1, fplTransfersBottomButtons.Width - 3, fplTransfersBottomButtons.Height - 1);
            }
        }
        #endregion



        private void gridViewTransferSearch_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only the UserName column is bolded. The font family comes from the
                // "font_language" resource and the 9pt size is scaled by DpiFontSizeChange. A new
                // Font is created on every cell draw, and any error leaves the default appearance.
                if (e.Column.FieldName.Equals("UserName"))
                {
                    e.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (Exception ex)
            {
            }
        }
        #region 전화돌리기

        #region  Transfer Search Cancel Button
        private void btnTransferCancel_MouseClick(object sender, MouseEventArgs e)
        {
            gridControlTransferSearch.DataSource = null;
            texteditTransferSearchText.Text = "";
            int KeyMapId = 0;
            // Needs ScreenMode to be at least seven characters long, or Substring throws. For
            // example, a ScreenMode starting "ABCDEFG" yields "ABCDEFG.0" with KeyMapId 0.
            iStartformResize(String.Format("{0}.{1}", ScreenMode.Substring(0, 7), KeyMapId), null);
        }
        #endregion        
        #endregion

        #region 검색창 처리

        private void texteditTransferSearchText_GotFocus(object sender, EventArgs e)
        {
            // Entering the search box drops any grid focus or selection, so keyboard input goes to
            // the text rather than a highlighted row.
            gridViewTransferSearch.FocusedRowHandle = Int32.MinValue;
            gridViewTransferSearch.ClearSelection();
        }

        private void gridViewTransferSearch_GotFocus(object sender, EventArgs e)
        {
        }
       
        #endregion

        private void gridViewTransferSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keystrokes with Ctrl or Shift held are consumed, which stops keyboard multi-select
            // and shortcuts in the grid.
            if (e.Control || e.Shift)
            {
                e.Handled = true;
            }
        }

        #region 대화상대추가 / dtSearch / dtSearchResult

        private void gridViewTransferSearch_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // DXMouseEventArgs exposes Handled, and setting it stops the grid's default mouse
                // processing.
                AdvBandedGridView gv = sender as AdvBandedGridView;
                DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;

                if (gv == null || ee == null)
                {
                    ee.Handled = true;
                    return;
                }
                // ModifierKeys is compared for equality, so Ctrl alone or Shift alone is blocked
                // but Ctrl+Shift together is not. Right clicks are blocked in every case.
                if ((Control.ModifierKeys == Keys.Control) || (Control.ModifierKeys == Keys.Shift) || (e.Button == MouseButtons.Right))
                {
                    ee.Handled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so a failure here never interrupts the
                // mouse event.
                LOG.ErrorFormat("gridViewTransferSearch_MouseDown Exception : {0}", ex);
            }    

        }
        #endregion

        #region 싱글 원격 영상
        private void pbSingleRemoteVideo_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not when called from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
