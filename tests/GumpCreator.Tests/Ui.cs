using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Editor = GumpCreator.GumpCreator;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GumpCreator.Tests
{
	/// <summary>
	/// Reaches the editor's private fields and handlers as the form itself uses them, and answers the
	/// modal dialogs that its jobs open.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Any).GetValue(owner);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
		}

		public static Editor Start()
		{
			Editor editor = new Editor();
			editor.Show();
			Application.DoEvents();
			return editor;
		}

		public static void Click(object owner, string menuItem)
		{
			Get<MenuItem>(owner, menuItem).PerformClick();
		}

		/// <summary>
		/// Runs the action and hands the first modal dialog it opens to answer; returns that
		/// dialog's caption, or null when none opened.
		/// </summary>
		public static string Answer(Action action, Action<Form> answer)
		{
			string caption = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null || caption != null)
					return;
				caption = dialog.Text;
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return caption;
		}

		public static string Answer(Action action, DialogResult result)
		{
			return Answer(action, dialog => dialog.DialogResult = result);
		}
	}
}
