// Stand-in for the FFmpeg 3.4 calls of FFmpeg.AutoGen that the chat window's video uses (the served
// 7.1.1 bindings lack them). Video coding is a renderer: structures are allocated and filled as the
// caller sets them, the codec opens, and the decoder and encoder never produce a frame or a packet
// (EAGAIN), so the call runs with no picture.
using System;
using System.Runtime.InteropServices;

namespace FFmpeg.AutoGen
{
    public enum AVCodecID
    {
        AV_CODEC_ID_NONE = 0,
        AV_CODEC_ID_H264 = 28,
    }

    public enum AVMediaType
    {
        AVMEDIA_TYPE_UNKNOWN = -1,
        AVMEDIA_TYPE_VIDEO = 0,
    }

    public enum AVPixelFormat
    {
        AV_PIX_FMT_NONE = -1,
        AV_PIX_FMT_YUV420P = 0,
        AV_PIX_FMT_BGR24 = 3,
    }

    public struct AVRational
    {
        public int num;
        public int den;
    }

    public unsafe struct byte_ptrArray4
    {
        public byte* _0, _1, _2, _3;

        public byte* this[uint i]
        {
            get { fixed (byte** p = &_0) { return p[i]; } }
            set { fixed (byte** p = &_0) { p[i] = value; } }
        }
    }

    public unsafe struct byte_ptrArray8
    {
        public byte* _0, _1, _2, _3, _4, _5, _6, _7;

        public byte* this[uint i]
        {
            get { fixed (byte** p = &_0) { return p[i]; } }
            set { fixed (byte** p = &_0) { p[i] = value; } }
        }
    }

    public unsafe struct int_array4
    {
        public fixed int values[4];

        public int this[uint i]
        {
            get { fixed (int* p = values) { return p[i]; } }
            set { fixed (int* p = values) { p[i] = value; } }
        }
    }

    public unsafe struct int_array8
    {
        public fixed int values[8];

        public int this[uint i]
        {
            get { fixed (int* p = values) { return p[i]; } }
            set { fixed (int* p = values) { p[i] = value; } }
        }
    }

    public struct AVCodec
    {
        public AVCodecID id;
    }

    public struct AVCodecContext
    {
        public AVMediaType codec_type;
        public AVCodecID codec_id;
        public long bit_rate;
        public int width;
        public int height;
        public AVRational time_base;
        public int gop_size;
        public AVPixelFormat pix_fmt;
        public int qmin;
        public int qmax;
    }

    public struct AVFrame
    {
        public byte_ptrArray8 data;
        public int_array8 linesize;
        public int width;
        public int height;
        public int format;
    }

    public unsafe struct AVPacket
    {
        public byte* data;
        public int size;
    }

    public unsafe struct AVStream
    {
        public int id;
        public AVCodecContext* codec;
    }

    public struct AVFormatContext
    {
        public uint nb_streams;
    }

    public struct AVOutputFormat { }
    public struct AVDictionary { }
    public struct AVDictionaryEntry { }
    public struct SwsContext { }
    public struct SwsFilter { }

    public static unsafe class ffmpeg
    {
        private const int EAGAIN = -11;

        private static T* Alloc<T>() where T : unmanaged
        {
            IntPtr p = Marshal.AllocHGlobal(sizeof(T));
            *(T*)p = default(T);
            return (T*)p;
        }

        public static void av_register_all() { }
        public static void avcodec_register_all() { }
        public static int avformat_network_init() { return 0; }

        /// <summary>
        /// Allocates a new AVCodec on every call and never returns null, unlike FFmpeg, which hands
        /// back a shared codec entry, or null when no codec is built for the ID.
        /// </summary>
        public static AVCodec* avcodec_find_decoder(AVCodecID id)
        {
            AVCodec* codec = Alloc<AVCodec>();
            codec->id = id;
            return codec;
        }

        public static AVCodec* avcodec_find_encoder(AVCodecID id)
        {
            return avcodec_find_decoder(id);
        }

        public static AVCodecContext* avcodec_alloc_context3(AVCodec* codec)
        {
            AVCodecContext* context = Alloc<AVCodecContext>();
            if (codec != null) context->codec_id = codec->id;
            return context;
        }

