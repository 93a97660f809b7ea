/*
 * Moves call video between RTP and FFmpeg in both directions. On receive, GetRtpReceivePacket
 * keeps only packets for the current session and strips the RTP header. It rebuilds
 * start-code-delimited NAL units from single, aggregated and fragmented payloads in the shared
 * appendBuffer, and hands the collected bytes to decodeBuffer when the marker bit arrives.
 * decodeBuffer decodes, scales to a fixed 352x288 RGB bitmap and passes it to videoImage. On send,
 * the SendRtpPacket_DoWork1 loop reads the camera or a substitute image, Write turns each frame
 * into I420 planes, and EncodeFrame encodes it, splits the output at start codes and sends each
 * unit through m_frmMain.callControler. appendBuffer and appendBufferSize persist between packets,
 * so packets of one frame must be fed in order.
 */
using CallService;
using CMUC.Common;
using CMUC.Form.Main;
using CMUC.Net.ChatFile;
using CMUC.NexusSipLib.SessionService;
using CMUCPresence;
using DirectShowLib;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using FFmpeg.AutoGen;
using nexusXMPP;
using dorroTra;
using NexusSipLib;
using OpenCvSharp;
using OpenCvSharp.UserInterface;
using RemoteClientController;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Interop.Plantronics;

using System.Xml.Linq;


namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {        
        /// <summary>
        /// Call index used by WritePacket; SendRtpPacket_DoWork1 sets it from the current session
        /// before the capture loop starts. Write and EncodeFrame take their own callIdx parameter,
        /// which hides this field inside them.
        /// </summary>
        private static int callIdx = 0;

        /// <summary>
        /// Plain property bag implementing the COMContact interop interface; it has no logic of its
        /// own.
        /// </summary>
        private class Contact : Interop.Plantronics.COMContact
        {
            public string Email { get; set; }
            public string FriendlyName { get; set; }
            public string HomePhone { get; set; }
            public int Id { get; set; }
            public string MobilePhone { get; set; }
            public string Name { get; set; }
            public string Phone { get; set; }
            public string SipUri { get; set; }
            public string WorkPhone { get; set; }
        }

        /// <summary>
        /// Variant of the receive path that decodes parameter types 7 and 8 and each completed
        /// fragment series immediately, instead of waiting for the RTP marker as
        /// GetRtpReceivePacket does. It also does no session filtering.
        /// </summary>
        unsafe private void GetRtpReceivePacket_Back(uaRtpReceiveEv evtData)
        {
            try
            {
                // Copies the unmanaged packet into managed memory so the parsing below works on a
                // byte array.
                byte[] rtpPacket = new byte[evtData.length];
                Marshal.Copy(evtData.buffer, rtpPacket, 0, evtData.length);

                // The parsed header bits go into shared fields only. The branching below uses
                // evtData.marker, not this parsed marker.
                version = rtpPacket[0] >> 6;
                padding = (byte)((rtpPacket[0] >> 5) & 0x1);
                extension = (byte)((rtpPacket[0] >> 4) & 0x1);
                csrc_count = (int)(rtpPacket[0] & 0x1f);
                marker = (rtpPacket[1] >> 7) == 1 ? true : false;
                payload_type = rtpPacket[1] & 0x7f;

                // Room for the payload after the RTP header plus a 4-byte start code in front.
                // With rtpHeaderSize 12, a 1200-byte packet gives a 1192-byte payload, with the
                // payload's own first byte at index 4.
                payload = new byte[rtpPacket.Length + 4 - rtpHeaderSize];

                payload[0] = 0x00;
                payload[1] = 0x00;
                payload[2] = 0x00;
                payload[3] = 0x01;

                Array.Copy(rtpPacket, rtpHeaderSize, payload, 4, rtpPacket.Length - rtpHeaderSize);

                // The low 5 bits of the first payload byte pick the branch: 7 or 8 decode alone,
                // 0x18 holds several length-prefixed units, 0x1C is one fragment of a larger unit,
                // and anything else is a single unit.
                int NalHeadType = payload[4] & 0x1F;

                if (NalHeadType == 0x07 || NalHeadType == 0x08)
                {
                    decodeBuffer(payload, payload.Length);
                }
                else if (NalHeadType == 0x18)
                {
                    // Aggregated layout after the start code: byte 4 is the aggregation header,
                    // then each unit is a 2-byte big-endian length followed by that many bytes.
                    // Example: bytes 5 and 6 of 0x00 0x0A give a first unit of 10 bytes at offsets
                    // 7 to 16.
                    int offset = 0x07;
                    int length = (payload[0x06] | (payload[5] << 0x08));

                    Array.Clear(appendBuffer, 0, appendBuffer.Length);
                    appendBufferSize = 0;

                    while (true)
                    {
                        if (offset > payload.Length) break;
                        if (appendBufferSize == 0)
                        {
                            appendBuffer[0] = 0x00;
                            appendBuffer[1] = 0x00;
                            appendBuffer[2] = 0x00;
                            appendBuffer[3] = 0x01;
                        }

                        // Each unit is copied 4 bytes past the current end, leaving room for the
                        // start code already written there. Continuing the example, 10 bytes land
                        // at 4 to 13 and appendBufferSize becomes 14.
                        Array.Copy(payload, offset, appendBuffer, appendBufferSize + 4, length);
                        appendBufferSize += length + 4;

                        // Writes the start code that separates this unit from the next. After the
                        // last unit it lies past appendBufferSize, so decodeBuffer never sees it.
                        appendBuffer[appendBufferSize + 0x00] = 0x00;
                        appendBuffer[appendBufferSize + 0x01] = 0x00;
                        appendBuffer[appendBufferSize + 0x02] = 0x00;
                        appendBuffer[appendBufferSize + 0x03] = 0x01;

                        // Skips the unit and the next 2-byte length. In the example offset goes
                        // from 7 to 19, and the next length is read from bytes 17 and 18.
                        offset += length + 2;
                        if (offset >= payload.Length) break;
                        length = (payload[offset - 1] | (payload[offset - 2] << 0x08));
                    }

                    decodeBuffer(appendBuffer, appendBufferSize);
                }
                else if (NalHeadType == 0x1C)
                {
                    // Bytes 4 and 5 are the fragment indicator and fragment header. Turning byte 5
                    // into an 8-character binary string puts its top bit in S and its next bit in
                    // E, the same start and end flags EncodeFrame sets with 0x80 and 0x40.
                    char[] nalHeaderFU = Convert.ToString(payload[4], 2).PadLeft(8, '0').ToArray();
                    char[] nalHeaderOpt = Convert.ToString(payload[5], 2).PadLeft(8, '0').ToArray();

                    char S = nalHeaderOpt[0];
                    char E = nalHeaderOpt[1];
                    int nalType = payload[5] & 0x1F;



                    if (S == '1') // Start
                    {
                        // A start fragment discards any partial unit and begins a fresh one at
                        // index 0.
                        Array.Clear(appendBuffer, 0, appendBuffer.Length);
                        appendBufferSize = 0;


                        // Rebuilds the original unit header from the indicator's top three bits
                        // and the header's type bits. Example: indicator 0x7C and header 0x85 give
                        // 0x60 | 0x05 = 0x65.
                        byte tmpNalHeader = Convert.ToByte(((payload[5] & 0x1F) | (payload[4] & 0x80)) | (payload[4] & 0x60));

                        appendBuffer[0] = 0x00;
                        appendBuffer[1] = 0x00;
                        appendBuffer[2] = 0x00;
                        appendBuffer[3] = 0x01;

                        appendBuffer[4] = tmpNalHeader;
                        // Skips the start code and both fragment bytes (0 to 5) and appends the
                        // fragment data after the rebuilt header at index 4.
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize + 5, payload.Length - 6);
                        appendBufferSize += (payload.Length - 6) + 5;
                    }
                    else if (E == '1') // End
                    {
                        // End and middle fragments carry no start code of their own; only their
                        // data from index 6 on is appended.
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize, payload.Length - 6);
                        appendBufferSize += payload.Length - 6;
                        decodeBuffer(appendBuffer, appendBufferSize);
                        Array.Clear(appendBuffer, 0, appendBuffer.Length);
                        appendBufferSize = 0;
                    }
                    else // Between
                    {
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize, payload.Length - 6);
                        appendBufferSize += payload.Length - 6;
                    }
                }
                else
                {
                    // A single unit that arrives with the marker set and nothing buffered is
                    // decoded directly. Otherwise it is appended, start code included, until the
                    // marker closes the frame.
                    if (appendBufferSize == 0 && evtData.marker == RvBool.RV_YES)
                    {
                        decodeBuffer(payload, payload.Length);
                    }
                    else
                    {
                        Array.Copy(payload, 0, appendBuffer, appendBufferSize, payload.Length);
                        appendBufferSize += payload.Length;

                        if (evtData.marker == RvBool.RV_YES)
                        {
                            decodeBuffer(appendBuffer, appendBufferSize);
                            Array.Clear(appendBuffer, 0, appendBuffer.Length);
                            appendBufferSize = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LOG.Error("GetRtpReceivePacket Exception - " + e.Message);
            }
        }


        /// <summary>
        /// Active receive path. It ignores packets when there is no current session or the call
        /// index differs, so video from another call never reaches the decoder.
        /// </summary>
        unsafe private void GetRtpReceivePacket(uaRtpReceiveEv evtData)
        {
            try
            {
                if (SessionCurrent == null || evtData.callIndex != SessionCurrent.Id)
                    return;

                byte[] rtpPacket = new byte[evtData.length];
                Marshal.Copy(evtData.buffer, rtpPacket, 0, evtData.length);

                version = rtpPacket[0] >> 6;
                padding = (byte)((rtpPacket[0] >> 5) & 0x1);
                extension = (byte)((rtpPacket[0] >> 4) & 0x1);
                csrc_count = (int)(rtpPacket[0] & 0x1f);
                marker = (rtpPacket[1] >> 7) == 1 ? true : false;
                payload_type = rtpPacket[1] & 0x7f;

                payload = new byte[rtpPacket.Length + 4 - rtpHeaderSize];

                payload[0] = 0x00;
                payload[1] = 0x00;
                payload[2] = 0x00;
                payload[3] = 0x01;

                Array.Copy(rtpPacket, rtpHeaderSize, payload, 4, rtpPacket.Length - rtpHeaderSize);

                int NalHeadType = payload[4] & 0x1F;

                // Aggregated packet, parsed as in GetRtpReceivePacket_Back, but appended after
                // whatever is already buffered instead of clearing first. The whole frame is
                // decoded only once the marker arrives.
                if (NalHeadType == 0x18)
                {
                    int offset = 0x07;
                    int length = (payload[0x06] | (payload[5] << 0x08));


                    if (appendBufferSize == 0)
                    {
                        appendBuffer[0] = 0x00;
                        appendBuffer[1] = 0x00;
                        appendBuffer[2] = 0x00;
                        appendBuffer[3] = 0x01;
                    }

                    while (true)
                    {
                        if (offset > payload.Length) break;

                        Array.Copy(payload, offset, appendBuffer, appendBufferSize + 4, length);
                        appendBufferSize += length + 4;

                        appendBuffer[appendBufferSize + 0x00] = 0x00;
                        appendBuffer[appendBufferSize + 0x01] = 0x00;
                        appendBuffer[appendBufferSize + 0x02] = 0x00;
                        appendBuffer[appendBufferSize + 0x03] = 0x01;

                        offset += length + 2;
                        if (offset >= payload.Length) break;
                        length = (payload[offset - 1] | (payload[offset - 2] << 0x08));
                    }

                }
                else if (NalHeadType == 0x1C)
                {
                    char[] nalHeaderFU = Convert.ToString(payload[4], 2).PadLeft(8, '0').ToArray();
                    char[] nalHeaderOpt = Convert.ToString(payload[5], 2).PadLeft(8, '0').ToArray();

                    char S = nalHeaderOpt[0];
                    char E = nalHeaderOpt[1];
                    int nalType = payload[5] & 0x1F;


                    // Guarantees a leading start code when this packet begins a new buffer.
                    if (appendBufferSize == 0)
                    {
                        appendBuffer[0] = 0x00;
                        appendBuffer[1] = 0x00;
                        appendBuffer[2] = 0x00;
                        appendBuffer[3] = 0x01;
                    }

                    // Unlike the other path, a start fragment writes its start code and rebuilt
                    // header at the current end. Several reassembled units can therefore collect
                    // in one buffer before the marker.
                    if (S == '1') // Start
                    {
                        byte tmpNalHeader = Convert.ToByte(((payload[5] & 0x1F) | (payload[4] & 0x80)) | (payload[4] & 0x60));


                        appendBuffer[appendBufferSize + 0x00] = 0x00;
                        appendBuffer[appendBufferSize + 0x01] = 0x00;
                        appendBuffer[appendBufferSize + 0x02] = 0x00;
                        appendBuffer[appendBufferSize + 0x03] = 0x01;

                        appendBuffer[appendBufferSize + 4] = tmpNalHeader;
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize + 5, payload.Length - 6);
                        appendBufferSize += (payload.Length - 6) + 5;
                    }
                    else if (E == '1') // End
                    {
                        // End fragments only append here. Decoding waits for the RTP marker below,
                        // not the fragment's E flag.
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize, payload.Length - 6);
                        appendBufferSize += payload.Length - 6;
                    }
                    else // Between
                    {
                        Array.Copy(payload, 6, appendBuffer, appendBufferSize, payload.Length - 6);
                        appendBufferSize += payload.Length - 6;
                    }
                }
                else
                {
                    // Any other unit is appended together with its prepended start code.
                    Array.Copy(payload, 0, appendBuffer, appendBufferSize, payload.Length);
                    appendBufferSize += payload.Length;
                }



                // The marker ends the frame: everything gathered since the last reset goes to the
                // decoder as one buffer, then the buffer is cleared for the next frame.
                if (evtData.marker == RvBool.RV_YES)
                {
                    decodeBuffer(appendBuffer, appendBufferSize);
                    Array.Clear(appendBuffer, 0, appendBuffer.Length);
                    appendBufferSize = 0;
                }
            }
            catch (Exception e)
            {
                // Resets the reassembly buffer so that a malformed packet does not spoil the next
                // frame.
                Array.Clear(appendBuffer, 0, appendBuffer.Length);
                appendBufferSize = 0;

                LOG.Error("GetRtpReceivePacket Exception - " + e.Message);
            }
        }



        /// <summary>
        /// Feeds one buffer to the FFmpeg decoder in pCodecContext and pulls at most one frame from
        /// it. The shared pConvertContext, pDecodedFrame, dstData and convertedFrameBufferPtr are
        /// expected to be prepared for a 352x288 RGB output.
        /// </summary>
        public unsafe void decodeBuffer(byte[] buffer, int length)
        {
            AVPacket* packet = ffmpeg.av_packet_alloc();
            ffmpeg.av_init_packet(packet);
            try
            {
                int error;
                // The managed buffer is pinned only for the send call, so packet->data is not used
                // after the fixed block.
                fixed (byte* p = buffer)
                {
                    packet->data = p;
                    packet->size = length;

                    error = ffmpeg.avcodec_send_packet(pCodecContext, packet);
                }
                LOG.Debug("frmIStart::decodeBuffer:width:" + pCodecContext->width + ", height : " + pCodecContext->height);
                // Until the decoder reports both dimensions of at least 200, the method returns
                // before checking the send result, and nothing is received or shown.
                if (pCodecContext->width < 200 || pCodecContext->height < 200) { return; }

                if (error < 0)
                {
                    FFmpegHelper.GetErrorMessage("decodeBuffer::avcodec_send_packet", error);
                    return;
                }

                // Only one frame is taken per packet sent. A negative result, including when no
                // frame is ready yet, just logs and returns.
                error = ffmpeg.avcodec_receive_frame(pCodecContext, pDecodedFrame);
                if (error < 0)
                {
                    FFmpegHelper.GetErrorMessage("decodeBuffer::avcodec_receive_frame", error);
                    return;
                }

                // Converts 288 rows of the decoded frame into dstData. The bitmap wraps
                // convertedFrameBufferPtr with stride dstLinesize[0] instead of owning its pixels,
                // so that buffer must outlive the shown image.
                ffmpeg.sws_scale(pConvertContext, pDecodedFrame->data, pDecodedFrame->linesize, 0, 288, dstData, dstLinesize);
                bitmap = new Bitmap(352, 288, dstLinesize[0], PixelFormat.Format24bppRgb, convertedFrameBufferPtr);
                videoImage(bitmap);
            }
            catch (Exception e)
            {
                LOG.Error("decodeBuffer Exception - " + e.Message);
            }
            finally
            {
                // Frees the packet on every path, including the early returns above.
                ffmpeg.av_packet_free(&packet);
            }
        }

        /// <summary>
        /// Creates a new output stream on oc for the given encoder and configures its codec
        /// context. As a side effect, it stores the stream and context in the shared fields st and
        /// c.
        /// </summary>
        public unsafe AVStream* add_stream(AVFormatContext* oc, AVCodec** codec, AVCodecID codec_id, int img_width, int img_height, int bit_rate)
        {
            *codec = ffmpeg.avcodec_find_encoder(codec_id);

            st = ffmpeg.avformat_new_stream(oc, *codec);
            // The new stream is the last one added, so its id is the stream count minus one.
            st->id = (int)oc->nb_streams - 1;
            c = st->codec;

            c->codec_id = codec_id;
            c->bit_rate = bit_rate;
            c->width = img_width;
            c->height = img_height;
            // Time base 1/15 means timestamps count in fifteenths of a second. A group of pictures
            // is 10 frames, and input is planar YUV 4:2:0.
            c->time_base.den = 15;
            c->time_base.num = 1;
            c->gop_size = 10;
            c->pix_fmt = AVPixelFormat.AV_PIX_FMT_YUV420P;

            return st;
        }

        /// <summary>
        /// Runs when the send worker finishes. A cancelled run is only logged, and an error from
        /// the worker is rethrown on the completion thread.
        /// </summary>
        public void SendRtpPacket_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                LOG.Debug("SendRtpPacket_RunWorkerCompleted Canelled");
            }
            else
            {
                if (e.Error != null)
                {
                    throw e.Error;
                }
            }
        }

        /// <summary>
        /// Read callback with the (opaque, buffer, size) shape; it only logs the requested size and
        /// reports 0 bytes.
        /// </summary>
        unsafe int ReadPacket(void* opaque, byte* buf, int buf_size)
        {
            LOG.Debug("SendRtpPacket_DoWork.ReadPacket Size -> " + buf_size);

            return 0;
        }

        /// <summary>
        /// Write callback with the same shape. It copies the unmanaged buffer, reads the marker
        /// from the top bit of byte 1, and sends a copy whose first 12 bytes are zeroed, using the
        /// static callIdx. It always returns 0, and exceptions are dumped rather than propagated.
        /// </summary>
        unsafe int WritePacket(void* opaque, byte* buf, int buf_size)
        {
            try
            {

                byte[] tbuf = new byte[buf_size];
                Marshal.Copy((IntPtr)buf, tbuf, 0, buf_size);

                bool marker = (tbuf[1] >> 7) == 1 ? true : false;

                byte[] newbuf = new byte[buf_size];

                Array.Clear(newbuf, 0, newbuf.Length);
                Array.Copy(tbuf, 12, newbuf, 12, tbuf.Length - 12);

                m_frmMain.callControler.SendRtpPacket(callIdx, newbuf, (uint)buf_size, marker ? RvBool.RV_YES : RvBool.RV_NO);
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "WritePacket");
            }

            return 0;
        }


        /// <summary>
        /// Background worker body for sending video. It prepares the encoder, opens camera 0,
        /// captures until cancelled or the camera returns an empty frame, and encodes and sends
        /// each frame. Exceptions are dumped, and the camera and frame are always released.
        /// </summary>
        public unsafe void SendRtpPacket_DoWork1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            VideoCapture videoCapture = null;
            Mat frame = null;
            try
            {
                // Runs before any frame is written, because Write and EncodeFrame use the encoder
                // state (_context, _frame, _yuvFrame).
                LocalVideoEncoder();

                videoCapture = new VideoCapture(0);
                frame = new Mat();

                // If the session object is not a NexusSipCallSession, the cast gives null, and the
                // next line throws into the catch below.
                var _sessionCurrent = SessionCurrent.SessionObject as NexusSipCallSession;
                callIdx = _sessionCurrent.callIndex;

                while (true)
                {
                    // Cancellation is checked once per frame, so stopping takes effect after the
                    // current frame is sent.
                    if (SendRtpPacketThreadAsync.CancellationPending)
                    {
                        e.Cancel = true;
                        LOG.Debug("SendRtpPacketThreadAsync.CancellationPending::Init Start");
                        LOG.Debug("SendRtpPacketThreadAsync.CancellationPending::Init End");
                        break;
                    }

                    videoCapture.Read(frame);

                    if (frame.Empty()) break;

                    showBitimg = global::CMUC.Properties.Resources.substitute_image;

                    // When UseAlternativeImage is set, the substitute picture replaces the camera
                    // image both on the wire and in the local preview. The camera is still read
                    // each loop.
                    if (UseAlternativeImage)
                    {
                        showBitimg = global::CMUC.Properties.Resources.substitute_image;
                        frame = OpenCvSharp.Extensions.BitmapConverter.ToMat(showBitimg);
                    }
                    else
                    {
                        showBitimg = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(frame);

                    }

                    Write(frame, callIdx);
                    localvideoImage(showBitimg);
                    // Cv2.WaitKey(22) is the pacing step between frames.
                    Cv2.WaitKey(22);
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SendRtpPacket_DoWork");
            }
            finally
            {
                if (frame != null) frame.Dispose();
                if (videoCapture != null) videoCapture.Dispose();
            }
        }

        /// <summary>
        /// Shows the outgoing frame in the local preview. Calls from the worker are marshalled to
        /// the UI thread with Invoke, which blocks the capture loop until the UI has handled it.
        /// </summary>
        public void localvideoImage(Image image)
        {
            MethodInvoker method = null;
            try
            {
                if (this.InvokeRequired)
                {
                    if (method == null) method = delegate { localvideoImage(image); };
                    this.Invoke(method); return;
                }
                // The preview is only updated while its picture box is visible.
                if (pbSingleLocalVideo.Visible)
                {
                    pbSingleLocalVideo.Image = image;
                    pbSingleLocalVideo.Refresh();
                }
            }
            catch (Exception e) { LOG.Error("localvideoImage() Exception -> " + e.Message); }
        }

        /// <summary>
        /// Scales any input to 352x288 and converts it to I420 in _yuvFrame. It then points
        /// _frame's three plane pointers into that one buffer and encodes it.
        /// </summary>
        unsafe public void Write(Mat brgFrame, int callIdx)
        {
            OpenCvSharp.Size size = new OpenCvSharp.Size(352, 288);

            Mat resizedFrame = new Mat();
            Cv2.Resize(brgFrame, resizedFrame, size, 0, 0, InterpolationFlags.Linear);
            brgFrame = resizedFrame;

            // After the resize this only throws if _frameSize was set up with a different size.
            if (brgFrame.Size() != _frameSize)
                throw new ArgumentException("Invalid size");

            Cv2.CvtColor(brgFrame, _yuvFrame, ColorConversionCodes.BGR2YUV_I420, 0);

            // I420 keeps Y, then U, then V in one block. Y starts at the data start, U starts
            // _ySize bytes later and V _uSize bytes after U.
            _frame->data[0] = (byte*)_yuvFrame.DataStart;
            _frame->data[1] = _frame->data[0] + _ySize;
            _frame->data[2] = _frame->data[1] + _uSize;

            EncodeFrame(callIdx);
        }

        /// <summary>
        /// Sends one raw frame to the encoder and takes at most one packet back. It returns false
        /// when the encoder reports -11 and sends nothing; otherwise it sends every unit in the
        /// packet as RTP and returns true.
        /// </summary>
        unsafe private bool EncodeFrame(int callIdx)
        {
            AVPacket* packet = ffmpeg.av_packet_alloc();
            try
            {
                if (ffmpeg.avcodec_send_frame(_context, _frame) < 0)
                    throw new InvalidOperationException("Could not send frame");

                int error = ffmpeg.avcodec_receive_packet(_context, packet);
                if (error == -11) return false;
                if (error < 0)
                    throw new InvalidOperationException("Could not receive packet");

                byte[] encoded = new byte[packet->size];
                byte[] startCode = new byte[] { 0x00, 0x00, 0x00, 0x01 };
                byte[] sliceCode = new byte[] { 0x00, 0x00, 0x01 };

                Marshal.Copy((IntPtr)packet->data, encoded, 0, packet->size);

                // Splitting on the 4-byte start code gives one piece per unit; the piece before
                // the first start code is empty and skipped. The last piece is split again on the
                // 3-byte start code, because further units inside it are separated by that shorter
                // code.
                byte[][] nalUnits = Separate(encoded, startCode);
                byte[][] slices = Separate(nalUnits[nalUnits.Length - 1], sliceCode);

                LOG.Debug("FFMPEG::Encode::Hex -> " + ByteArrayToHexString(encoded, encoded.Length));

                // Handles every 4-byte-delimited unit except the last, whose slices are sent by
                // the second loop. Since y never reaches nalUnits.Length - 1 here, isLast is
                // always false in this loop.
                for (int y = 0; y < nalUnits.Length - 1; y++)
                {
                    byte[] nal = nalUnits[y];
                    if (nal.Length == 0) continue;

                    int nalType = nal[0] & 0x1F;
                    bool isLast = y == nalUnits.Length - 1;

                    // Units larger than RTP_MAX_BUFFER are fragmented. With RTP_MAX_BUFFER 1000
                    // and a 2500-byte unit: fragmentCount is 3, lastFragmentSize is 500, and the
                    // fragments carry bytes 1 to 999, 1000 to 1999 and 2000 to 2499.
                    if (nal.Length > RTP_MAX_BUFFER)
                    {
                        int fragmentCount = nal.Length % RTP_MAX_BUFFER > 0 ? nal.Length / RTP_MAX_BUFFER + 1 : nal.Length / RTP_MAX_BUFFER;
                        int lastFragmentSize = nal.Length % RTP_MAX_BUFFER > 0 ? nal.Length % RTP_MAX_BUFFER : RTP_MAX_BUFFER;
                        byte fuIndicator = Convert.ToByte(nalType == 5 ? 0x7C : 0x5C);

                        for (int fragment = 0; fragment < fragmentCount; fragment++)
                        {
                            if (fragment == 0)
                            {
                                // Each packet leaves 12 zero bytes in front, then puts the
                                // indicator byte and a fragment header at 12 and 13. The unit's
                                // own first byte is left out here and rebuilt on receive, so the
                                // first fragment carries RTP_MAX_BUFFER - 1 data bytes.
                                byte[] firstPacket = new byte[14 + RTP_MAX_BUFFER - 1];
                                firstPacket[12] = fuIndicator;
                                // 0x80 marks the first fragment and 0x40 the last; middle
                                // fragments carry the bare type. These are the S and E bits that
                                // the receive path reads.
                                firstPacket[13] = Convert.ToByte(0x80 | nalType);
                                Array.Copy(nal, 1, firstPacket, 14, RTP_MAX_BUFFER - 1);
                                m_frmMain.callControler.SendRtpPacket(callIdx, firstPacket, (uint)firstPacket.Length, RvBool.RV_NO);
                            }
                            else if (fragment < fragmentCount - 1)
                            {
                                byte[] middlePacket = new byte[14 + RTP_MAX_BUFFER];
                                middlePacket[12] = fuIndicator;
                                middlePacket[13] = Convert.ToByte(nalType);
                                Array.Copy(nal, RTP_MAX_BUFFER * fragment, middlePacket, 14, RTP_MAX_BUFFER);
                                m_frmMain.callControler.SendRtpPacket(callIdx, middlePacket, (uint)middlePacket.Length, RvBool.RV_NO);
                            }
                            else
                            {
                                byte[] endPacket = new byte[14 + lastFragmentSize];
                                endPacket[12] = fuIndicator;
                                endPacket[13] = Convert.ToByte(0x40 | nalType);
                                Array.Copy(nal, RTP_MAX_BUFFER * fragment, endPacket, 14, lastFragmentSize);
                                m_frmMain.callControler.SendRtpPacket(callIdx, endPacket, (uint)endPacket.Length, isLast ? RvBool.RV_YES : RvBool.RV_NO);
                            }
                        }
                    }
                    else
                    {
                        // A unit that fits is sent whole after 12 zero bytes, with its own header
                        // byte intact.
                        byte[] singlePacket = new byte[nal.Length + 12];
                        Array.Copy(nal, 0, singlePacket, 12, nal.Length);

                        if (nalType == 8 || nalType == 7)
                            m_frmMain.callControler.SendRtpPacket(callIdx, singlePacket, (uint)singlePacket.Length, RvBool.RV_NO);
                        else
                            m_frmMain.callControler.SendRtpPacket(callIdx, singlePacket, (uint)singlePacket.Length, isLast ? RvBool.RV_YES : RvBool.RV_NO);
                    }
                }

                // Slices of the final unit are sent the same way. The marker goes on the last
                // slice of type 1, on the last fragment of the final slice, and on every
                // unfragmented slice of a type other than 1, 7 or 8.
                for (int y = 0; y < slices.Length; y++)
                {
                    byte[] slice = slices[y];
                    if (slice.Length == 0) continue;

                    int nalType = slice[0] & 0x1F;
                    bool isLast = y == slices.Length - 1;

                    if (slice.Length > RTP_MAX_BUFFER)
                    {
                        int fragmentCount = slice.Length % RTP_MAX_BUFFER > 0 ? slice.Length / RTP_MAX_BUFFER + 1 : slice.Length / RTP_MAX_BUFFER;
                        int lastFragmentSize = slice.Length % RTP_MAX_BUFFER > 0 ? slice.Length % RTP_MAX_BUFFER : RTP_MAX_BUFFER;
                        byte fuIndicator = Convert.ToByte(nalType == 5 ? 0x7C : 0x5C);

                        for (int fragment = 0; fragment < fragmentCount; fragment++)
                        {
                            if (fragment == 0)
                            {
                                byte[] firstPacket = new byte[14 + RTP_MAX_BUFFER - 1];
                                firstPacket[12] = fuIndicator;
                                firstPacket[13] = Convert.ToByte(0x80 | nalType);
                                Array.Copy(slice, 1, firstPacket, 14, RTP_MAX_BUFFER - 1);
                                m_frmMain.callControler.SendRtpPacket(callIdx, firstPacket, (uint)firstPacket.Length, RvBool.RV_NO);
                            }
                            else if (fragment < fragmentCount - 1)
                            {
                                byte[] middlePacket = new byte[14 + RTP_MAX_BUFFER];
                                middlePacket[12] = fuIndicator;
                                middlePacket[13] = Convert.ToByte(nalType);
                                Array.Copy(slice, RTP_MAX_BUFFER * fragment, middlePacket, 14, RTP_MAX_BUFFER);
                                m_frmMain.callControler.SendRtpPacket(callIdx, middlePacket, (uint)middlePacket.Length, RvBool.RV_NO);
                            }
                            else
                            {
                                byte[] endPacket = new byte[14 + lastFragmentSize];
                                endPacket[12] = fuIndicator;
                                endPacket[13] = Convert.ToByte(0x40 | nalType);
                                Array.Copy(slice, RTP_MAX_BUFFER * fragment, endPacket, 14, lastFragmentSize);
                                m_frmMain.callControler.SendRtpPacket(callIdx, endPacket, (uint)endPacket.Length, isLast ? RvBool.RV_YES : RvBool.RV_NO);
                            }
                        }
                    }
                    else
                    {
                        byte[] singlePacket = new byte[slice.Length + 12];
                        Array.Copy(slice, 0, singlePacket, 12, slice.Length);

                        if (nalType == 8 || nalType == 7)
                            m_frmMain.callControler.SendRtpPacket(callIdx, singlePacket, (uint)singlePacket.Length, RvBool.RV_NO);
                        else if (nalType == 1)
                            m_frmMain.callControler.SendRtpPacket(callIdx, singlePacket, (uint)singlePacket.Length, isLast ? RvBool.RV_YES : RvBool.RV_NO);
                        else
                            m_frmMain.callControler.SendRtpPacket(callIdx, singlePacket, (uint)singlePacket.Length, RvBool.RV_YES);
                    }
                }

                return true;
            }
            finally
            {
                // The packet is freed on every path, including the early false return and thrown
                // exceptions.
                ffmpeg.av_packet_free(&packet);
            }
        }

        /// <summary>
        /// Despite its name, it returns everything after the first match of separator and throws if
        /// there is none.
        /// </summary>
        public byte[] SeparateAndGetLast(byte[] source, byte[] separator)
        {
            for (var i = 0; i < source.Length; ++i)
            {
                if (Equals(source, separator, i))
                {
                    int index = i + separator.Length;
                    byte[] postArray = new byte[source.Length - index];
                    Array.Copy(source, index, postArray, 0, postArray.Length);
                    return postArray;
                }
            }

            throw new Exception("not found");
        }

        /// <summary>
        /// Splits source at every non-overlapping match of separator and drops the separators.
        /// Example: AA 00 00 01 BB CC split on 00 00 01 gives [AA] and [BB CC]. A leading separator
        /// yields an empty first part, and no match returns the whole array as one part.
        /// </summary>
        public byte[][] Separate(byte[] source, byte[] separator)
        {
            List<byte[]> result = new List<byte[]>();
            int Index = 0;
            byte[] Part;
            for (int i = 0; i < source.Length; ++i)
            {
                if (Equals(source, separator, i))
                {
                    Part = new byte[i - Index];
                    Array.Copy(source, Index, Part, 0, Part.Length);
                    result.Add(Part);
                    Index = i + separator.Length;
                    // Jumps past the match so its bytes are not tested again; with the loop's ++i,
                    // scanning resumes right after the separator.
                    i += separator.Length - 1;
                }
            }
            Part = new byte[source.Length - Index];
            Array.Copy(source, Index, Part, 0, Part.Length);
            result.Add(Part);
            return result.ToArray();
        }

        /// <summary>
        /// Compares separator with source starting at index. A match that would run past the end of
        /// source counts as no match, so it never reads out of bounds.
        /// </summary>
        public bool Equals(byte[] source, byte[] separator, int index)
        {
            for (int i = 0; i < separator.Length; ++i)
                if (index + i >= source.Length || source[index + i] != separator[i]) return false;
            return true;
        }

        /// <summary>
        /// Formats bytes as uppercase hex pairs, each followed by a space. It stops after byte
        /// number lenght, so lenght 2 prints three bytes and the default 0 prints one; the array
        /// length caps it.
        /// </summary>
        public string ByteArrayToHexString(byte[] Bytes, int lenght = 0)
        {
            StringBuilder Result = new StringBuilder(Bytes.Length * 2);
            string HexAlphabet = "0123456789ABCDEF";
            int i = 0;
            foreach (byte B in Bytes)
            {
                Result.Append(HexAlphabet[(int)(B >> 4)]);
                Result.Append(HexAlphabet[(int)(B & 0xF)]);
                Result.Append(" ");
                if (lenght <= i)
                    break;
                i++;
            }

            return Result.ToString();
        }
    }
}
