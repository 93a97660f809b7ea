// The whiteboard's messages, in the form of protobuf 2.x generated code (Google.ProtocolBuffers runtime):
//   message Points     { int32 x = 1; int32 y = 2; }
//   message PenObj     { repeated Points points = 1; }                            EraserObj alike
//   message RectObj    { Points point = 1; int32 width = 2; int32 height = 3; }   CircleObj alike
//   message ObjectData { ObjType obj_type = 1; MouseState mouse_state = 2; Points point = 3; }
//   message CommonData { string guid = 1; MessageType message_type = 2; ObjectData object_data = 3;
//                        PenObj pen_obj = 4; EraserObj eraser_obj = 5; RectObj rect_obj = 6; CircleObj circle_obj = 7; }
using System.Collections.Generic;
using Google.Protobuf;

namespace Google.ProtocolBuffers.ucWhiteboard
{
    /// <summary>
    /// Field 1 holds X and field 2 holds Y. Every peer reads these numbers, so they must match the
    /// message layout in the header and must never be renumbered.
    /// </summary>
    public sealed class Points : GeneratedMessageLite<Points, Points.Builder>
    {
        public int X { get; private set; }
        public int Y { get; private set; }

        public override void WriteTo(CodedOutputStream output)
        {
            WriteInt32(output, 1, X);
            WriteInt32(output, 2, Y);
        }

        public sealed class Builder : GeneratedBuilderLite<Points, Builder>
        {
            public Builder SetX(int value)
            {
                result.X = value;
                return this;
            }

            public Builder SetY(int value)
            {
                result.Y = value;
                return this;
            }

            /// <summary>
            /// Takes one field by its number. An unknown number is skipped, so a message with extra
            /// fields still parses and keeps the fields it knows. A field absent from the input
            /// leaves X or Y at 0.
            /// </summary>
            protected override void MergeField(CodedInputStream input, int field)
            {
                switch (field)
                {
                    case 1: result.X = input.ReadInt32(); break;
                    case 2: result.Y = input.ReadInt32(); break;
                    default: input.SkipLastField(); break;
                }
            }
        }
    }

    /// <summary>
    /// A stroke: the points in the order they were drawn (PenObj, EraserObj).
    /// </summary>
    public abstract class StrokeObj<TMessage, TBuilder> : GeneratedMessageLite<TMessage, TBuilder>
        where TMessage : StrokeObj<TMessage, TBuilder>, new()
        where TBuilder : StrokeObj<TMessage, TBuilder>.StrokeBuilder, new()
    {
        /// <summary>
        /// Each field 1 on the wire adds one point to the end of this list, so the order drawn
        /// survives encoding and decoding. A stroke with no points writes nothing.
        /// </summary>
        internal readonly List<Points> points = new List<Points>();

        /// <summary>
        /// Returns the list itself, not a copy, so it shows points the builder adds later.
        /// </summary>
        public IList<Points> PointsList { get { return points; } }
        public int PointsCount { get { return points.Count; } }

        /// <summary>
        /// A repeated field goes out as one field 1 entry per point, in list order. For three
        /// points the output holds three field 1 entries and nothing else.
        /// </summary>
        public override void WriteTo(CodedOutputStream output)
        {
            foreach (Points element in points)
            {
                WriteMessage(output, 1, element);
            }
        }

        /// <summary>
        /// The self-referencing type parameters let the shared setters return the concrete builder.
        /// On a PenObj.Builder, AddPoints returns PenObj.Builder, so calls chain without a cast.
        /// </summary>
        public abstract class StrokeBuilder : GeneratedBuilderLite<TMessage, TBuilder>
        {
            public TBuilder AddPoints(Points.Builder value)
            {
                // Each call appends, so adding the same point twice stores it twice.
                result.points.Add(value.Build());
                return (TBuilder)this;
            }

            /// <summary>
            /// Field 1 is the only field. Each occurrence is read as a nested Points message and
            /// appended; any other field number is skipped.
            /// </summary>
            protected override void MergeField(CodedInputStream input, int field)
            {
                if (field == 1)
                    result.points.Add(ReadMessage<Points, Points.Builder>(input));
                else
                    input.SkipLastField();
            }
        }
    }

    /// <summary>
    /// PenObj and EraserObj differ only in type and share one wire form. Whether a stroke is a pen
    /// or an eraser comes from the CommonData field it is stored under: 4 for pen, 5 for eraser.
    /// </summary>
    public sealed class PenObj : StrokeObj<PenObj, PenObj.Builder>
    {
        public sealed class Builder : StrokeBuilder { }
    }

