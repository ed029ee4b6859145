using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LACVRX.Tests
{
	// Reads and calls the form's private members, the way its own handlers reach them, and starts,
	// waits for and closes the form as the tests need.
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
	

		// Starts the window as Main does and waits for its first calculations.
		public static ZALROTO.LACVRX Shown()
		{
			var form = new ZALROTO.LACVRX();
			form.Show();
			Idle(form);
			return form;
		}

		// Pumps messages until the background workers (all four unless named) have stayed idle for
		// a while, as the program's own wait loops do.
		public static void Idle(ZALROTO.LACVRX form, params string[] workers)
		{
			if (workers.Length == 0)
				workers = new[] { "bgWorker", "bgWorkerIso", "bgWorkerSPL", "bgWorkerFR" };
			var sw = Stopwatch.StartNew();
			int idle = 0;
			while (idle < 20)
			{
				Assert.True(sw.ElapsedMilliseconds < 60000, "background worker did not finish");
				Application.DoEvents();
				if (workers.Any(w => form.Get<BackgroundWorker>(w).IsBusy))
					idle = 0;
				else
					idle++;
				Thread.Sleep(5);
			}
		}

		// Types into a text box and leaves it, as the user does.
		public static void Enter(ZALROTO.LACVRX form, string box, string text, string handler)
		{
			var tb = form.Get<TextBox>(box);
			tb.Text = text;
			form.Raise(handler, tb);
		}

		// Runs act and closes the message box it opens, as the user's OK or Cancel; returns its title.
		public static string Dismissed(Action act)
		{
			string title = null;
			using (var tm = new System.Windows.Forms.Timer { Interval = 100 })
			{
				tm.Tick += (o, e) =>
				{
					foreach (Form f in Application.OpenForms)
						if (f.GetType().Name == "MessageBoxForm")
						{
							title = f.Text;
							tm.Stop();
							f.Close();
							return;
						}
				};
				tm.Start();
				act();
			}
			return title;
		}

		// Closes without the save prompt, whose message box would stop the run.
		public static void CloseUnchanged(ZALROTO.LACVRX form)
		{
			form.Set("bFileChange", false);
			form.Close();
		}
	}
}
