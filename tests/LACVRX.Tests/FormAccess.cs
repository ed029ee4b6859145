using System;
using System.Reflection;
using ZALROTO;

namespace LACVRX.Tests
{
	// Reads and calls the form's private members, the way its own handlers reach them.
	static class FormAccess
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Get<T>(this object o, string name)
		{
			FieldInfo f = o.GetType().GetField(name, Any);
			if (f != null)
				return (T)f.GetValue(o);
			return (T)o.GetType().GetProperty(name, Any).GetValue(o);
		}

		public static void Set(this object o, string name, object value)
		{
			o.GetType().GetField(name, Any).SetValue(o, value);
		}

		public static object Call(this object o, string name, params object[] args)
		{
			try
			{
				return o.GetType().GetMethod(name, Any).Invoke(o, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		// Raises a control's event handler as a user action does.
		public static void Raise(this ZALROTO.LACVRX form, string handler, object sender)
		{
			form.Call(handler, sender, EventArgs.Empty);
		}
	}
}
