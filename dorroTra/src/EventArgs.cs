namespace dorroTra
{
	/// <summary>
	/// Paging and filter settings for requests that fetch data in parts; UUID and Len mark where
	/// the next part begins.
	/// </summary>
	public struct ucMoreData
	{
		public string UUID;							// UUID
		public long Len;							// Len
		public protocol.CUCMoreDataType.SortByTypes SortBy;	// SortBy
		public protocol.CUCMoreDataType.IncludeHiddenTypes IncludeHidden;	// IncludeHidden
		public bool More;							// More
		public protocol.CUCMoreDataType.UserTypes UserType;	// UserType
		public protocol.CUCMoreDataType.IncludeIsReadType IncludeIsRead;    //More isRead
	};

	public delegate void DataEventHandler(DataEventArgs args);

	public enum EventContextEnum
	{
		ucUser = 0,
		ucUserRelationInfos,
		ucUserRelation,
		ucPresenceNotify
	}

	/// <summary>
	/// Every reply handler fills its own fields from a parsed message and returns whether the
	/// message could be read.
	/// </summary>
	public interface IEvent
	{
		bool SetData(protocol.CUCXMLMessageType data);
	}

	/// <summary>
	/// A context that sends requests and raises the parsed replies; Connection is one.
	/// </summary>
	public interface IContext
	{
	}
}