        public static int avcodec_open2(AVCodecContext* context, AVCodec* codec, AVDictionary** options) { return 0; }
        public static int avcodec_close(AVCodecContext* context) { return 0; }
        public static AVFrame* av_frame_alloc() { return Alloc<AVFrame>(); }
        public static AVPacket* av_packet_alloc() { return Alloc<AVPacket>(); }
        public static void av_init_packet(AVPacket* packet) { }

        public static void av_packet_free(AVPacket** packet)
        {
            av_free(*packet);
            *packet = null;
        }

        public static void av_free(void* ptr)
        {
            if (ptr != null) Marshal.FreeHGlobal((IntPtr)ptr);
        }

        public static int avcodec_send_packet(AVCodecContext* context, AVPacket* packet) { return 0; }
        public static int avcodec_receive_frame(AVCodecContext* context, AVFrame* frame) { return EAGAIN; }
        public static int avcodec_send_frame(AVCodecContext* context, AVFrame* frame) { return 0; }
        public static int avcodec_receive_packet(AVCodecContext* context, AVPacket* packet) { return EAGAIN; }

        public static AVFormatContext* avformat_alloc_context() { return Alloc<AVFormatContext>(); }

        /// <summary>
        /// Only counts the stream in nb_streams; FFmpeg also stores it in the context's streams
        /// array and gives it an index.
        /// </summary>
        public static AVStream* avformat_new_stream(AVFormatContext* context, AVCodec* codec)
        {
            AVStream* stream = Alloc<AVStream>();
            stream->codec = avcodec_alloc_context3(codec);
            context->nb_streams++;
            return stream;
        }

        public static SwsContext* sws_getContext(int srcW, int srcH, AVPixelFormat srcFormat, int dstW, int dstH, AVPixelFormat dstFormat, int flags, SwsFilter* srcFilter, SwsFilter* dstFilter, double* param)
        {
            return Alloc<SwsContext>();
        }

        /// <summary>
        /// Copies no pixels, so the destination buffer keeps whatever it held; it returns
        /// srcSliceH, where FFmpeg returns the height of the output slice it wrote.
        /// </summary>
        public static int sws_scale(SwsContext* context, byte_ptrArray8 srcSlice, int_array8 srcStride, int srcSliceY, int srcSliceH, byte_ptrArray4 dst, int_array4 dstStride)
        {
            return srcSliceH;
        }

        public static void sws_freeContext(SwsContext* context) { av_free(context); }

        /// <summary>
        /// Ignores align, unlike FFmpeg, which pads each line to it; with align 1 and even sizes
        /// the two agree, e.g. 640x480 YUV420P gives 640*480*3/2 = 460800 bytes.
        /// </summary>
        public static int av_image_get_buffer_size(AVPixelFormat format, int width, int height, int align)
        {
            return format == AVPixelFormat.AV_PIX_FMT_BGR24 ? width * height * 3 : width * height * 3 / 2;
        }

        /// <summary>
        /// Points the planes at the buffer: one packed plane for BGR24, three for YUV420P.
        /// </summary>
        public static int av_image_fill_arrays(ref byte_ptrArray4 dstData, ref int_array4 dstLinesize, byte* src, AVPixelFormat format, int width, int height, int align)
        {
            dstData = new byte_ptrArray4();
            dstLinesize = new int_array4();
            if (format == AVPixelFormat.AV_PIX_FMT_BGR24)
            {
                dstData[0] = src;
                dstLinesize[0] = width * 3;
            }
            else
            {
                dstData[0] = src;
                dstData[1] = src + width * height;
                dstData[2] = dstData[1] + width * height / 4;
                dstLinesize[0] = width;
                dstLinesize[1] = width / 2;
                dstLinesize[2] = width / 2;
            }
            return av_image_get_buffer_size(format, width, height, align);
        }

        /// <summary>
        /// Writes only "error " and the code, e.g. "error -11", not FFmpeg's description of that
        /// code.
        /// </summary>
        public static int av_strerror(int errnum, byte* errbuf, ulong errbufSize)
        {
            byte[] text = System.Text.Encoding.ASCII.GetBytes("error " + errnum);
            int length = (int)Math.Min((ulong)text.Length, errbufSize - 1);
            Marshal.Copy(text, 0, (IntPtr)errbuf, length);
            errbuf[length] = 0;
            return 0;
        }
    }
}
