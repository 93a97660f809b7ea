/*
 * Gives the main form its branded look and supplies the time helpers used elsewhere in the form.
 * JalbeTraCMZ sets the window and tray icons, the tab images and widths, the skin and the
 * title-bar button images, then hides the call-rejection tab. GetTimeZoneOfPC names the PC's zone
 * with an Id from the system list, or "UTC" if none fits. The ToUCEDateTime methods parse time
 * strings with the invariant culture and print them as local "yyyy-MM-dd HH:mm:ss" text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using DevExpress.LookAndFeel;
using LibNCB_Skin;
using CMUC.Model;
using CMUC.Services;

using System.Security.Cryptography;
using System.Management;
using Microsoft.Win32;
using Newtonsoft.Json;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using PictureBox = System.Windows.Forms.PictureBox;
using log4net;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        private void JalbeTraCMZ()
        {
            //logo 이미지
            this.Icon = Properties.Resources.BC_Symbol_32x32;
            pictureBox1.BackgroundImage = Properties.Resources.BC_TopLeft;

            notifyIcon.Icon = Properties.Resources.BC_icon;

            // Only the Presence tab takes the "click" variant of its icon; the other six take
            // their normal icons.
            xTabPresence.Image = Properties.Resources.tab_icon1_click_bc;
            xTabChat.Image = Properties.Resources.tab_icon2_bc;
            xTabiPostit.Image = Properties.Resources.tab_icon3_bc;
            xTabHistory.Image = Properties.Resources.tab_icon4_bc;
            xTabDirectory.Image = Properties.Resources.tab_icon5_bc;
            xTabConf.Image = Properties.Resources.tab_icon6_bc;
            xTabSms.Image = Properties.Resources.tab_icon7_bc;

            xTabHistory.TabPageWidth = 40;
            xTabDirectory.TabPageWidth = 40;
            xTabiPostit.TabPageWidth = 40;
            xTabPresence.TabPageWidth = 40;
            xTabChat.TabPageWidth = 40;
            xTabSms.TabPageWidth = 40;
            xTabConf.TabPageWidth = 40;

            this.LookAndFeel.SkinName = "bravolia_tab"; //CMUC.Properties.Resources.tab.xfrm 파일의 Button Skin Name과 동일 해야 함.
            // Without turning the default look and feel off, the form keeps the application-wide
            // skin and the SkinName above has no effect.
            this.LookAndFeel.UseDefaultLookAndFeel = false;

            //버튼 이미지
            btnMenu.SetBackImage = Properties.Resources.setting_icon_bc;
            btnClose.SetBackImage = Properties.Resources.window_close_icon_bc;
            btnMini.SetBackImage = Properties.Resources.window_min_icon_bc;
            btnMax.SetBackImage = Properties.Resources.window_max_to_min_icon_bc;

            xTabRejectionCall.PageVisible = false;  //호 거절 정책 tab 비활성화 
        }
        public string GetTimeZoneOfPC()
        {
            // Stays the result when no listed zone matches the local one.
            string localid = "UTC";

            TimeZoneInfo localTime_ = TimeZoneInfo.Local;
            LOG.Info("*******************************************localTime_ : " + localTime_ + ", localTime_.Id : " + localTime_.Id + ", localTime_.StandardName : " + localTime_.StandardName + ", localTime_.DisplayName : " + localTime_.DisplayName );

            // IndexOf relies on TimeZoneInfo equality, which compares the Id and the adjustment
            // rules, so a hit means the local Id can be returned as it is. The loop below only
            // logs every listed Id.
            if (TimeZoneInfo.GetSystemTimeZones().IndexOf(localTime_) > -1)
            {
                localid = localTime_.Id;
                foreach (TimeZoneInfo thisInfo_ in TimeZoneInfo.GetSystemTimeZones())
                {
                    LOG.Info("1111*******************************************localTime_ : " + localTime_ + "thisInfo_.Id : " + thisInfo_.Id);
                }
            }
            else
            {
                // Otherwise the first listed zone with the same base offset and adjustment rules
                // lends its Id. For example, a local zone at +09:00 with no daylight saving takes
                // the first listed +09:00 zone without it.
                foreach (TimeZoneInfo thisInfo_ in TimeZoneInfo.GetSystemTimeZones())
                {
                    LOG.Info("*******************************************localTime_ : " + localTime_ + "thisInfo_.Id : " + thisInfo_.Id);
                    if (localTime_.HasSameRules(thisInfo_))
                    {
                        localid = thisInfo_.Id;
                        break;
                    }
                }
            }
            return localid;
        }

        /// <summary>
        /// A server time with its zone offset ("2019-08-30T10:00:00+09:00") as the lists show it,
        /// in local time: "2019-08-30 10:00:00" on a PC in that zone. A time without an offset is
        /// taken as local, so ToUCEDateTime3 shows the server's local times the same way.
        /// </summary>
        public string ToUCEDateTime(string tzDateTime)
        {
            return DateTime.Parse(tzDateTime, System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// A UTC time without an offset, shown in local time.
        /// </summary>
        public string ToUCEDateTime2(string utcDateTime)
        {
            // AssumeUniversal marks an offset-free value as UTC, and Parse converts it to local
            // time. On a +09:00 PC, 01:00:00 prints as 10:00:00, and 20:00:00 rolls over to
            // 05:00:00 on the next day. Text that cannot be parsed throws FormatException.
            return DateTime.Parse(utcDateTime, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal).ToString("yyyy-MM-dd HH:mm:ss");
        }

        public string ToUCEDateTime3(string localDateTime)
        {
            // Uses the same parse as ToUCEDateTime, so an offset-free value keeps its clock time.
            // A value with an offset is still converted to local time.
            return ToUCEDateTime(localDateTime);
        }
    }
}