    public sealed class EraserObj : StrokeObj<EraserObj, EraserObj.Builder>
    {
        public sealed class Builder : StrokeBuilder { }
    }

    /// <summary>
    /// A shape given by its upper left corner and its size (RectObj, CircleObj).
    /// </summary>
    public abstract class ShapeObj<TMessage, TBuilder> : GeneratedMessageLite<TMessage, TBuilder>
        where TMessage : ShapeObj<TMessage, TBuilder>, new()
        where TBuilder : ShapeObj<TMessage, TBuilder>.ShapeBuilder, new()
    {
        /// <summary>
        /// The setters are internal, so outside this assembly only the builder sets these
        /// properties.
        /// </summary>
        public Points Point { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }

        /// <summary>
        /// Point goes out as a nested message in field 1, then Width and Height as plain integers
        /// in fields 2 and 3.
        /// </summary>
        public override void WriteTo(CodedOutputStream output)
        {
            WriteMessage(output, 1, Point);
            WriteInt32(output, 2, Width);
            WriteInt32(output, 3, Height);
        }

        public abstract class ShapeBuilder : GeneratedBuilderLite<TMessage, TBuilder>
        {
            public TBuilder SetPoint(Points.Builder value)
            {
                result.Point = value.Build();
                return (TBuilder)this;
            }

            public TBuilder SetWidth(int value)
            {
                result.Width = value;
                return (TBuilder)this;
            }

            public TBuilder SetHeight(int value)
            {
                result.Height = value;
                return (TBuilder)this;
            }

            /// <summary>
            /// Fields may arrive in any order and each read overwrites, so a field repeated in the
            /// input keeps its last value.
            /// </summary>
            protected override void MergeField(CodedInputStream input, int field)
            {
                switch (field)
                {
                    case 1: result.Point = ReadMessage<Points, Points.Builder>(input); break;
                    case 2: result.Width = input.ReadInt32(); break;
                    case 3: result.Height = input.ReadInt32(); break;
                    default: input.SkipLastField(); break;
                }
            }
        }
    }

    /// <summary>
    /// Like the stroke pair, RectObj and CircleObj share a wire form: CommonData field 6 means a
    /// rectangle and field 7 means a circle.
    /// </summary>
    public sealed class RectObj : ShapeObj<RectObj, RectObj.Builder>
    {
        public sealed class Builder : ShapeBuilder { }
    }

    public sealed class CircleObj : ShapeObj<CircleObj, CircleObj.Builder>
    {
        public sealed class Builder : ShapeBuilder { }
    }

    /// <summary>
    /// One mouse step of a drawing tool: which tool, which mouse state, where.
    /// </summary>
    public sealed class ObjectData : GeneratedMessageLite<ObjectData, ObjectData.Builder>
    {
        public static class Types
        {
            /// <summary>
            /// Values are numbered from zero in declaration order, PEN 0 through NOTHING 4, and
            /// those numbers go on the wire. Inserting or reordering a member changes what peers
            /// read.
            /// </summary>
            public enum ObjType
            {
                PEN,
                RECTANGLE,
                CIRCLE,
                ERASER,
                NOTHING
            }

            /// <summary>
            /// Likewise, MouseDown is 0, MouseMove is 1 and MouseUp is 2.
            /// </summary>
            public enum MouseState
            {
                MouseDown,
                MouseMove,
                MouseUp
            }
        }

        public Types.ObjType ObjType { get; private set; }
        public Types.MouseState MouseState { get; private set; }
        public Points Point { get; private set; }

        public override void WriteTo(CodedOutputStream output)
        {
            // Enums are sent as their integer value.
            WriteInt32(output, 1, (int)ObjType);
            WriteInt32(output, 2, (int)MouseState);
            WriteMessage(output, 3, Point);
        }

        public sealed class Builder : GeneratedBuilderLite<ObjectData, Builder>
        {
            public Builder SetObjType(Types.ObjType value)
            {
                result.ObjType = value;
                return this;
            }

            public Builder SetMouseState(Types.MouseState value)
            {
                result.MouseState = value;
                return this;
            }

            public Builder SetPoint(Points.Builder value)
            {
                result.Point = value.Build();
                return this;
            }

