using System;
using System.Reflection;

// Mono's Windows Forms is not thread-safe: the tests create forms one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LaminationPro.Tests
{
	/// <summary>
	/// Reaches the program's private members the way its own code does: fields by name, and
	/// handlers and methods invoked by name.
	/// </summary>
	internal static class Access
	{
		private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object target, string name)
		{
			return (T)Field(target.GetType(), name).GetValue(target);
		}

		public static void Set(object target, string name, object value)
		{
			Field(target.GetType(), name).SetValue(target, value);
		}

		public static object Call(object target, string name, params object[] args)
		{
			Type[] types = Array.ConvertAll(args, a => a == null ? typeof(object) : a.GetType());
			MethodInfo m = target.GetType().GetMethod(name, All, null, types, null) ?? target.GetType().GetMethod(name, All);
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		private static FieldInfo Field(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All);
				if (f != null)
					return f;
			}
			throw new MissingFieldException(type.Name, name);
		}
	}
}
