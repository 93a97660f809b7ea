/*
 * Reads a field of any visibility, instance or static, by name through reflection. When no such
 * field is found, it returns a new T from Activator.CreateInstance, which throws for types without
 * a parameterless constructor, such as string.
 */
using System;
using System.Reflection;

namespace CMUC.Extensions
{
	public static class ObjectExtensions
	{
		public static T GetFieldValue<T>(this object obj, string fieldName)
		{
			const BindingFlags bindingFlags = BindingFlags.Public
			                                  | BindingFlags.Static
			                                  | BindingFlags.Instance
			                                  | BindingFlags.NonPublic;

			var field = obj.GetType().GetField(fieldName, bindingFlags);
			if (field == null)
			{
				return (T) Activator.CreateInstance(typeof (T));
			}

			return (T)field.GetValue(obj);
		}
	}
}