            protected override void MergeField(CodedInputStream input, int field)
            {
                switch (field)
                {
                    // The integer is cast back without a range check. An unknown number such as 7
                    // becomes an ObjType value that matches no named member and falls to a
                    // switch's default branch.
                    case 1: result.ObjType = (Types.ObjType)input.ReadInt32(); break;
                    case 2: result.MouseState = (Types.MouseState)input.ReadInt32(); break;
                    case 3: result.Point = ReadMessage<Points, Points.Builder>(input); break;
                    default: input.SkipLastField(); break;
                }
            }
        }
    }

    /// <summary>
    /// The one message on the wire: the sender's session Guid, what the message is, and its payload.
    /// </summary>
    public sealed class CommonData : GeneratedMessageLite<CommonData, CommonData.Builder>
    {
        public static class Types
        {
            /// <summary>
            /// Wire values again follow declaration order: GUID 0, SESSION 1, OBJ 2, OBJS 3,
            /// SEND_OBJ_TO_SERVER 4, SEND_CLEAR_TO_SERVER 5, CLEAR 6, DISCONNECT 7.
            /// </summary>
            public enum MessageType
            {
                GUID,
                SESSION,
                OBJ,
                OBJS,
                SEND_OBJ_TO_SERVER,
                SEND_CLEAR_TO_SERVER,
                CLEAR,
                DISCONNECT
            }
        }

        public string Guid { get; private set; }
        public Types.MessageType MessageType { get; private set; }
        public ObjectData ObjectData { get; private set; }
        public PenObj PenObj { get; private set; }
        public EraserObj EraserObj { get; private set; }
        public RectObj RectObj { get; private set; }
        public CircleObj CircleObj { get; private set; }

        /// <summary>
        /// A payload counts as present when its property is not null. A payload the builder never
        /// set, and that was not found in the input, stays null.
        /// </summary>
        public bool HasPenObj { get { return PenObj != null; } }
        public bool HasEraserObj { get { return EraserObj != null; } }
        public bool HasRectObj { get { return RectObj != null; } }
        public bool HasCircleObj { get { return CircleObj != null; } }

        /// <summary>
        /// Passes the seven fields in field-number order, with the Guid first.
        /// </summary>
        public override void WriteTo(CodedOutputStream output)
        {
            WriteString(output, 1, Guid);
            WriteInt32(output, 2, (int)MessageType);
            WriteMessage(output, 3, ObjectData);
            WriteMessage(output, 4, PenObj);
            WriteMessage(output, 5, EraserObj);
            WriteMessage(output, 6, RectObj);
            WriteMessage(output, 7, CircleObj);
        }

        public sealed class Builder : GeneratedBuilderLite<CommonData, Builder>
        {
            public Builder SetGuid(string value)
            {
                result.Guid = value;
                return this;
            }

            public Builder SetMessageType(Types.MessageType value)
            {
                result.MessageType = value;
                return this;
            }

            /// <summary>
            /// Unlike the payload setters, this setter takes a built message, not a builder.
            /// </summary>
            public Builder SetObjectData(ObjectData value)
            {
                result.ObjectData = value;
                return this;
            }

            /// <summary>
            /// Each payload setter builds the given builder at once and keeps only the built
            /// message.
            /// </summary>
            public Builder SetPenObj(PenObj.Builder value)
            {
                result.PenObj = value.Build();
                return this;
            }

            public Builder SetEraserObj(EraserObj.Builder value)
            {
                result.EraserObj = value.Build();
                return this;
            }

            public Builder SetRectObj(RectObj.Builder value)
            {
                result.RectObj = value.Build();
                return this;
            }

            public Builder SetCircleObj(CircleObj.Builder value)
            {
                result.CircleObj = value.Build();
                return this;
            }

            /// <summary>
            /// Each nested payload is read with its own message and builder types. A payload field
            /// that appears twice keeps the later one, and the same goes for Guid and MessageType.
            /// </summary>
            protected override void MergeField(CodedInputStream input, int field)
            {
                switch (field)
                {
                    case 1: result.Guid = input.ReadString(); break;
                    case 2: result.MessageType = (Types.MessageType)input.ReadInt32(); break;
                    case 3: result.ObjectData = ReadMessage<ObjectData, ObjectData.Builder>(input); break;
                    case 4: result.PenObj = ReadMessage<PenObj, PenObj.Builder>(input); break;
                    case 5: result.EraserObj = ReadMessage<EraserObj, EraserObj.Builder>(input); break;
                    case 6: result.RectObj = ReadMessage<RectObj, RectObj.Builder>(input); break;
                    case 7: result.CircleObj = ReadMessage<CircleObj, CircleObj.Builder>(input); break;
                    default: input.SkipLastField(); break;
                }
            }
        }
    }
}
