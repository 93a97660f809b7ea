/*
 * Numbers the four request verbs from zero: get, put, post, delete.
 */
namespace dorroTra.RequestClass
{
	public enum MessageVerbType { get = 0, put, post, delete };

}
