// Stands in for the protobuf 2.x runtime Google.ProtocolBuffers (not served): the base classes its generated
// messages and builders rest on (CreateBuilder, MergeFrom(byte[]), Build, ToByteArray). The wire encoding is
// handed on to Google.Protobuf's CodedInputStream and CodedOutputStream.
using System.IO;
using Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>A message that can be written as bytes.</summary>
    public interface IMessageLite
    {
        byte[] ToByteArray();
    }

    /// <summary>
    /// A generated message: it writes its fields in WriteTo; CreateBuilder gives the builder that fills it.
    /// </summary>
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>, new()
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        public static TBuilder CreateBuilder()
        {
            return new TBuilder();
        }

        public abstract void WriteTo(CodedOutputStream output);

        public byte[] ToByteArray()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                CodedOutputStream output = new CodedOutputStream(stream);
                WriteTo(output);
                output.Flush();
                return stream.ToArray();
            }
        }

        protected static void WriteInt32(CodedOutputStream output, int field, int value)
        {
            output.WriteTag(field, WireFormat.WireType.Varint);
            output.WriteInt32(value);
        }

        protected static void WriteString(CodedOutputStream output, int field, string value)
        {
            if (value == null)
                return;
            output.WriteTag(field, WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        /// <summary>Writes a sub-message as a length-delimited field; an unset one is left out.</summary>
        protected static void WriteMessage(CodedOutputStream output, int field, IMessageLite value)
        {
            if (value == null)
                return;
            output.WriteTag(field, WireFormat.WireType.LengthDelimited);
            output.WriteBytes(ByteString.CopyFrom(value.ToByteArray()));
        }
    }

    /// <summary>
    /// The builder of a generated message: MergeFrom reads fields into the message that Build hands out.
    /// </summary>
    public abstract class GeneratedBuilderLite<TMessage, TBuilder>
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>, new()
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        protected readonly TMessage result = new TMessage();

        /// <summary>Reads one field with the given number, or skips it when the message has no such field.</summary>
        protected abstract void MergeField(CodedInputStream input, int field);

        public TBuilder MergeFrom(byte[] data)
        {
            CodedInputStream input = new CodedInputStream(data);
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                MergeField(input, WireFormat.GetTagFieldNumber(tag));
            }
            return (TBuilder)this;
        }

        public TMessage Build()
        {
            return result;
        }

        /// <summary>Reads a length-delimited sub-message.</summary>
        protected static TSubMessage ReadMessage<TSubMessage, TSubBuilder>(CodedInputStream input)
            where TSubMessage : GeneratedMessageLite<TSubMessage, TSubBuilder>, new()
            where TSubBuilder : GeneratedBuilderLite<TSubMessage, TSubBuilder>, new()
        {
            return new TSubBuilder().MergeFrom(input.ReadBytes().ToByteArray()).Build();
        }
    }
}
