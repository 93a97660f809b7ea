/*
 * Measures and paints the rows of a chat grid drawn through DevExpress custom cell drawing, with
 * one ChatSizeCalc per record. Create and the SetSize… methods measure strings with the shared
 * ChatFontInto.Cache and keep the results in SizeInto fields. getRowHeight turns those sizes into
 * a row height. On each paint, ChatDraw calls AxisCalc to turn the sizes into AxisInto offsets
 * from a bubble origin, then draws the photo, tail, bubble, text or file thumbnail, count and
 * date, transfer links, and last the selection band from SelectDraw. Sizes must be set before a
 * height or a drawing is asked for, and every measuring method locks ChatFontInto.Cache because it
 * first edits the shared ChatFontInto.appearance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Base;
using CMUC.Class.Lib;
using CMUC.DefineClass.Versioninfo;
using Drawing = System.Drawing;
using CMUC.Class.Common;

namespace MyChatXtraGrid
{
    /// <summary>
    /// Holds one row's measured sizes, texts and transfer image, plus the layout offsets last
    /// computed from them. The AxisInto fields are public and are replaced, not edited, by each
    /// AxisCalc call. Dispose frees transferImage and drops every size and axis reference, so any
    /// layout or drawing call made after it finds null fields.
    /// </summary>
    public class ChatSizeCalc : IDisposable
    {
        #region Grid Cell Default Property
        public const int GRIDCELL_DEFAULT_PADDING_LEFT = -2;
        public const int GRIDCELL_DEFAULT_PADDING_RIGHT = -1;
        public const int GRIDCELL_DEFAULT_PADDING_TOP = -1;
        public const int GRIDCELL_DEFAULT_PADDING_BOTTOM = 9;
        #endregion

        #region Chat ContentArea Property

        #region Image Max Property
        /// <summary>
        /// Bounds in pixels for shown image thumbnails. SetImageSizeCalc scales a larger image down
        /// so neither side passes 170, and lifts any side under 25 up to 25.
        /// </summary>
        private const int chatImageMaxWidth = 170;
        private const int chatImageMaxtHeight = 170;

        private const int chatImageMinWidth = 25;
        private const int chatImageMintHeight = 25;
        #endregion

        #region ContentArea Common Property
        /// <summary>
        /// Gap between the cell edge and the bubble origin in ChatDraw, and between the bubble and
        /// the row's top and bottom in getRowHeight. SetSizeText and the bar-line setters also add
        /// paddingX + paddingY, 20 px, to the width they reserve.
        /// </summary>
        private const int paddingX = 10;    // left right
        private const int paddingY = 10;    // top bottom
        /// <summary>
        /// Fixed part of the width that SetSizeText and SetSizeDownloadFile hold back from the grid
        /// width before measuring bubble text.
        /// </summary>
        private const int bothSideMargin = 50;
        /// <summary>
        /// The profile photo is drawn at this fixed size on left-side rows. The tail of those rows
        /// starts photoWidth + spacePhotoAndTriangle = 42 px right of the origin.
        /// </summary>
        private const int photoHeight = 40;
        private const int photoWidth = 40;

        /// <summary>
        /// Smallest width given to CalcTextSize for bubble text. SetSizeText and
        /// SetSizeDownloadFile fall back to it when the grid leaves less room than this.
        /// </summary>
        private const int rectangleMinWidth = 21;
        private const int rectangleMinHeight = 31;

        private const int textRectangleMinimum = 21;
        /// <summary>
        /// Lower bound for the width the bar-line setters size a date or member line against: any
        /// grid width of 340 or less is treated as 340.
        /// </summary>
        private const int barLineTextRectangleDefault = 340;
        #endregion

        #region MESSAGE_ALL Property

        /// <summary>
        /// Pixel gaps between the parts of a bubble row. AxisCalc adds them between neighbouring
        /// parts and getRowHeight uses the vertical ones, so a change here moves the drawing and
        /// the row height together.
        /// </summary>
        private const int spacePhotoAndTriangle = 2;
        private const int spaceNameAndLevel = 6;
        private const int spaceNameAndText = 6;
        private const int spaceTextAndCount = 4;
        private const int spaceCountAndDate = 4;
        private const int spaceTextPadding = 10;
        /// <summary>
        /// How far the bubble tail sits below the top of the bubble rectangle.
        /// </summary>
        private const int spaceTriangleHeight = 8;
        /// <summary>
        /// Inset of the unread-count text inside its badge on each side. AxisCalc adds it twice to
        /// the badge width and height, and offsets axisCount by 2 to match.
        /// </summary>
        private const int spaceCountPadding = 2;

        /// <summary>
        /// Space above and below bar-line text. It is counted both in the bar height and in
        /// getRowHeight.
        /// </summary>
        private const int spaceBarLineTextPadding = 3;

        /// <summary>
        /// Bubble padding around an image thumbnail. It is used in place of spaceTextPadding
        /// whenever transferFileType is "imageFile".
        /// </summary>
        private const int spaceImagePadding = 4;
        private const int spaceImageAndHyperLink = 8;
        private const int spacePercentAndCancel = 8;
        private const int spaceIconAndText = 0;
        private const int spaceTextAndMovieIcon = 6;
        private const int spaceDividerAndHyper = 8;
        #endregion
        #endregion

        /// <summary>
        /// Localized link labels, read once when the type is first used. AxisCalc compares
        /// textHyperLinkStr against hyperLinkCancel to decide whether a download row gets a percent
        /// field.
        /// </summary>
        public static string hyperLinkOpen = MultiLanguageUtil.m_ResourceManager.GetString("text_open");
        public static string hyperLinkCancel = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
        public static string hyperLinkCanceling = MultiLanguageUtil.m_ResourceManager.GetString("text_canceling");
        public static string hyperLinkSave = MultiLanguageUtil.m_ResourceManager.GetString("text_save");
        public static string hyperLinkSaving = MultiLanguageUtil.m_ResourceManager.GetString("text_saving");
        public static string hyperLinkComplete = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed");

        /// <summary>
        /// ChatDraw 해줄 content 영역
        /// </summary>
        private SizeInto sizeName;
        private SizeInto sizeLevel;
        /// <summary>
        /// Size of the bubble's content. For messages and file rows it is the measured text; once
        /// SetImageSize has run it is the scaled thumbnail size, so getRowHeight and the image
        /// drawing both read the picture size from here.
        /// </summary>
        private SizeInto sizeText;
        /// <summary>
        /// Badge size. It is (0,0) after a zero count; otherwise it is measured from a fixed sample
        /// string, not from the count itself.
        /// </summary>
        private SizeInto sizeUnreadCount;
        private SizeInto sizeDate;
        /// <summary>
        /// Set once in the constructor from the yellow tail bitmap and used as the tail width on
        /// both sides.
        /// </summary>
        private SizeInto sizeTriangle;
        private SizeInto sizeBarLineText;
        private SizeInto sizeTextHyperLink;
        private SizeInto sizeDownloadPercent;
        private SizeInto sizeTextFileByte;

        /// <summary>
        /// Offsets and sizes of each drawn part relative to the bubble origin, which is startBounds
        /// after ChatDraw has shifted it. AxisCalc builds new objects on each call but fills only
        /// the ones its display type uses, so fields belonging to other types keep older values.
        /// </summary>
        public AxisInto axisTriangle;
        public AxisInto axisName;
        public AxisInto axisLevel;
        public AxisInto axisTextRectangle;
        public AxisInto axisText;
        public AxisInto axisDate;
        public AxisInto axisCountRectangle;
        public AxisInto axisCount;
        public AxisInto axisBarLeft;
        public AxisInto axisBarLine;
        public AxisInto axisBarRight;
        public AxisInto axisFileIcon;
        public AxisInto axisHyperAndDivider;
        public AxisInto axisDividerAndPercent;
        public AxisInto axisDownloadPercent;
        public AxisInto axisTextFileByte;
        public AxisInto axisTextHyperLink;
        /// <summary>
        /// Hyperlink area from the last ChatDraw of a transfer row, kept relative to the cell's own
        /// top-left corner rather than to the grid.
        /// </summary>
        public Drawing.Rectangle axisTextHyperLinkBounds;

        /// <summary>
        /// Unwrapped width of the last member line text. ChatDraw left-aligns the text when this is
        /// wider than the bar and centres it otherwise.
        /// </summary>
        private int readBarLineMemberWidth;

        /// <summary>
        /// Disposes transferImage, then drops references to all sizes, axes and the form. The
        /// finalizer calls this too, and GC.SuppressFinalize stops the finalizer from running after
        /// an explicit call.
        /// </summary>
        public void Dispose()
        {
            if (transferImage != null)
                transferImage.Dispose();

            sizeName = null;
            sizeLevel = null;
            sizeText = null;
            sizeUnreadCount = null;
            sizeDate = null;
            sizeTriangle = null;
            sizeBarLineText = null;
            sizeTextHyperLink = null;
            sizeDownloadPercent = null;
            sizeTextFileByte = null;

            axisTriangle = null;
            axisName = null;
            axisLevel = null;
            axisTextRectangle = null;
            axisText = null;
            axisDate = null;
            axisCountRectangle = null;
            axisCount = null;
            axisBarLeft = null;
            axisBarLine = null;
            axisBarRight = null;
            axisFileIcon = null;
            axisHyperAndDivider = null;
            axisDividerAndPercent = null;
            axisDownloadPercent = null;
            axisTextFileByte = null;
            axisTextHyperLink = null;

            frmIStart = null;

            GC.SuppressFinalize(this);
        }

        ~ChatSizeCalc()
        {
            Dispose();
        }

        /// <summary>
        /// Returns a new bitmap with the size and pixel format of srcImage, filled with backGround,
        /// with srcImage drawn only inside a centred circle. The Graphics clip does the masking,
        /// and the returned image belongs to the caller.
        /// </summary>
        public Drawing.Image CropToCircle(Drawing.Image srcImage, Drawing.Color backGround)    
        {
            Drawing.Image dstImage = new Drawing.Bitmap(srcImage.Width, srcImage.Height, srcImage.PixelFormat);
            Drawing.Graphics g = Drawing.Graphics.FromImage(dstImage);
            using (Drawing.Brush br = new Drawing.SolidBrush(backGround))
            {
                g.FillRectangle(br, 0, 0, dstImage.Width, dstImage.Height);
            }
 
            //Create a path of where the circle image will be cropped to
            Drawing.Drawing2D.GraphicsPath gp = new Drawing.Drawing2D.GraphicsPath();
 
            //Remove 5 px from the width & height so that anti-aliasing doesn't create a halo
            int lesserDimension = dstImage.Width < dstImage.Height ? dstImage.Width : dstImage.Height;
            // Example: a 40 x 50 image has a smaller side of 40, so the circle diameter is 35.
            int HALO = 5;
            lesserDimension = lesserDimension - HALO;
 
            // Centres the circle. Continuing the 40 x 50 example, the ellipse box starts at ((40 -
            // 35) / 2, (50 - 35) / 2) = (2, 7); integer division drops the half pixel.
            gp.AddEllipse((dstImage.Width - lesserDimension) / 2,      // x
                          (dstImage.Height - lesserDimension) / 2,     // y
                          lesserDimension,                             // width
                          lesserDimension);                            // height
 
            //Set the new clip so that no background of the image is drawn over the background color
            g.SetClip(gp);
            // The source is drawn unscaled at the origin, so the circle shows the middle of the
            // source as it sits, not a fitted copy.
            g.DrawImage(srcImage, 0, 0);
            return dstImage;
        }
        /// <summary>
        /// Texts exactly as drawn. They start empty so ChatDraw can draw or compare them before any
        /// setter runs, and an empty unreadCountStr means no badge.
        /// </summary>
        private string userId = "";
        private string nameStr = "";
        private string levelStr = "";
        private string textStr = "";
        private string unreadCountStr = "";
        private string dateStr = "";

        private string barLineStr = "";

        /// <summary>
        /// Current thumbnail or icon and its kind: "imageFile" for a scaled picture, or
        /// "imageIcon", "mov" or "file" for a resource icon. Only "imageFile" switches
        /// getRowHeight, AxisCalc and ChatDraw to the picture layout.
        /// </summary>
        private Drawing.Bitmap transferImage = null;
        private string transferFileType = "";

        public string transferHyperLink = "";
        public string transferFileName = "";

        /// <summary>
        /// When true, upload rows draw their link with the link brush; when false, they use the
        /// count brush. Download rows always use the link brush.
        /// </summary>
        public bool textHyperLinkEnable = false;
        public string textHyperLinkStr = "";
        /// <summary>
        /// Percent text. AxisCalc lays out a percent field for upload and cancelled rows only while
        /// this is non-empty.
        /// </summary>
        public string downloadPercentStr = "";
        public string textFileByteStr = "";

        private CMUC.Form.IStart.FrmIStart frmIStart = null;

        /// <summary>
        /// Keeps the form that supplies fonts and brushes, and takes the tail size from the yellow
        /// tail bitmap. Every other size stays null until a setter fills it, so asking for a height
        /// or layout first ends in the logged exception path of those methods.
        /// </summary>
        public ChatSizeCalc(CMUC.Form.IStart.FrmIStart frmIStart)
        {
            this.frmIStart = frmIStart;

            sizeTriangle = new SizeInto(ChatFontInto.chatting_yellowBitMap.Width,
                                        ChatFontInto.chatting_yellowBitMap.Height);
        }
        /// <summary>
        /// ChatSizeCalc 객체 생성과 함께 초기 사이즈 세팅
        /// </summary>
        /// <param name="frmIStart">MainForm 또는 iManager 호출시 생성된 FrmIStart 타입의 인스턴스</param>
        /// <param name="record">사이즈 계산 대상 MyChatRecordList 레코드</param>
        /// <returns></returns>
        public static ChatSizeCalc Create(CMUC.Form.IStart.FrmIStart frmIStart, MyChatRecordList record)
        {
            // Builds an instance and measures the parts of the record that don't depend on the
            // grid width. The bubble content size (sizeText) is left to SetSizeText,
            // SetSizeDownloadFile, SetImageSize or GetTransferImageLoading, which take the width.
            ChatSizeCalc iChatSizeCalc = new ChatSizeCalc(frmIStart);
            try
            {
                // ChatDisplayType is stored as a number on the record and cast here. A value
                // outside the listed cases measures nothing.
                CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE type = (CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE)record.ChatDisplayType;
                switch (type)
                {
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DUMMYLINE:
                        break;

                    // Own messages draw no name or level, so only the count and date are measured.
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                        iChatSizeCalc.SetSizeUnreadCount(record.UnreadCount);
                        iChatSizeCalc.SetSizeDate(record.InvokeDate);
                        break;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                        iChatSizeCalc.SetSizeName(record.UserId, record.Name);
                        iChatSizeCalc.SetSizePosition(record.Position);
                        iChatSizeCalc.SetSizeUnreadCount(record.UnreadCount);
                        iChatSizeCalc.SetSizeDate(record.InvokeDate);
                        break;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                        iChatSizeCalc.SetSizeName(record.UserId, record.Name);
                        iChatSizeCalc.SetSizePosition(record.Position);
                        iChatSizeCalc.SetSizeUnreadCount(record.UnreadCount);
                        iChatSizeCalc.SetSizeDate(record.InvokeDate);

                        // An upload in progress loads the local file named by FileURI and scales
                        // it (isDirectLoading true). The other transfer types pass record.Message
                        // with false, which for an image extension gives the generic picture icon
                        // rather than the picture.
                        if (type == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART)
                        {
                            iChatSizeCalc.GetTransferFileImage(record.FileURI, true);
                            iChatSizeCalc.SetSizeTextHyperLink(ChatSizeCalc.hyperLinkCancel);
                            // "99%" only sizes the percent field so it has room for two digits.
                            // SetSizeTransferPercentDefault clears downloadPercentStr, so no
                            // percent text is set until SetSizeTransferPercent sets one.
                            iChatSizeCalc.SetSizeTransferPercentDefault("99%");
                        }
                        else if (type == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE)
                        {   // 업로드 완료시 이전에 받은 파일 같은 썸네일 보여지는 부분 때문에
                            // 다시 썸네일을 레코드에 불러온다.
                            iChatSizeCalc.GetTransferFileImage(record.Message, false);
                        }
                        else if (type == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART)
                        {
                            iChatSizeCalc.GetTransferFileImage(record.Message, false);
                            iChatSizeCalc.SetSizeTextHyperLink(ChatSizeCalc.hyperLinkSave);
                            iChatSizeCalc.SetSizeTransferPercentDefault("99%");
                        }
                        else if (type == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE)
                        {
                            iChatSizeCalc.GetTransferFileImage(record.Message, false);
                            iChatSizeCalc.SetSizeTextHyperLink(ChatSizeCalc.hyperLinkOpen);
                        }
                        break;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the partly measured instance is still returned.
                dorroTra.ExceptionLog.Dump(ex, "Create");
            }
            return iChatSizeCalc;
        }

        /// <summary>
        /// 각 ChatDraw 별로 RowHeight 결정
        /// </summary>
        /// <param name="chatDisplayType"></param>
        /// <returns></returns>

        public int getRowHeight(CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE chatDisplayType)
        {
            try
            {
                // Height is the sum of the vertical parts of each layout. With sizeText.Height 16
                // and sizeName.Height 15: MESSAGE_ME gives 10 + 10 + 16 + 10 + 10 = 56 and
                // MESSAGE_YOU gives 10 + 15 + 6 + 10 + 16 + 10 + 10 = 77. A finished upload with a
                // 170 px thumbnail gives 10 + 4 + 170 + 4 + 10 = 198.
                switch (chatDisplayType)
                {
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DUMMYLINE:
                        // A one-pixel row, matching the 1 x 1 fill ChatDraw paints for it.
                        return 1;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                        return paddingY + paddingY + sizeText.Height + paddingY + paddingY;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                        return paddingY + sizeName.Height + spaceNameAndText + paddingY + sizeText.Height + paddingY + paddingY;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                        // Bar rows: the bar height (text plus 3 px above and below) with paddingY
                        // around it. A 14 px line gives 10 + 3 + 14 + 3 + 10 = 40.
                        return paddingY + spaceBarLineTextPadding + sizeBarLineText.Height + spaceBarLineTextPadding + paddingY;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                        // Picture bubbles use the 4 px image padding; icon bubbles use the same
                        // padding as text.
                        if (transferFileType.Equals("imageFile"))
                        {
                            return paddingY + spaceImagePadding + sizeText.Height + spaceImagePadding + paddingY;
                        }
                        return paddingY + paddingY + sizeText.Height + paddingY + paddingY;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                        if (transferFileType.Equals("imageFile"))
                        {
                            // An upload in progress adds the link line below the bubble: an 8 px
                            // gap plus sizeTextHyperLink.Height.
                            return paddingY + spaceImagePadding + sizeText.Height + spaceImagePadding + spaceImageAndHyperLink + sizeTextHyperLink.Height + paddingY;
                        }
                        return paddingY + paddingY + sizeText.Height + paddingY + spaceImageAndHyperLink + sizeTextHyperLink.Height + paddingY;

                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                        if (transferFileType.Equals("imageFile"))
                        {
                            // Downloads add the name line on top and the link line below. With
                            // name 15, thumbnail 170 and link 15: 10 + 15 + 6 + 4 + 170 + 4 + 8 +
                            // 15 + 10 = 242.
                            return paddingY + sizeName.Height + spaceNameAndText + spaceImagePadding + sizeText.Height + spaceImagePadding + spaceImageAndHyperLink + sizeTextHyperLink.Height + paddingY;
                        }
                        return paddingY + sizeName.Height + spaceNameAndText + paddingY + sizeText.Height + paddingY + spaceImageAndHyperLink + sizeTextHyperLink.Height + paddingY;
                    // Any type without a case here, FILEDOWNLOADCANCEL among them, gets 0.
                    default:
                        return 0;
                }
            }
            catch(Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "getRowHeight");
                // A size that is still null when read, for example sizeText never set, ends here
                // and also yields 0.
                return 0;
            }
        }

        /// <summary>
        /// 카운트와 시간 재 그려보자 ♬
        /// </summary>
        /// <param name="eventArgs"></param>
        /// <param name="startBounds"></param>

        public void ChatDrawCountAndDate(RowCellCustomDrawEventArgs eventArgs, Drawing.Rectangle startBounds)
        {
            try
            {
                Drawing.Rectangle bounds;

                // The badge is skipped when the count string is empty. Otherwise its background
                // bitmap is stretched to axisCountRectangle and the count is centred in axisCount.
                // Both rely on AxisCalc having run for the current type, since the offsets come
                // from those fields.
                if (!unreadCountStr.Equals(""))
                {
                    bounds = startBounds;
                    bounds.Offset(axisCountRectangle.x, axisCountRectangle.y);
                    eventArgs.Graphics.DrawImage(ChatFontInto.read_bgBitMap, bounds.X, bounds.Y, axisCountRectangle.Width, axisCountRectangle.Height);

                    bounds = startBounds;
                    bounds.Offset(axisCount.x, axisCount.y);
                    bounds.Height = axisCount.Height;
                    bounds.Width = axisCount.Width;
                    eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    eventArgs.Cache.DrawString(unreadCountStr, frmIStart.chatCountFont, frmIStart.chatCountBrush, bounds, eventArgs.Appearance.GetStringFormat());
                }

                // The date is always drawn, left-aligned in axisDate. These alignment settings
                // stay on eventArgs.Appearance after the call, and later draws set their own.
                bounds = startBounds;
                bounds.Offset(axisDate.x, axisDate.y);
                bounds.Height = axisDate.Height;
                bounds.Width = axisDate.Width;
                eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                eventArgs.Cache.DrawString(dateStr, frmIStart.chatCountFont, frmIStart.chatCountBrush, bounds, eventArgs.Appearance.GetStringFormat());
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ChatDrawCountAndDate");
            }
        }
        public int GetLinkTextCnt(string strChatText)
        {
            string strChat = strChatText;
            Regex honeyAddressRegex = new Regex(@"http(s)?://([\w+?\.\w+])+([a-zA-Z0-9\~\!\@\#\$\%\^\&amp;\*\(\)_\-\=\+\\\/\?\.\:\;\'\,]*([a-zA-Z0-9\?\#\=\/]){1})?", RegexOptions.IgnoreCase);
            MatchCollection urlMatched = honeyAddressRegex.Matches(strChat);
            return urlMatched.Count;
        }
        public void ConnectionAvailable(string chatMessage, out string urlstring)
        {
                List<string> myLinks = new List<string>();

                string pattern = string.Empty;
                string urls = "";

                pattern += @"([0-9a-z-]+(\.[_0-9a-z-]+)+(:[0-9]{2,4})?\/?)"; //domain
                pattern += @"([\.~_0-9a-z-]+\/?)*";                //file folder
                pattern += @"(\S+\.[_0-9a-z]+\??)?";               //file name
                pattern += @"(\S+[=]\S+)*";                        //get query


                Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Match m = r.Match(chatMessage);
                while (m.Success)
                {
                    if (string.IsNullOrEmpty(m.Groups[0].Value))
                    {
                        m = m.NextMatch();
                        continue;
                    }
                    urls = urls + m.Groups[0].Value + Environment.NewLine;
                    m = m.NextMatch();
                }

                if (string.IsNullOrEmpty(urls))
                {
                    urlstring = "";
                }
                else
                {
                    urlstring = urls;
                }
        }
        /// <summary>
        /// Chat Draw (content의 배경화면과 컨텐츠까지 그린다)
        /// </summary>
        /// <param name="iStart"></param>
        /// <param name="selected"></param>
        /// <param name="chatDisplayType"></param>
        /// <param name="userId"></param>
        /// <param name="thumbNailURI"></param>
        /// <param name="eventArgs"></param>

        public void ChatDraw(CMUC.Form.IStart.FrmIStart iStart, bool selected, CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE chatDisplayType, string userId, string thumbNailURI, RowCellCustomDrawEventArgs eventArgs)
        {
            try
            {
                Drawing.Rectangle bounds;
                // Each part is drawn by copying startBounds and offsetting the copy by that part's
                // axis. startBounds itself is moved only once per row, to the bubble origin.
                Drawing.Rectangle startBounds = eventArgs.Bounds;
                // The layout is rebuilt on every paint, so any size a setter changed since the
                // last paint is picked up here.
                AxisCalc(chatDisplayType);

                switch (chatDisplayType)
                {
                    /// 시작줄
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DUMMYLINE:
                        // The dummy row only gets a 1 x 1 fill at its top-left corner.
                        bounds = startBounds;
                        bounds.Height = 1;
                        bounds.Width = 1;
                        eventArgs.Graphics.FillRectangle(frmIStart.chatBulkBgBrush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                        break;

                    /// 나
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:

                        // Own bubbles are right-aligned; the group spans from the date's left edge
                        // to the tail's right edge. Example: cell width 500, axisDate.x 0 and a
                        // tail ending at 192 give an origin offset of 500 - 192 - 10 = 298 px.
                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE))
                        {
                            int width = (axisTriangle.x + axisTriangle.Width) - axisDate.x;
                            startBounds.Offset((eventArgs.Bounds.Width - width) - paddingX, paddingY);
                        }
                        else
                        {
                            // Other people's bubbles start paddingX in, with the 40 x 40 profile
                            // picture from ImageLoading drawn at the origin.
                            startBounds.Offset(paddingX, paddingY);
                            bounds = startBounds;
                            Drawing.Bitmap profileImage = (Drawing.Bitmap)iStart.m_frmMain.ImageLoading("organizer", thumbNailURI, "");
                            eventArgs.Graphics.DrawImage(profileImage, bounds.X, bounds.Y, photoWidth, photoHeight);
                        }
                        
                        /// 말풍선 Triangle
                        bounds = startBounds;
                        bounds.Offset(axisTriangle.x, axisTriangle.y);

                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE))
                        {
                            eventArgs.Graphics.DrawImage(ChatFontInto.chatting_yellowBitMap, bounds.X, bounds.Y, ChatFontInto.chatting_blueBitMap.Width, ChatFontInto.chatting_blueBitMap.Height);
                        }
                        else
                            eventArgs.Graphics.DrawImage(ChatFontInto.chatting_blueBitMap, bounds.X, bounds.Y, ChatFontInto.chatting_blueBitMap.Width, ChatFontInto.chatting_blueBitMap.Height);

                        /// 사용자 이름
                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE))
                        {
                            // Name and position text for rows that show a sender, each in its own
                            // measured box at the top.
                            bounds = startBounds;
                            bounds.Offset(axisName.x, axisName.y);
                            bounds.Height = axisName.Height;
                            bounds.Width = axisName.Width;
                            eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                            eventArgs.Cache.DrawString(nameStr, frmIStart.chatTextFont, frmIStart.chatTextBrush, bounds, eventArgs.Appearance.GetStringFormat());

                            bounds = startBounds;
                            bounds.Offset(axisLevel.x, axisLevel.y);
                            bounds.Height = axisLevel.Height;
                            bounds.Width = axisLevel.Width;
                            eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                            eventArgs.Cache.DrawString(levelStr, frmIStart.chatTextFont, frmIStart.chatTextBrush, bounds, eventArgs.Appearance.GetStringFormat());
                        }

                        /// 말풍선 Rectangle
                        bounds = startBounds;
                        // Bubble background: one brush for the user's own rows, another for
                        // everyone else's.
                        bounds.Offset(axisTextRectangle.x, axisTextRectangle.y);
                        bounds.Height = axisTextRectangle.Height;
                        bounds.Width = axisTextRectangle.Width;

                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE))
                        {
                            eventArgs.Graphics.FillRectangle(frmIStart.chatTextBgBrushMe, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                        }
                        else
                        {
                            eventArgs.Graphics.FillRectangle(frmIStart.chatTextBgBrushOther, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                        }

                        /// 말풍선 Text
                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU))
                        {
                            // Message text is drawn without wrapping into the box SetSizeText
                            // measured, using the same NoWrap option as the measurement.
                            bounds = startBounds;
                            bounds.Offset(axisText.x, axisText.y);
                            bounds.Height = axisText.Height;
                            bounds.Width = axisText.Width;
                            eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                            System.Drawing.SolidBrush brush = null;

                            System.Drawing.Font font = null;
                            System.String linkText = string.Empty;

                            if (string.IsNullOrEmpty(linkText))
                            {
                                using (System.Drawing.SolidBrush brush1 = new System.Drawing.SolidBrush(frmIStart.chatTextBrush.Color))
                                {
                                    font = frmIStart.chatTextFont;
                                    brush = brush1;
                                    eventArgs.Cache.DrawString(this.textStr, font, brush, bounds, eventArgs.Appearance.GetStringFormat());
                                }
                            }
                            else
                            {
                                System.Drawing.SolidBrush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), frmIStart.chatTextFont.Size, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                                brush = brush2;

                                string[] link = linkText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                                for (int i = 0; i < link.Length; i++)
                                {
                                    if (string.IsNullOrEmpty(link[i]))
                                    {
                                        continue;
                                    }

                                    System.Drawing.SizeF linkwTextSize = eventArgs.Graphics.MeasureString(link[i], font);                                    
                                }
                            }
                        }
                        else
                        {
                            // File rows: a picture is drawn scaled into axisText, while an icon is
                            // drawn at its own size at axisFileIcon with the file text beside it.
                            if (transferFileType.Equals("imageFile"))
                            {
                                bounds = startBounds;
                                bounds.Offset(axisText.x, axisText.y);
                                eventArgs.Graphics.DrawImage(transferImage, bounds.X, bounds.Y, axisText.Width, axisText.Height);
                            }
                            else
                            {
                                bounds = startBounds;
                                bounds.Offset(axisFileIcon.x, axisFileIcon.y);
                                eventArgs.Graphics.DrawImage(transferImage, bounds.X, bounds.Y, axisFileIcon.Width, axisFileIcon.Height);

                                bounds = startBounds;
                                bounds.Offset(axisText.x, axisText.y);
                                bounds.Height = axisText.Height;
                                bounds.Width = axisText.Width;
                                eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                                eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                                eventArgs.Cache.DrawString(textStr, frmIStart.chatTextFont, frmIStart.chatTextBrush, bounds, eventArgs.Appearance.GetStringFormat());
                            }
                        }

                        // Count and date are drawn after the bubble on all six bubble types.
                        ChatDrawCountAndDate(eventArgs, startBounds);

                        /// 파일 전송
                        if ((chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART) ||
                            (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE))
                        {
                            // Link line under the bubble for transfers that offer an action; a
                            // finished upload has none.
                            bounds = startBounds;
                            bounds.Offset(axisTextHyperLink.x, axisTextHyperLink.y);
                            bounds.Height = axisTextHyperLink.Height;
                            bounds.Width = axisTextHyperLink.Width;

                            // The link area is stored relative to the cell by subtracting the
                            // cell's own position.
                            axisTextHyperLinkBounds.X = bounds.X - eventArgs.Bounds.X;
                            axisTextHyperLinkBounds.Width = bounds.Width;
                            axisTextHyperLinkBounds.Y = bounds.Y - eventArgs.Bounds.Y;
                            axisTextHyperLinkBounds.Height = bounds.Height;

                            eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            // Download links always use the link brush. Upload links use it only
                            // while textHyperLinkEnable is set, and the count brush otherwise.
                            if ((textHyperLinkEnable == true) ||
                                (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART) ||
                                (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE))
                            {
                                eventArgs.Cache.DrawString(textHyperLinkStr, frmIStart.chatTextHyperLinkFont, frmIStart.chatTextHyperLinkBrush, bounds, eventArgs.Appearance.GetStringFormat());
                            }
                            else
                            {
                                eventArgs.Cache.DrawString(textHyperLinkStr, frmIStart.chatTextHyperLinkFont, frmIStart.chatCountBrush, bounds, eventArgs.Appearance.GetStringFormat());
                            }

                            // Picture transfers also show a 1 px divider and the file size beside
                            // the link.
                            if (transferFileType.Equals("imageFile"))
                            {
                                bounds = startBounds;
                                bounds.Offset(axisHyperAndDivider.x, axisHyperAndDivider.y);
                                eventArgs.Graphics.FillRectangle(frmIStart.chatDividerByteAndHypeBrush, bounds.X, bounds.Y, axisHyperAndDivider.Width, axisHyperAndDivider.Height);

                                bounds = startBounds;
                                bounds.Offset(axisTextFileByte.x, axisTextFileByte.y);
                                bounds.Height = axisTextFileByte.Height;
                                bounds.Width = axisTextFileByte.Width;
                                eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                                eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                                eventArgs.Cache.DrawString(textFileByteStr, frmIStart.chatTextHyperLinkFont, frmIStart.chatTextPercentBrush, bounds, eventArgs.Appearance.GetStringFormat());
                            }

                            // The percent pair is drawn unless the row is a finished download with
                            // no percent text, and only while axisDividerAndPercent is set. For
                            // downloads, AxisCalc sets it to null whenever the link is not the
                            // cancel label.
                            if ((!string.IsNullOrEmpty(downloadPercentStr)) ||
                                (chatDisplayType != CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE))
                            {
                                if (axisDividerAndPercent != null)
                                {
                                    bounds = startBounds;
                                    bounds.Offset(axisDividerAndPercent.x, axisDividerAndPercent.y);
                                    eventArgs.Graphics.FillRectangle(frmIStart.chatDividerByteAndHypeBrush, bounds.X, bounds.Y, axisDividerAndPercent.Width, axisDividerAndPercent.Height);

                                    bounds = startBounds;
                                    bounds.Offset(axisDownloadPercent.x, axisDownloadPercent.y);
                                    bounds.Height = axisDownloadPercent.Height;
                                    bounds.Width = axisDownloadPercent.Width;
                                    eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                    eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                                    eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                                    eventArgs.Cache.DrawString(downloadPercentStr, frmIStart.chatDownloadPercentFont, frmIStart.chatTextPercentBrush, bounds, eventArgs.Appearance.GetStringFormat());
                                }
                            }
                        }
                        break;

                    /// 회원
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                        // Bar rows: left cap, filled bar, text and right cap, all placed along the
                        // same top edge.
                        startBounds.Offset(paddingX, paddingY);

                        /// friendship : 라인바 ◀
                        bounds = startBounds;
                        eventArgs.Graphics.DrawImage(ChatFontInto.bar_leftBitMap, bounds.X, bounds.Y, axisBarLeft.Width, axisBarLeft.Height);

                        /// friendship : 라인바 (─) 라인
                        bounds = startBounds;
                        bounds.Offset(axisBarLeft.Width, 0);
                        eventArgs.Graphics.FillRectangle(frmIStart.barLineDateBgBrush, bounds.X, bounds.Y, axisBarLine.Width, axisBarLine.Height);

                        /// friendship : 라인바 (─) 텍스트
                        bounds = startBounds;
                        // The text box sits inside the bar, 3 px from its top and bottom.
                        bounds.Offset(axisBarLine.x, axisBarLine.y + spaceBarLineTextPadding);
                        bounds.Width = axisBarLine.Width;
                        bounds.Height = axisBarLine.Height - (spaceBarLineTextPadding * 2);
                        eventArgs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                        eventArgs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                        if (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE)
                        {
                            eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            eventArgs.Cache.DrawString(barLineStr, frmIStart.barLineDateFont, frmIStart.barLineDateBrush, bounds, eventArgs.Appearance.GetStringFormat());
                        }
                        else
                        {
                            // A member line wider than the bar is left-aligned so it starts at the
                            // bar's left edge; a shorter one is centred.
                            if (readBarLineMemberWidth > sizeBarLineText.Width)
                                eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            else
                                eventArgs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                            eventArgs.Cache.DrawString(barLineStr, frmIStart.barLineMemberFont, frmIStart.barLineMemberBrush, bounds, eventArgs.Appearance.GetStringFormat());
                        }

                        /// friendship : 라인바 ▶
                        bounds = startBounds;
                        bounds.Offset(axisBarRight.x, axisBarRight.y);
                        eventArgs.Graphics.DrawImage(ChatFontInto.bar_rightBitMap, bounds.X, bounds.Y, axisBarRight.Width, axisBarRight.Height);

                        break;

                    default:
                        // Unknown types return here, so no selection is drawn for them.
                        return;
                }

                /// 선택 되었을때
                SelectDraw(selected, chatDisplayType, startBounds, eventArgs);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ChatDraw exception");
            }
        }

        /// <summary>
        /// 각 ChatDraw 별로 축 사이즈 계산
        /// </summary>
        /// <param name="chatDisplayType"></param>

        public void AxisCalc(CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE chatDisplayType)
        {
            try
            {
                // Each case creates new AxisInto objects and fills them from the current sizes;
                // every value is an offset from the bubble origin. DUMMYLINE has no case, and each
                // case leaves the axes of other types untouched.
                switch (chatDisplayType)
                {
                    /// 대화 내용 : 나
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                        // Own message, laid out left to right: date column at x 0, bubble after
                        // it, tail on the bubble's right edge. With a 60 x 14 date and 100 x 16
                        // text, the bubble is 120 x 36 at x 64 and the text box starts at (74,
                        // 10). The date's y is 16 + 20 - 14 = 22, so its bottom meets the bubble's
                        // bottom, and the tail is at (184, 8).
                        axisTriangle = new AxisInto();
                        axisTextRectangle = new AxisInto();
                        axisText = new AxisInto();
                        axisDate = new AxisInto();
                        axisCountRectangle = new AxisInto();
                        axisCount = new AxisInto();

                        axisDate.x = 0;
                        axisDate.Width = sizeDate.Width;
                        axisDate.y = sizeText.Height + (spaceTextPadding + spaceTextPadding) - sizeDate.Height;
                        axisDate.Height = sizeDate.Height;

                        // The badge is right-aligned to the date and sits above it. With a 20 x 12
                        // count: x = 0 + 60 - 20 - 4 = 36, width 24, y = 22 - 4 - 12 - 4 = 2,
                        // height 16. The count text is inset 2 px in each direction.
                        axisCountRectangle.x = axisDate.x + axisDate.Width - sizeUnreadCount.Width - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Width = sizeUnreadCount.Width + (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.y = axisDate.y - spaceCountAndDate - sizeUnreadCount.Height - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Height = sizeUnreadCount.Height + (spaceCountPadding + spaceCountPadding);

                        axisCount.x = axisCountRectangle.x + 2;
                        axisCount.Width = sizeUnreadCount.Width;
                        axisCount.y = axisCountRectangle.y + 2;
                        axisCount.Height = sizeUnreadCount.Height;

                        axisTextRectangle.x = sizeDate.Width + spaceCountAndDate;
                        axisTextRectangle.Width = sizeText.Width + (spaceTextPadding + spaceTextPadding);
                        axisTextRectangle.y = 0;
                        axisTextRectangle.Height = sizeText.Height + (spaceTextPadding + spaceTextPadding);

                        axisText.x = axisTextRectangle.x + spaceTextPadding;
                        axisText.Width = sizeText.Width;
                        axisText.y = axisTextRectangle.y + spaceTextPadding;
                        axisText.Height = sizeText.Height;

                        axisTriangle.x = axisTextRectangle.x + axisTextRectangle.Width;
                        axisTriangle.Width = sizeTriangle.Width;
                        axisTriangle.y = axisTextRectangle.y + spaceTriangleHeight;
                        axisTriangle.Height = sizeTriangle.Height;
                        break;

                    /// 대화 내용 : 너
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                        axisTriangle = new AxisInto();
                        axisTextRectangle = new AxisInto();
                        axisText = new AxisInto();
                        axisDate = new AxisInto();
                        axisCountRectangle = new AxisInto();
                        axisCount = new AxisInto();
                        axisName = new AxisInto();
                        axisLevel = new AxisInto();

                        // Others' message: the tail sits right of the photo at x 42, lowered by
                        // the name line, with name and level at the top. The bubble goes under the
                        // name, and the date goes to the bubble's right, bottom-aligned, with the
                        // badge above it sharing its left edge.
                        axisTriangle.x = photoWidth + spacePhotoAndTriangle;
                        axisTriangle.Width = sizeTriangle.Width;
                        axisTriangle.y = sizeName.Height + spaceNameAndText + spaceTriangleHeight;
                        axisTriangle.Height = sizeTriangle.Height;

                        axisName.x = axisTriangle.x + sizeTriangle.Width;
                        axisName.Width = sizeName.Width;
                        axisName.y = 0;
                        axisName.Height = sizeName.Height;

                        axisLevel.x = axisName.x + axisName.Width + spaceNameAndLevel;
                        axisLevel.Width = sizeLevel.Width;
                        axisLevel.y = axisName.y;
                        axisLevel.Height = sizeLevel.Height;

                        axisTextRectangle.x = axisName.x;
                        axisTextRectangle.Width = sizeText.Width + (spaceTextPadding + spaceTextPadding);
                        axisTextRectangle.y = axisName.y + axisName.Height + spaceNameAndText;
                        axisTextRectangle.Height = sizeText.Height + (spaceTextPadding + spaceTextPadding);

                        axisText.x = axisTextRectangle.x + spaceTextPadding;
                        axisText.Width = sizeText.Width;
                        axisText.y = axisTextRectangle.y + spaceTextPadding;
                        axisText.Height = sizeText.Height;

                        axisDate.x = axisTextRectangle.x + axisTextRectangle.Width + spaceCountAndDate;
                        axisDate.Width = sizeDate.Width;
                        axisDate.y = axisTextRectangle.y + axisTextRectangle.Height - sizeDate.Height;
                        axisDate.Height = sizeDate.Height;

                        axisCountRectangle.x = axisDate.x;
                        axisCountRectangle.Width = sizeUnreadCount.Width + (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.y = axisDate.y - spaceCountAndDate - sizeUnreadCount.Height - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Height = sizeUnreadCount.Height + (spaceCountPadding + spaceCountPadding);

                        axisCount.x = axisCountRectangle.x + 2;
                        axisCount.Width = sizeUnreadCount.Width;
                        axisCount.y = axisCountRectangle.y + 2;
                        axisCount.Height = sizeUnreadCount.Height;
                        break;

                    /// 회원
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                        // Bar rows place the left cap, bar and right cap side by side. All three
                        // share the height of the text plus 3 px above and below.
                        axisBarLeft = new AxisInto();
                        axisBarLine = new AxisInto();
                        axisBarRight = new AxisInto();

                        axisBarLeft.x = 0;
                        axisBarLeft.Width = ChatFontInto.bar_leftBitMap.Width;
                        axisBarLeft.y = 0;
                        axisBarLeft.Height = spaceBarLineTextPadding + sizeBarLineText.Height + spaceBarLineTextPadding;

                        axisBarLine.x = axisBarLeft.x + axisBarLeft.Width;
                        axisBarLine.Width = sizeBarLineText.Width;
                        axisBarLine.y = 0;
                        axisBarLine.Height = axisBarLeft.Height;

                        axisBarRight.x = axisBarLine.x + axisBarLine.Width;
                        axisBarRight.Width = ChatFontInto.bar_rightBitMap.Width;
                        axisBarRight.y = 0;
                        axisBarRight.Height = axisBarLeft.Height;
                        break;

                    /// 파일 전송 중
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                        axisTriangle = new AxisInto();
                        axisTextRectangle = new AxisInto();
                        axisText = new AxisInto();
                        axisDate = new AxisInto();
                        axisCountRectangle = new AxisInto();
                        axisCount = new AxisInto();

                        // Own file row, built like an own message. With a picture, the date's
                        // bottom is matched to a bubble padded by 4 px instead of 10.
                        axisDate.x = 0;
                        axisDate.Width = sizeDate.Width;
                        if (transferFileType.Equals("imageFile"))
                            axisDate.y = sizeText.Height + (spaceImagePadding + spaceImagePadding) - sizeDate.Height;
                        else
                            axisDate.y = sizeText.Height + (spaceTextPadding + spaceTextPadding) - sizeDate.Height;
                        axisDate.Height = sizeDate.Height;

                        axisCountRectangle.x = axisDate.x + axisDate.Width - sizeUnreadCount.Width - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Width = sizeUnreadCount.Width + (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.y = axisDate.y - spaceCountAndDate - sizeUnreadCount.Height - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Height = sizeUnreadCount.Height + (spaceCountPadding + spaceCountPadding);

                        axisCount.x = axisCountRectangle.x + 2;
                        axisCount.Width = sizeUnreadCount.Width;
                        axisCount.y = axisCountRectangle.y + 2;
                        axisCount.Height = sizeUnreadCount.Height;

                        if (transferFileType.Equals("imageFile"))
                        {
                            // The bubble starts 4 px right of the badge's right edge, which equals
                            // the date's right edge, so it lands at date width + 4. This holds
                            // even when a zero count leaves the badge at (0,0): x = 60 - 0 - 4 =
                            // 56, plus width 4, is still 60.
                            axisTextRectangle.x = axisCountRectangle.x + axisCountRectangle.Width + spaceCountAndDate;
                            axisTextRectangle.Width = sizeText.Width + spaceImagePadding + spaceImagePadding;
                            axisTextRectangle.y = 0;
                            axisTextRectangle.Height = sizeText.Height + spaceImagePadding + spaceImagePadding;

                            axisText.x = axisTextRectangle.x + spaceImagePadding;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceImagePadding;
                            axisText.Height = sizeText.Height;
                        }
                        else
                        {
                            axisTextRectangle.x = axisCountRectangle.x + axisCountRectangle.Width + spaceCountAndDate;
                            // Icon bubbles hold the icon, a 6 px gap and the text, so width = icon
                            // + 6 + text + 20.
                            axisTextRectangle.Width = transferImage.Width + spaceTextAndMovieIcon + sizeText.Width + (spaceTextPadding + spaceTextPadding);
                            axisTextRectangle.y = 0;
                            axisTextRectangle.Height = sizeText.Height + (spaceTextPadding + spaceTextPadding);

                            axisFileIcon = new AxisInto();
                            axisFileIcon.x = axisTextRectangle.x + spaceTextPadding;
                            axisFileIcon.Width = transferImage.Width;
                            axisFileIcon.y = axisTextRectangle.y + spaceTextPadding;
                            axisFileIcon.Height = transferImage.Height;

                            axisText.x = axisFileIcon.x + axisFileIcon.Width + spaceTextAndMovieIcon;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceTextPadding;
                            axisText.Height = sizeText.Height;
                        }

                        axisTriangle.x = axisTextRectangle.x + axisTextRectangle.Width;
                        axisTriangle.Width = sizeTriangle.Width;
                        axisTriangle.y = axisTextRectangle.y + spaceTriangleHeight;
                        axisTriangle.Height = sizeTriangle.Height;

                        // During an upload the link is right-aligned under the bubble and the
                        // other fields are stacked leftwards from it. For a bubble spanning 64 to
                        // 242 and a 30 px link: link x 212, divider x 212 - 8 - 1 = 203, and a 40
                        // px size text at 203 - 8 - 40 = 155.
                        if (chatDisplayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART)
                        {
                            axisTextHyperLink = new AxisInto();
                            axisTextHyperLink.x = axisTextRectangle.x + axisTextRectangle.Width - sizeTextHyperLink.Width;
                            axisTextHyperLink.Width = sizeTextHyperLink.Width;
                            axisTextHyperLink.y = axisTextRectangle.y + axisTextRectangle.Height + spaceImageAndHyperLink;
                            axisTextHyperLink.Height = sizeTextHyperLink.Height;

                            if (transferFileType.Equals("imageFile"))
                            {
                                axisHyperAndDivider = new AxisInto();
                                axisHyperAndDivider.x = axisTextHyperLink.x - spaceDividerAndHyper - 1;
                                axisHyperAndDivider.Width = 1;
                                axisHyperAndDivider.y = axisTextHyperLink.y;
                                axisHyperAndDivider.Height = axisTextHyperLink.Height;

                                axisTextFileByte = new AxisInto();
                                axisTextFileByte.x = axisHyperAndDivider.x - spaceDividerAndHyper - sizeTextFileByte.Width;
                                axisTextFileByte.Width = sizeTextFileByte.Width;
                                axisTextFileByte.y = axisTextHyperLink.y;
                                axisTextFileByte.Height = axisTextHyperLink.Height;
                            }
                            else
                            {
                                // Without a picture there is no size text, so the file-size axis
                                // is the link axis itself and the percent is placed left of the
                                // link.
                                axisTextFileByte = axisTextHyperLink;
                            }

                            if (!string.IsNullOrEmpty(downloadPercentStr))
                            {
                                axisDividerAndPercent = new AxisInto();
                                axisDividerAndPercent.x = axisTextFileByte.x - spaceDividerAndHyper - 1;
                                axisDividerAndPercent.Width = 1;
                                axisDividerAndPercent.y = axisTextHyperLink.y;
                                axisDividerAndPercent.Height = axisTextHyperLink.Height;

                                axisDownloadPercent = new AxisInto();
                                axisDownloadPercent.x = axisDividerAndPercent.x - spaceDividerAndHyper - sizeDownloadPercent.Width;
                                axisDownloadPercent.Width = sizeDownloadPercent.Width;
                                axisDownloadPercent.y = axisTextHyperLink.y;
                                axisDownloadPercent.Height = axisTextHyperLink.Height;
                            }
                        }
                        break;

                    // Cancelled download: the receiving layout without a size divider, with the
                    // percent pair added right of the link whenever downloadPercentStr has text.
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCANCEL:
                        axisTriangle = new AxisInto();
                        axisTextRectangle = new AxisInto();
                        axisText = new AxisInto();
                        axisDate = new AxisInto();
                        axisCountRectangle = new AxisInto();
                        axisCount = new AxisInto();
                        axisName = new AxisInto();
                        axisLevel = new AxisInto();
                        axisTextHyperLink = new AxisInto();

                        axisTriangle.x = photoWidth + spacePhotoAndTriangle;
                        axisTriangle.Width = sizeTriangle.Width;
                        axisTriangle.y = sizeName.Height + spaceNameAndText + spaceTriangleHeight;
                        axisTriangle.Height = sizeTriangle.Height;

                        axisName.x = axisTriangle.x + sizeTriangle.Width;
                        axisName.Width = sizeName.Width;
                        axisName.y = 0;
                        axisName.Height =sizeName.Height;

                        axisLevel.x = axisName.x + axisName.Width + spaceNameAndLevel;
                        axisLevel.Width = sizeLevel.Width;
                        axisLevel.y = axisName.y;
                        axisLevel.Height = sizeLevel.Height;

                        if (transferFileType.Equals("imageFile"))
                        {
                            axisTextRectangle.x = axisName.x;
                            axisTextRectangle.Width = sizeText.Width + spaceImagePadding + spaceImagePadding;
                            axisTextRectangle.y = axisName.y + axisName.Height + spaceNameAndText;
                            axisTextRectangle.Height = sizeText.Height + spaceImagePadding + spaceImagePadding;

                            axisText.x = axisTextRectangle.x + spaceImagePadding;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceImagePadding;
                            axisText.Height = sizeText.Height;
                        }
                        else
                        {
                            axisTextRectangle.x = axisName.x;
                            axisTextRectangle.Width = transferImage.Width + spaceTextAndMovieIcon + sizeText.Width + (spaceTextPadding + spaceTextPadding);
                            axisTextRectangle.y = axisName.y + axisName.Height + spaceNameAndText;
                            axisTextRectangle.Height = sizeText.Height + (spaceTextPadding + spaceTextPadding);

                            axisFileIcon = new AxisInto();
                            axisFileIcon.x = axisTextRectangle.x + spaceTextPadding;
                            axisFileIcon.Width = transferImage.Width;
                            axisFileIcon.y = axisTextRectangle.y + spaceTextPadding;
                            axisFileIcon.Height = transferImage.Height;

                            axisText.x = axisFileIcon.x + axisFileIcon.Width + spaceTextAndMovieIcon;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceTextPadding;
                            axisText.Height = sizeText.Height;
                        }

                        axisDate.x = axisTextRectangle.x + axisTextRectangle.Width + spaceCountAndDate;
                        axisDate.Width = sizeDate.Width;
                        axisDate.y = axisTextRectangle.y + axisTextRectangle.Height - sizeDate.Height;
                        axisDate.Height = sizeDate.Height;

                        axisCountRectangle.x = axisDate.x;
                        axisCountRectangle.Width = sizeUnreadCount.Width + (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.y = axisDate.y - spaceCountAndDate - sizeUnreadCount.Height - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Height = sizeUnreadCount.Height + (spaceCountPadding + spaceCountPadding);

                        axisCount.x = axisCountRectangle.x + 2;
                        axisCount.Width = sizeUnreadCount.Width;
                        axisCount.y = axisCountRectangle.y + 2;
                        axisCount.Height = sizeUnreadCount.Height;

                        // Incoming transfers put the link under the bubble at its left edge and
                        // add fields rightwards from it.
                        axisTextHyperLink.x = axisTextRectangle.x;
                        axisTextHyperLink.Width = sizeTextHyperLink.Width;
                        axisTextHyperLink.y = axisTextRectangle.y + axisTextRectangle.Height + spaceImageAndHyperLink;
                        axisTextHyperLink.Height = sizeTextHyperLink.Height;

                        axisTextFileByte = axisTextHyperLink;

                        if (!string.IsNullOrEmpty(downloadPercentStr))
                        {
                            axisDividerAndPercent = new AxisInto();
                            axisDividerAndPercent.x = axisTextFileByte.x + axisTextFileByte.Width + spaceDividerAndHyper;
                            axisDividerAndPercent.Width = 1;
                            axisDividerAndPercent.y = axisTextHyperLink.y;
                            axisDividerAndPercent.Height = axisTextHyperLink.Height;

                            axisDownloadPercent = new AxisInto();
                            axisDownloadPercent.x = axisDividerAndPercent.x + axisDividerAndPercent.Width + spaceDividerAndHyper;
                            axisDownloadPercent.Width = sizeDownloadPercent.Width;
                            axisDownloadPercent.y = axisTextHyperLink.y;
                            axisDownloadPercent.Height = axisTextHyperLink.Height;
                        }
                        break;

                    // Incoming transfer, in progress or finished: the same left-side layout as
                    // MESSAGE_YOU with a link row under the bubble. A picture adds a divider and
                    // the file size right of the link.
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                    case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                        axisTriangle = new AxisInto();
                        axisTextRectangle = new AxisInto();
                        axisText = new AxisInto();
                        axisDate = new AxisInto();
                        axisCountRectangle = new AxisInto();
                        axisCount = new AxisInto();
                        axisName = new AxisInto();
                        axisLevel = new AxisInto();
                        axisTextHyperLink = new AxisInto();

                        axisTriangle.x = photoWidth + spacePhotoAndTriangle;
                        axisTriangle.Width = sizeTriangle.Width;
                        axisTriangle.y = sizeName.Height + spaceNameAndText + spaceTriangleHeight;
                        axisTriangle.Height = sizeTriangle.Height;

                        axisName.x = axisTriangle.x + sizeTriangle.Width;
                        axisName.Width = sizeName.Width;
                        axisName.y = 0;
                        axisName.Height = sizeName.Height;

                        axisLevel.x = axisName.x + axisName.Width + spaceNameAndLevel;
                        axisLevel.Width = sizeLevel.Width;
                        axisLevel.y = axisName.y;
                        axisLevel.Height = sizeLevel.Height;

                        if (transferFileType.Equals("imageFile"))
                        {
                            axisTextRectangle.x = axisName.x;
                            axisTextRectangle.Width = sizeText.Width + spaceImagePadding + spaceImagePadding;
                            axisTextRectangle.y = axisName.y + axisName.Height + spaceNameAndText;
                            axisTextRectangle.Height = sizeText.Height + spaceImagePadding + spaceImagePadding;

                            axisText.x = axisTextRectangle.x + spaceImagePadding;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceImagePadding;
                            axisText.Height = sizeText.Height;
                        }
                        else
                        {
                            axisTextRectangle.x = axisName.x;
                            axisTextRectangle.Width = transferImage.Width + spaceTextAndMovieIcon + sizeText.Width + (spaceTextPadding + spaceTextPadding);
                            axisTextRectangle.y = axisName.y + axisName.Height + spaceNameAndText;
                            axisTextRectangle.Height = sizeText.Height + (spaceTextPadding + spaceTextPadding);

                            axisFileIcon = new AxisInto();
                            axisFileIcon.x = axisTextRectangle.x + spaceTextPadding;
                            axisFileIcon.Width = transferImage.Width;
                            axisFileIcon.y = axisTextRectangle.y + spaceTextPadding;
                            axisFileIcon.Height = transferImage.Height;

                            axisText.x = axisFileIcon.x + axisFileIcon.Width + spaceTextAndMovieIcon;
                            axisText.Width = sizeText.Width;
                            axisText.y = axisTextRectangle.y + spaceTextPadding;
                            axisText.Height = sizeText.Height;
                        }

                        axisDate.x = axisTextRectangle.x + axisTextRectangle.Width + spaceCountAndDate;
                        axisDate.Width = sizeDate.Width;
                        axisDate.y = axisTextRectangle.y + axisTextRectangle.Height - sizeDate.Height;
                        axisDate.Height = sizeDate.Height;

                        axisCountRectangle.x = axisDate.x;
                        axisCountRectangle.Width = sizeUnreadCount.Width + (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.y = axisDate.y - spaceCountAndDate - sizeUnreadCount.Height - (spaceCountPadding + spaceCountPadding);
                        axisCountRectangle.Height = sizeUnreadCount.Height + (spaceCountPadding + spaceCountPadding);

                        axisCount.x = axisCountRectangle.x + 2;
                        axisCount.Width = sizeUnreadCount.Width;
                        axisCount.y = axisCountRectangle.y + 2;
                        axisCount.Height = sizeUnreadCount.Height;

                        axisTextHyperLink.x = axisTextRectangle.x;
                        axisTextHyperLink.Width = sizeTextHyperLink.Width;
                        axisTextHyperLink.y = axisTextRectangle.y + axisTextRectangle.Height + spaceImageAndHyperLink;
                        axisTextHyperLink.Height = sizeTextHyperLink.Height;

                        if (transferFileType.Equals("imageFile"))
                        {
                            axisHyperAndDivider = new AxisInto();
                            axisHyperAndDivider.x = axisTextHyperLink.x + axisTextHyperLink.Width + spaceDividerAndHyper;
                            axisHyperAndDivider.Width = 1;
                            axisHyperAndDivider.y = axisTextHyperLink.y;
                            axisHyperAndDivider.Height = axisTextHyperLink.Height;

                            axisTextFileByte = new AxisInto();
                            axisTextFileByte.x = axisHyperAndDivider.x + axisHyperAndDivider.Width + spaceDividerAndHyper;
                            axisTextFileByte.Width = sizeTextFileByte.Width;
                            axisTextFileByte.y = axisTextHyperLink.y;
                            axisTextFileByte.Height = axisTextHyperLink.Height;
                        }
                        else
                        {
                            axisTextFileByte = axisTextHyperLink;
                        }

                        // The percent pair is laid out only while the link reads as the localized
                        // cancel label, which SetSizeTransferPercent sets. Otherwise
                        // axisDividerAndPercent is cleared so ChatDraw skips it.
                        if (textHyperLinkStr.Equals(hyperLinkCancel))
                        {
                            axisDividerAndPercent = new AxisInto();
                            axisDividerAndPercent.x = axisTextFileByte.x + axisTextFileByte.Width + spaceDividerAndHyper;
                            axisDividerAndPercent.Width = 1;
                            axisDividerAndPercent.y = axisTextHyperLink.y;
                            axisDividerAndPercent.Height = axisTextHyperLink.Height;

                            axisDownloadPercent = new AxisInto();
                            axisDownloadPercent.x = axisDividerAndPercent.x + axisDividerAndPercent.Width + spaceDividerAndHyper;
                            axisDownloadPercent.Width = sizeDownloadPercent.Width;
                            axisDownloadPercent.y = axisTextHyperLink.y;
                            axisDownloadPercent.Height = axisTextHyperLink.Height;
                        }
                        else
                        {
                            axisDividerAndPercent = null;
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "AxisCalc");                
            }
        }

        /// <summary>
        /// ChatSizeCalc class public method
        /// </summary>

        public void SetSizeName(string userId, string str)
        {
            // Every measuring setter locks ChatFontInto.Cache because it first sets alignment and
            // wrapping on the shared ChatFontInto.appearance, then measures with its string
            // format. Names wrap at 300 px, and each size is rounded up, so a measured 52.3
            // becomes 53 and the text is not clipped.
            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                this.userId = userId;
                nameStr = str;
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(nameStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), 300);

                sizeName = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizePosition(string str)
        {
            // Same steps as SetSizeName, for the position text drawn next to the name.
            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                levelStr = str;
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(levelStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), 300);

                sizeLevel = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        /// <summary>
        /// Updates only the count text. A zero count also clears the badge size, while a nonzero
        /// count keeps whatever sizeUnreadCount was last measured.
        /// </summary>
        public void SetUnreadCount(int unreadCount)
        {
            if (unreadCount == 0)
            {
                unreadCountStr = "";
                sizeUnreadCount = new SizeInto(0, 0);
            }
            else
                unreadCountStr = unreadCount.ToString();
        }

        public void SetSizeUnreadCount(int unreadCount)
        {
            lock (ChatFontInto.Cache)
            {
                if (unreadCount == 0)
                {
                    unreadCountStr = "";
                    sizeUnreadCount = new SizeInto(0, 0);
                    return;
                }
                else
                    unreadCountStr = unreadCount.ToString();

                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                // The badge is sized from "333", not from the real count, so 5 and 120 get the
                // same badge width and the layout need not change as the count drops.
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize("333", frmIStart.chatCountFont, ChatFontInto.appearance.GetStringFormat(), 300);

                sizeUnreadCount = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeDate(string str)
        {
            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                // The stored and measured date is the string
                // UceLibrary.ConvertLocalTimeFromUTCUsingAM returns for the record's value.
                dateStr = UceLibrary.ConvertLocalTimeFromUTCUsingAM(str);
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(dateStr, frmIStart.chatCountFont, ChatFontInto.appearance.GetStringFormat(), 300);

                sizeDate = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeText(int width, CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE displayType, string str)
        {
            int rectanleWidth;

            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                this.textStr = str;

                /// 말풍선 최대 글자수는 contents width - 말꼬리 width - date width - margin
                rectanleWidth = bothSideMargin + (spaceTextPadding + spaceTextPadding) + sizeTriangle.Width + spaceCountAndDate + sizeDate.Width + (paddingX + paddingY);
                if (displayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU)
                {
                    rectanleWidth += photoWidth + spacePhotoAndTriangle;
                }

                System.Drawing.SizeF measuredTextSize;

                // When less than 21 px is left, 21 is used instead, so the measurement still gets
                // a positive width.
                if (width - rectanleWidth < rectangleMinWidth)
                {
                    measuredTextSize = ChatFontInto.Cache.CalcTextSize(textStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), rectangleMinWidth);
                }
                else
                {
                    measuredTextSize = ChatFontInto.Cache.CalcTextSize(textStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), width - rectanleWidth);
                }

                sizeText = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        /// 파일 전송에서 전송취소 링크만 남기고 다른건 지운 체 보여
        public void SetTextHyperLinkToggle(bool isEnable)
        {
            // Only changes which brush draws the upload link; nothing is remeasured.
            textHyperLinkEnable = isEnable;
        }

        public void SetSizeTextHyperLink(string str)
        {
            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                textHyperLinkStr = str;
                // Measured against 1000 px, so a link label is measured on one line.
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(textHyperLinkStr, frmIStart.chatTextHyperLinkFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                sizeTextHyperLink = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeTransferPercentDefault(string str)
        {
            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // Measures the placeholder only to size the percent field, and clears the shown
                // percent.
                downloadPercentStr = "";
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(str, frmIStart.chatDownloadPercentFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                sizeDownloadPercent = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeTransferPercent(long fileSize, long downloadSize, bool isUpload = false)
        {
            // The percent is cleared first, so every early return leaves no percent shown. That
            // covers an empty file (which also avoids division by zero), a finished transfer, and
            // a download that has not started; uploads at 0 bytes still get 0%.
            downloadPercentStr = "";

            if (fileSize == 0)
                return;

            if (fileSize == downloadSize)
                return;

            if (isUpload == false && downloadSize == 0)
                return;

            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // A running transfer switches the link to the cancel label and remeasures it.
                // sizeDownloadPercent keeps the width measured earlier.
                textHyperLinkStr = hyperLinkCancel;
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(textHyperLinkStr, frmIStart.chatTextHyperLinkFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                sizeTextHyperLink = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }

            // Whole percent, truncated: 1,536 of 4,096 bytes gives 153,600 / 4,096 = 37%. The
            // multiplication is done in long.
            downloadPercentStr = ((downloadSize * 100) / fileSize).ToString() + "%";
        }

        public void SetSizeBarLineDate(int width, string str)
        {
            int centerWidth;

            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                barLineStr = str;
                // Only the measured height is kept; the width is replaced by the bar width below.
                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(barLineStr, frmIStart.barLineDateFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                // The caps and padding are subtracted from the width. With 10 px caps, a 600 px
                // grid gives 600 - 40 = 560 px, and any grid of 340 or less gives 300 px.
                centerWidth = (paddingX + paddingY) + ChatFontInto.bar_leftBitMap.Width + ChatFontInto.bar_rightBitMap.Width;

                if (width > barLineTextRectangleDefault)
                {
                    measuredTextSize.Width = width - centerWidth;
                }
                else
                {
                    measuredTextSize.Width = barLineTextRectangleDefault - centerWidth;
                }

                sizeBarLineText = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeBarLineMember(int width, string str)
        {
            int centerWidth;

            lock (ChatFontInto.Cache)
            {
                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                barLineStr = str;

                try
                {
                    System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(barLineStr, frmIStart.barLineMemberFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                    // The unwrapped text width is saved for ChatDraw's alignment choice before the
                    // width is replaced by the bar width, as in SetSizeBarLineDate.
                    readBarLineMemberWidth = (int)Math.Ceiling(measuredTextSize.Width);

                    centerWidth = (paddingX + paddingY) + ChatFontInto.bar_leftBitMap.Width + ChatFontInto.bar_rightBitMap.Width;

                    if (width > barLineTextRectangleDefault)
                    {
                        measuredTextSize.Width = width - centerWidth;
                    }
                    else
                    {
                        measuredTextSize.Width = barLineTextRectangleDefault - centerWidth;
                    }
                    
                    sizeBarLineText = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
                }
                catch(Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "SetSizeBarLineMember");                
                }
            }
        }

        public enum FILE_EXT_TYPE
        {
            IMAGE = 0,
            MOVIE,
            OTHER
        }

        /// <summary>
        /// Classifies a file by extension, compared in upper case so ".Jpg" counts as an image. A
        /// name without an extension makes Path.GetExtension return an empty string, which falls to
        /// OTHER.
        /// </summary>
        public static FILE_EXT_TYPE GetImageExtension(string fileURI)
        {
            string extType = Path.GetExtension(fileURI);

            switch (extType.ToUpper())
            {
                case ".BMP":
                case ".JPG":
                case ".JPEG":
                case ".GIF":
                case ".PNG":
                case ".TIF":
                case ".TIFF":
                    return FILE_EXT_TYPE.IMAGE;

                case ".MP4":
                case ".MKV":
                case ".MPG":
                case ".MPEG":
                case ".MPE":
                case ".AVI":
                case ".WMV":
                case ".ASF":
                case ".ASX":
                case ".MOV":
                case ".FLV":
                case ".RM":
                case ".3GP":
                case ".SKM":
                    return FILE_EXT_TYPE.MOVIE;
                default:
                    return FILE_EXT_TYPE.OTHER;
            }
        }
        private string GetImageExtensionString(string fileURI)
        {
            // Turns the extension class into the strings GetTransferFileImage compares against.
            switch(GetImageExtension(fileURI))
            {
                case FILE_EXT_TYPE.IMAGE:
                    return "image";
   
                case FILE_EXT_TYPE.MOVIE:
                    return "mov";
                
                default:
                    return "file";
            }
        }

        public void getTransferFileImage(Stream stream)
        {
            try
            {
                transferFileType = "imageFile";
                // Copying the decoded image into a new Bitmap at full size, with no scaling, lets
                // the picture outlive the stream, which GDI+ otherwise needs kept open.
                transferImage = new Drawing.Bitmap(Drawing.Image.FromStream(stream));
            }
            catch(Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "getTransferFileImage");           
            }
        }

        public void GetTransferFileImage(string fileName, bool isDirectLoading = false)
        {
            
            string extType = GetImageExtensionString(fileName);
            // If fileName is already an absolute path, Path.Combine returns it unchanged;
            // otherwise it is taken under UceLibrary.GetRootFileFolder().
            string filePath = Path.Combine(CMUC.Class.Lib.UceLibrary.GetRootFileFolder(), fileName);

            if (extType.Equals("image"))
            {
                try
                {
                    //BRAVOLIA-13212 현재 폴더에 보낸 이미지 파일이 없으면 해상도 변경에 따른 error가 나기 때문에
                    //파일 체크하여 없으면 catch 되서 이미지 해상도에 영향 받기 때문에 파일 체크 함수 수정함.
                    if (isDirectLoading)
                    {
                        // Only a direct load of an existing file yields the picture itself. Every
                        // other image case falls through to the generic picture icon with
                        // transferFileType "imageIcon".
                        if (File.Exists(filePath))
                        {
                            transferFileType = "imageFile";
                            Drawing.Bitmap bitmap = new Drawing.Bitmap(filePath);
                            
                            int width;
                            int height;

                            SetImageSizeCalc(bitmap.Size, out width, out height);
                            // A scaled copy is kept and the loaded bitmap is disposed, which also
                            // releases the file that GDI+ holds open for a bitmap loaded from a
                            // path.
                            transferImage = new Drawing.Bitmap(bitmap, width, height);
                            bitmap.Dispose();

                            if (transferImage != null)
                                return;
                        }
                    }

                    transferFileType = "imageIcon";
                    transferImage = CMUC.Properties.Resources.file_img;
                }
                catch(Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "GetTransferFileImage #1");           
                }
            }
            else
            {
                try
                {
                    // Non-image files get the movie icon or the file icon from the resources,
                    // chosen by extension.
                    if (extType.Equals("mov"))
                    {
                        transferFileType = "mov";
                        transferImage = CMUC.Properties.Resources.movie_icon;
                       
                    }
                    else
                    {
                        transferFileType = "file";
                        transferImage = CMUC.Properties.Resources.file_icon;
                    }
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "GetTransferFileImage #2"); 
                }
            }
        }

        public static Drawing.Bitmap GetImageByName(string imageName)
        {
            // Looks up an object by name in this assembly's Properties.Resources, using a new
            // ResourceManager on each call, and casts it to Bitmap. A name with no resource gives
            // null.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            string resName = asm.GetName().Name + ".Properties.Resources";

            var rm = new System.Resources.ResourceManager(resName, asm);

            return (Drawing.Bitmap)rm.GetObject(imageName);
        }

        public void GetTransferImageLoading(string fileFullName, Drawing.Bitmap bitmap)
        {
            try
            {
                // The file is used only to read its length for the size text. A missing file
                // throws from Length and the error is logged.
                FileInfo info = new FileInfo(fileFullName);
                if (info == null)
                    return;

                // SetImageSize sets sizeText to the scaled size, and the bitmap is then copied at
                // that size.
                SetImageSize(bitmap, info.Length);

                transferFileType = "imageFile";
                transferImage = new Drawing.Bitmap(bitmap, sizeText.Width, sizeText.Height);
            }
            catch(Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "GetTransferImageLoading");           
            }
        }

        public void SetImageSizeCalc(Drawing.Size imageSize, out int width, out int height)
        {
            // Fits an image into 170 x 170 keeping its aspect, using integer percentages and
            // scaling by the smaller one. For 400 x 200: width 42%, height 85%, giving 170 x (200
            // * 42 / 100 = 84). For 10 x 300: width 1700%, height 56%, giving height 170 and width
            // 10 * 56 / 100 = 5, raised to 25. An image already inside the box only has a short
            // side raised to 25.
            if ((imageSize.Width > chatImageMaxWidth) || (imageSize.Height > chatImageMaxtHeight))
            {
                int width_percent;
                int height_percent;

                width_percent = (chatImageMaxWidth * 100) / imageSize.Width;
                height_percent = (chatImageMaxtHeight * 100) / imageSize.Height;

                if (width_percent > height_percent)
                {
                    width = (imageSize.Width * height_percent) / 100;
                    height = chatImageMaxtHeight;

                    if (width < chatImageMinWidth)
                    {
                        width = chatImageMinWidth;
                    }
                }
                else
                {
                    width = chatImageMaxWidth;
                    height = (imageSize.Height * width_percent) / 100;

                    if (height < chatImageMintHeight)
                    {
                        height = chatImageMintHeight;
                    }
                }
            }
            else
            {
                width = imageSize.Width;
                height = imageSize.Height;

                if (width < chatImageMinWidth)
                {
                    width = chatImageMinWidth;
                }
                if (height < chatImageMintHeight)
                {
                    height = chatImageMintHeight;
                }
            }
        }

        public void SetImageSize(Drawing.Bitmap image, long fileSize)
        {
            lock (ChatFontInto.Cache)
            {
                // Picture rows have no bubble text. sizeText becomes the scaled picture size, and
                // the file size text is measured with the text font for the size field.
                textStr = "";
                int width;
                int height;

                SetImageSizeCalc(image.Size, out width, out height);

                sizeText = new SizeInto(width, height);

                textFileByteStr = UceLibrary.GetFileSize(fileSize);

                ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                System.Drawing.SizeF measuredTextSize = ChatFontInto.Cache.CalcTextSize(textFileByteStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), 1000);

                sizeTextFileByte = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
            }
        }

        public void SetSizeDownloadFile(CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE displayType, int width, string fileName, long fileSize, string hyperLink)
        {
            int rectanleWidth;

            lock (ChatFontInto.Cache)
            {
                try
                {
                    // The file name and hyperlink are stored before the branch, so both pictures
                    // and icons keep them.
                    transferHyperLink = hyperLink;
                    transferFileName = fileName;

                    // Pictures are sized by SetImageSize and the method returns early.
                    if (transferFileType.Equals("imageFile"))
                    {
                        SetImageSize(transferImage, fileSize);
                        return;
                    }

                    // Icon rows show the name and, on a second line, the file size in brackets.
                    textStr = fileName + "\n" + "(" + UceLibrary.GetFileSize(fileSize) + ")";

                    ChatFontInto.appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    ChatFontInto.appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                    ChatFontInto.appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                    // Same width budget as SetSizeText plus the icon width and its 6 px gap, since
                    // the icon shares the bubble with the text.
                    rectanleWidth = bothSideMargin + (spaceTextPadding + spaceTextPadding) + sizeTriangle.Width + spaceCountAndDate + sizeDate.Width + (paddingX + paddingY) + transferImage.Width + spaceTextAndMovieIcon;
                    if (displayType == CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU)
                    {
                        rectanleWidth += photoWidth + spacePhotoAndTriangle;
                    }

                    System.Drawing.SizeF measuredTextSize;

                    if (width - rectanleWidth < rectangleMinWidth)
                    {
                        measuredTextSize = ChatFontInto.Cache.CalcTextSize(textStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), rectangleMinWidth);
                    }
                    else
                    {
                        measuredTextSize = ChatFontInto.Cache.CalcTextSize(textStr, frmIStart.chatTextFont, ChatFontInto.appearance.GetStringFormat(), width - rectanleWidth);
                    }

                    sizeText = new SizeInto((int)Math.Ceiling(measuredTextSize.Width), (int)Math.Ceiling(measuredTextSize.Height));
                }
                catch(Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "SetSizeDownloadFile");                    
                }
            }
        }

        public void SelectDraw(bool selected, CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE chatDisplayType, Drawing.Rectangle startBounds, RowCellCustomDrawEventArgs eventArgs)
        {
            // Nothing is drawn for an unselected row.
            if (selected == false) return;

            // The band is built from the already shifted startBounds and raised by 5 px. With the
            // MESSAGE_ME example from AxisCalc and an 8 px tail: height 22 + 14 + 10 = 46 and
            // width 184 + 8 - 0 = 192.
            Drawing.Rectangle bounds = startBounds;
            switch (chatDisplayType)
            {
                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                    bounds.Offset(0, -5);
                    bounds.Height = axisDate.y + axisDate.Height + paddingY;
                    bounds.Width = (axisTriangle.x + axisTriangle.Width) - axisDate.x;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                    bounds.Offset(axisTriangle.x, -5);
                    bounds.Height = axisDate.y + axisDate.Height + paddingY;
                    bounds.Width = (axisDate.x + axisDate.Width) - axisTriangle.x;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                    bounds.Offset(0, -5);
                    // Transfers with a link line extend the band down to the bottom of the link
                    // plus paddingY.
                    bounds.Height = axisTextHyperLink.y + axisTextHyperLink.Height + paddingY;
                    bounds.Width = (axisTriangle.x + axisTriangle.Width) - axisDate.x;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCANCEL:
                    bounds.Offset(0, -5);
                    bounds.Height = axisDate.y + axisDate.Height + paddingY;
                    bounds.Width = (axisTriangle.x + axisTriangle.Width) - axisDate.x;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                    // Left-side rows start the band at the tail, leaving out the photo, and end it
                    // at the date's right edge.
                    bounds.Offset(axisTriangle.x, -5);
                    bounds.Height = axisTextHyperLink.y + axisTextHyperLink.Height + paddingY;
                    bounds.Width = (axisDate.x + axisDate.Width) - axisTriangle.x;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                    // Bar rows cover the whole bar from the left cap to the right cap, with no
                    // vertical shift.
                    bounds.Height = axisBarLeft.y + axisBarLeft.Height;
                    bounds.Width = axisBarRight.x + axisBarRight.Width;
                    break;

                case CMUC.Form.IStart.FrmIStart.ENUM_CHAT_DISPLAY_TYPE.DUMMYLINE:
                default:
                    return;
            }

            // The band is filled after the row's content, so it is painted over that content.
            eventArgs.Graphics.FillRectangle(frmIStart.chatSelectedBgBrush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }
    }
}
